/*
 * Reads a value by key from one fixed configuration section through a configuration manager the
 * class creates itself, and records each value read under its key, overwriting earlier entries.
 */
using System.Collections.Generic;
using RENTENOR.Data.Interfaces;

namespace RENTENOR.Data.Custom
{
    public class CustomConfigurationService : ICustomConfigurationService
    {
        private const string UserCustomSectionName = "userCustomAppSettings";
        private readonly Dictionary<string, string> _dictionary;
        private readonly ICvConfigurationManager _cvConfigurationManager;

       
        public CustomConfigurationService()
        {
            _cvConfigurationManager = new CvConfigurationManager();

            _dictionary = new Dictionary<string, string>();
        }

        public string Get(string key, string defaultValue)
        {
            var value = _cvConfigurationManager.Get(UserCustomSectionName, key);
            if (string.IsNullOrEmpty(value))
            {
                value = defaultValue;
            }

            // A repeated key is overwritten here rather than passed to Add, which throws on
            // duplicate keys.
            if (_dictionary.ContainsKey(key))
            {
                _dictionary[key] = value;
            }
            else
            {
                _dictionary.Add(key, value);
            }

            return value;
        }
    }
}
