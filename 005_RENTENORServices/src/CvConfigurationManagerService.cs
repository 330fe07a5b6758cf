/*
 * Reads configuration values by key, passing each CvConfigurationKey straight to one
 * CvConfigurationManager that is created when the service is constructed and kept for its
 * lifetime.
 */
using RENTENOR.Core;
using RENTENOR.Data;
using RENTENOR.Data.Interfaces;
using RENTENOR.Services.Interfaces;

namespace RENTENOR.Services
{
    public class CvConfigurationManagerService : ICvConfigurationManagerService
    {
        private readonly ICvConfigurationManager _configurationManager;

        public CvConfigurationManagerService()
        {
            _configurationManager = new CvConfigurationManager();
        }

        public string Get(CvConfigurationKey key)
        {
            return _configurationManager.Get(key);
        }
    }
}
