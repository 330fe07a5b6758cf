/*
 * Reads a value by key from the user's custom settings section.
 */
namespace RENTENOR.Data.Custom
{
    public interface ICustomConfigurationService
    {
        string Get(string key, string defaultValue);
    }
}
