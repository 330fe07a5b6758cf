/*
 * Supplies licensing, version, announcement and support-expiry data from one of two
 * ISoftwareProvider sources chosen once at construction. The database copy is used while it exists
 * and its LastRefreshedDate is within Functions.UpdateSoftwareCacheIntervalDays; otherwise the web
 * service provider is used. SaveToDatabase writes fetched values back only when the staleness
 * check holds. IsTimeToSaveToDatabase makes that check for both decisions by reading the first
 * Software row through SoftwareDataService.
 */
using System.Collections.Generic;
using RENTENOR.Core.Entities;
using RENTENOR.Data;
using RENTENOR.Data.DataProvider;
using RENTENOR.Data.Interfaces;
using RENTENOR.Data.Model;
using RENTENOR.Services.Interfaces;

namespace RENTENOR.Services
{
    public class SoftwareService : ISoftwareService
    {
        private readonly ISoftwareProvider _softwareProvider;
        private readonly ISoftwareProvider _softwareDbProvider;

        public SoftwareService()
        {
            _softwareDbProvider = new SoftwareDbProvider();
            var existsInDb = _softwareDbProvider.SoftwareInformationExistsInProvider();
            var timeToSave = IsTimeToSaveToDatabase();

            // The provider stays fixed for this instance's lifetime. An empty or stale cache at
            // construction selects the web service, and a later ResetCache does not switch an
            // existing instance.
            if (existsInDb && !timeToSave)
            {
                _softwareProvider = new SoftwareDbProvider();
            }
            else
            {
                _softwareProvider = new SoftwareWebServiceProvider();
            }
        }

        public System.DateTime GetSupportExpirationDate(string emailAddress, int majorVersion)
        {
            var date = _softwareProvider.GetSupportExpirationDate(emailAddress, majorVersion);

            return date;
        }

        public QlmData GetLicensingUserInformation()
        {
            var data = _softwareProvider.GetLicensingUserInformation();

            return data;
        }

        public IList<QlmLicenseData> GetLicenseRecords()
        {
            return _softwareProvider.GetLicenseRecords();
        }

        public string GetLatestVersion(int majorVersion)
        {
            var version = _softwareProvider.GetLatestVersion(majorVersion);

            return version;
        }

        public string GetAnnouncements(int majorVersion)
        {
            var annoucements = _softwareProvider.GetAnnouncements(majorVersion);

            return annoucements;
        }

        public void SaveToDatabase(QlmData data, string annoucements, string latestVersion, System.DateTime supportExpirationDate)
        {
            // Staleness is checked again when this is called rather than reusing the result from
            // the constructor.
            if (IsTimeToSaveToDatabase())
            {
                var softwareDbProvider = new SoftwareDbProvider();
                softwareDbProvider.SaveToDatabase(data, annoucements, latestVersion, supportExpirationDate);
            }
        }

        private static bool IsTimeToSaveToDatabase()
        {
            var service = new SoftwareDataService();
            var software = service.GetFirst();

            // No data, so return true automatically
            if (software.Id == 0)
                return true;

            var intervalDays = Functions.UpdateSoftwareCacheIntervalDays;
            // The data is stale once the last refresh plus the interval lies before now; for
            // example, a refresh ten days ago with a seven-day interval gives true.
            if (software.LastRefreshedDate.AddDays(intervalDays) < System.DateTime.Now)
                return true;

            return false;
        }
    }
}
