using RENTENOR.Core.Entities;
using RENTENOR.Data.DataProvider;

namespace RENTENOR.Services.Interfaces
{
    public abstract class ICvConfigurationService : ServiceBase<ConfigCv, ConfiguracionCvDataProvider>
    {
        /// <summary>
        /// Return the value of a CvConfigurationkey
        /// </summary>
        /// <param name="categoria"></param>
        /// <returns></returns>
        public abstract ConfigCv Get(ConfigCvCategoria categoria);

        /// <summary>
        /// Remove the specific configuration
        /// </summary>
        /// <param name="categoria"></param>
        public abstract void Remove(ConfigCvCategoria categoria);

        /// <summary>
        /// Save the configuration key with a given value
        /// </summary>
        /// <param name="categoria"></param>
        /// <param name="valor"></param>
        /// <returns></returns>
        public abstract ConfigCv Save(ConfigCvCategoria categoria, string valor);
    }
}
