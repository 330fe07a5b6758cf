/*
 * Exposes version and update operations. The software version comes from StealthBrandingService,
 * while the database version and every update step are delegated to the one UpdateSqlDataProvider
 * created with the service.
 */
using System;
using RENTENOR.Core.Services.Branding;
using RENTENOR.Data.DataProvider;
using RENTENOR.Services.Interfaces;

namespace RENTENOR.Services
{
    public class UpdateService : IUpdateService
    {
        private readonly UpdateSqlDataProvider _updateSqlDataProvider;

        public UpdateService()
        {
            _updateSqlDataProvider = new UpdateSqlDataProvider();
        }

        public string GetTextSoftwareVersion()
        {
            return StealthBrandingService.GetTextSoftwareVersion();
        }

        /// <summary>
        /// La versión de la base de datos como la guarda SetDatabaseVersion, p. ej. 6004 → 6.0.0.4
        /// </summary>
        public string GetTextDatabaseVersion()
        {
            var version = _updateSqlDataProvider.GetDatabaseVersion();

            // Each decimal digit becomes one part, so 6004 reads 6.0.0.4. A five-digit value such
            // as 10004 would give five parts, 1.0.0.0.4.
            return string.Join(".", version.ToString().ToCharArray());
        }

        public int GetSoftwareMajorVersion()
        {
            // This is the same conversion that UpdateMajorService uses to bound its search for
            // earlier versions.
            return Convert.ToInt32(StealthBrandingService.GetMajorSoftwareVersion());
        }

        public bool CheckForUpdate()
        {
            return _updateSqlDataProvider.CheckForUpdate();
        }

        public void ResetUpdateFiles(string path)
        {
            _updateSqlDataProvider.ResetUpdateFiles(path);
        }

        public void EncryptUpdateFiles()
        {
            _updateSqlDataProvider.EncryptUpdateFiles();
        }

        public void ProcessUpdateNoInterface()
        {
            _updateSqlDataProvider.ProcessUpdateNoInterface();
        }
    }
}
