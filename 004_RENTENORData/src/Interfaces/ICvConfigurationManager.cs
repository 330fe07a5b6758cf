/*
 * Reads and writes the program's settings file: appSettings by key (the enum name upper-cased)
 * and named custom sections.
 */
using RENTENOR.Core;

namespace RENTENOR.Data.Interfaces
{
    public interface ICvConfigurationManager
    {
        string Get(CvConfigurationKey key);

        void Set(CvConfigurationKey key, string value);

        string Get(string section, string key);
    }
}
