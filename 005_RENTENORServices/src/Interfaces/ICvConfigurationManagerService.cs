/*
 * Read-only access to one configuration value by its key.
 */
using RENTENOR.Core;

namespace RENTENOR.Services.Interfaces
{
    public interface ICvConfigurationManagerService
    {
        string Get(CvConfigurationKey key);
    }
}
