/*
 * Reads, removes and upserts ConfigCv records keyed by ConfigCvCategoria, and each call opens its
 * own ConfiguracionCvDataProvider. Save looks the category up through this class's Get. It then
 * updates the record it finds, or creates one whose Id is the category's numeric value, and
 * persists either one through the inherited Save(ConfigCv).
 */
using RENTENOR.Core.Entities;
using RENTENOR.Data.DataProvider;
using RENTENOR.Services.Interfaces;

namespace RENTENOR.Services
{
    public class CVConfigurationService : ICvConfigurationService
    {
        #region Public Methods

        public override ConfigCv Get(ConfigCvCategoria categoria)
        {
            var dataProvider = new ConfiguracionCvDataProvider();

            return dataProvider.Get(categoria);
        }

        public override void Remove(ConfigCvCategoria categoria)
        {
            var dataProvider = new ConfiguracionCvDataProvider();
            var existingConfig = dataProvider.Get(categoria);

            // A category with no stored record makes Remove a no-op rather than an error.
            if (existingConfig != null)
            {
                dataProvider.Remove(existingConfig);
            }
        }

        public override ConfigCv Save(ConfigCvCategoria categoria, string valor)
        {
            ConfigCv result;
            var existingConfig = Get(categoria);

            if (existingConfig != null)
            {
                existingConfig.Valor = valor;
                Save(existingConfig);

                result = existingConfig;
            }
            else
            {
                // The enum value becomes the record Id, so category 3 yields Id 3; valor must be
                // non-null here because ToUpper is called on it.
                var config = new ConfigCv
                    {
                        Id = (int) categoria,
                        Valor = valor.ToUpper()
                    };
                result = Save(config);
            }

            return result;
        }

        #endregion
    }
}
