/*
 * Reads and writes application settings in a mapped exe config file whose location the
 * constructors compute. The file name and the loaded Configuration are static, so all instances
 * share them. Each new instance clears the cache and points every existing instance at its own
 * file. Get and Set use the appSettings entry named by the upper-cased key. A missing entry
 * surfaces as a NullReferenceException, which both methods catch to add the key, with Get filling
 * in a per-key default. The section-based Get reads through ConfigurationManager's own
 * configuration instead.
 */
using System;
using System.Configuration;
using System.IO;

using RENTENOR.Data.Exceptions;
using RENTENOR.Data.Interfaces;
using RENTENOR.Core;
using RENTENOR.Core.Services.Branding;

namespace RENTENOR.Data
{
    public class CvConfigurationManager : ICvConfigurationManager
    {
        /// <summary>
        /// Loaded lazily by the Configuration property and cleared by each constructor, so the next
        /// access reopens whichever file was set last.
        /// </summary>
        private static Configuration _configuration;
        private static string _exeConfigFilename;

        /// <summary>
        /// Opens the mapped file on first use. Any failure, including an empty file name, is
        /// rethrown as CvGeneralException carrying the file name and the cause's message.
        /// </summary>
        private static Configuration Configuration
        {
            get
            {
                try
                {
                    if (_configuration == null)
                    {
                        if (String.IsNullOrEmpty(_exeConfigFilename))
                        {
                            throw new ArgumentNullException("_exeConfigFilename cannot be empty");
                        }
                        ExeConfigurationFileMap fileMap = new ExeConfigurationFileMap();
                        fileMap.ExeConfigFilename = _exeConfigFilename;
                        _configuration = ConfigurationManager.OpenMappedExeConfiguration(fileMap, ConfigurationUserLevel.None);
                    }
                    return _configuration;
                }
                catch (Exception ex)
                {
                    throw new CvGeneralException(String.Format("Error al cargar el archivo \"{0}\". Descripcion: {1}", _exeConfigFilename, ex.Message));
                }
            }
        }

        public CvConfigurationManager()
        {
            _configuration = null;
            // The default file name is the product name followed by " 6.exe.Config".
            string file = String.Format("{0} 6.exe.Config", StealthBrandingService.ProductName);
            var path = CvSecurity.GetApplicationPath(CvSecurity.WorkMode.Local) ?? "";
            // Swapping RENTENOR.Manager for RENTENOR.Interface in the path makes a Manager process
            // read the Interface configuration: C:\App\RENTENOR.Manager\ becomes
            // C:\App\RENTENOR.Interface\. The path is joined without a separator, so it must
            // already end with one. A null path becomes empty, which leaves just the file name.
            _exeConfigFilename = (path.Replace("RENTENOR.Manager", "RENTENOR.Interface")) + file;
        }

        public CvConfigurationManager(string configFileName)
        {
            _configuration = null;
            var path = CvSecurity.GetApplicationPath(CvSecurity.WorkMode.Local) ?? "";
            _exeConfigFilename = (path.Replace("RENTENOR.Manager", "RENTENOR.Interface")) + configFileName;
        }

        public CvConfigurationManager(string path, string configFileName)
        {
            _configuration = null;
            // Same path rewrite as the other constructors, applied to the caller's path.
            _exeConfigFilename = (path.Replace("RENTENOR.Manager", "RENTENOR.Interface")) + configFileName;
        }

        #region Public Methods

        /// <summary>
        /// Defaults are handled two ways. An entry that is present but empty returns the default
        /// without saving it. A missing entry returns the default and also writes it to the file,
        /// so a missing UI_THEME yields Office 2007 Blue and is added. Keys with no listed default
        /// yield an empty string. A CvGeneralException from loading the file is not caught here.
        /// </summary>
        public string Get(CvConfigurationKey key)
        {
            String value;
            try
            {
                value = GetKey(key);
                if (String.IsNullOrEmpty(value))
                {
                    switch (key)
                    {
                        case CvConfigurationKey.UI_THEME:
                            value = "Office 2007 Blue";
                            break;
                        case CvConfigurationKey.GREEN_QR_REMEMBER_USER:
                            value = "True";
                            break;
                        case CvConfigurationKey.SPELL_LANGUAGE_OVERRIDE:
                            value = "es-MX";
                            break;
                        case CvConfigurationKey.LANGUAGE_OVERRIDE:
                            value = "es-MX";
                            break;
                        case CvConfigurationKey.SMS_NOTIFY:
                            value = "False";
                            break;
                        case CvConfigurationKey.ENABLE_SMS_PACIENT_AUTO_REGISTER:
                            value = "True";
                            break;
                        default:
                            value = String.Empty;
                            break;
                    }
				}
            }
            catch (NullReferenceException)
            {
                // Settings returns null for an absent key, so GetKey's .Value throws
                // NullReferenceException and control lands here.
                switch (key)
                {
                    case CvConfigurationKey.UI_THEME:
                        value = "Office 2007 Blue";
                        break;
                    case CvConfigurationKey.GREEN_QR_REMEMBER_USER:
                        value = "True";
                        break;
                    case CvConfigurationKey.SPELL_LANGUAGE_OVERRIDE:
                        value = "es-MX";
                        break;
                    case CvConfigurationKey.LANGUAGE_OVERRIDE:
                        value = "es-MX";
                        break;
                    case CvConfigurationKey.SMS_NOTIFY:
                        value = "False";
                        break;
                    case CvConfigurationKey.ENABLE_SMS_PACIENT_AUTO_REGISTER:
                        value = "True";
                        break;
                    default:
                        value = String.Empty;
                        break;
                }
                // Persists the default so later reads find the key. AddKey swallows any failure.
                AddKey(key, value);
			}
			return value;
        }

        public void Set(CvConfigurationKey key, string value)
        {
            try
            {
                // Entries are named by the upper-cased enum name, matching GetKey and AddKey.
                Configuration.AppSettings.Settings[key.ToString().ToUpper()].Value = value;
            }
            catch (NullReferenceException)
            {
                // For a missing key, AddKey saves and refreshes by itself, so returning here
                // avoids a second save.
                AddKey(key, value);
                return;
            }
            // Forces the save and refreshes the section so that later ConfigurationManager reads
            // of appSettings see the new value.
            Configuration.Save(ConfigurationSaveMode.Modified, true);
            ConfigurationManager.RefreshSection("appSettings");
        }

        /// <summary>
        /// Reads a named section of the application's own configuration through
        /// ConfigurationManager, not the mapped file. The key is upper-cased before lookup. A
        /// missing section or key returns an empty string, and so does any exception, which is
        /// swallowed.
        /// </summary>
        public string Get(string section, string key)
        {
            var value = string.Empty;
            try
            {
                var appSettingsDynamic = ConfigurationManager.GetSection(section) as System.Collections.Specialized.NameValueCollection;
                if (appSettingsDynamic == null) return value;
                var settingValue = appSettingsDynamic[key.ToUpper()];
                return settingValue ?? value;
            }
            catch (Exception ex)
            {
                if (ex is ConfigurationErrorsException)
                {
                    // A configuration error triggers creation of an empty
                    // userCustomAppSettings.config in the application path; this call still
                    // returns empty.
                    TryToCreateFile();
                }
                return value;
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Creates the file only when it is absent and ignores every error, so it cannot make Get
        /// fail.
        /// </summary>
        private static void TryToCreateFile()
        {
            try
            {
                var path = CvSecurity.GetApplicationPath(CvSecurity.WorkMode.Local) ?? "";
                string fullName = System.IO.Path.Combine(path, "userCustomAppSettings.config");
                if (!System.IO.File.Exists(fullName))
                {
                    System.IO.File.Create(fullName).Close();
                }
            }
            catch
            {
            }
        }

        private string GetKey(CvConfigurationKey key)
        {
            // An absent key throws NullReferenceException here, before the null check; Get and Set
            // rely on this to add the key.
            var value = Configuration.AppSettings.Settings[key.ToString().ToUpper()].Value;
            if (value == null)
            {
                // A null value is replaced by writing an empty entry, so the next read finds one.
                Set(key, String.Empty);
                return String.Empty;
            }
            return value;
        }

        /// <summary>
        /// Adds, saves and refreshes in one step, returning false instead of throwing on any
        /// failure.
        /// </summary>
        private static bool AddKey(CvConfigurationKey key, string value)
        {
            bool result;
            string k = key.ToString().ToUpper();
            
            if (String.IsNullOrEmpty(k))
            {
                return false;
            }
            try
            {
                Configuration.AppSettings.Settings.Add(k, value);
                Configuration.Save(ConfigurationSaveMode.Modified, true);
                ConfigurationManager.RefreshSection("appSettings");
                result = true;
            }
            catch
            {
                result = false;
            }
            return result;
        }

        #endregion
    }
}
