using System;
using System.Collections.Generic;
using RENTENOR.Data.CV4WebService;
using RENTENOR.Data.Model;

using RENTENOR.Data.Interfaces;

namespace RENTENOR.Data.DataProvider
{
    /// <summary>
    /// Get software and licensing information over the web. Or rather: "Web Services".
    /// In general: get the latest version available and the announcements from the internet.
    /// </summary>
    public class SoftwareWebServiceProvider : ISoftwareProvider
    {
        private readonly ActivacionDataProvider _activacionDataProvider;

        public SoftwareWebServiceProvider ()
        {
            _activacionDataProvider = new ActivacionDataProvider ();
        }

        /// <summary>
        /// Gets the customer information and the license data.
        /// </summary>
        /// <returns>The user customer and data.</returns>
        public QlmData GetLicensingUserInformation ()
        {
            var licenseData = new QlmLicenseData ();
            var customerInfo = new QlmCustomerInfo ();
            var licenseRecords = GetLicenseRecords ();
            if (licenseRecords.Count > 0) {
                licenseData = licenseRecords [0];

                if (licenseData.UserId != null) {
                    customerInfo = _activacionDataProvider.GetCustomerInfo ((int)licenseData.UserId);
                }
            }

            return new QlmData { CustomerInfo = customerInfo, LicenseData = licenseData };
        }

        public IList<QlmLicenseData> GetLicenseRecords ()
        {
            var wasActivatedOverTheInternet = _activacionDataProvider.WasActivatedOverTheInternet ();
            var licenseRecords = new List<QlmLicenseData> { new QlmLicenseData () };

            if (wasActivatedOverTheInternet) {
                licenseRecords = _activacionDataProvider.GetLicenseRecords ();
            }
            return licenseRecords;
        }

        /// <summary>
        /// Gets the support expiration date from the internet.
        /// </summary>
        /// <returns>The support expiration date.</returns>
        /// <param name="emailAddress">Email address of the owner of the activation.</param>
        /// <param name="majorVersion">Major version number.</param>
        public DateTime GetSupportExpirationDate (string emailAddress, int majorVersion)
        {
            var softwareService = new SoftwareService ();
            const bool enabled = true;
            DateTime ret;
            bool success;
            softwareService.GetSupportExpirationDate (emailAddress, majorVersion, enabled, out ret, out success);                      
            return ret;
        }

        public bool SoftwareInformationExistsInProvider ()
        {
            return true;
        }

        public string GetLatestVersion (int majorVersion)
        {
            var softwareService = new SoftwareService ();
            const bool enabled = true;
           
            var ret = softwareService.GetLatestVersion (majorVersion, enabled);       
            return ret;
        }

        public string GetAnnouncements (int majorVersion)
        {
            var softwareService = new SoftwareService ();
            const bool enabled = true;

            var ret = softwareService.GetAnnouncements (majorVersion, enabled);       
            return ret;
        }

        public void SaveToDatabase (QlmData data, string annoucements, string latestVersion, DateTime supportExpirationDate)
        {
            throw new InvalidOperationException ("There is no database in the QlmDataProvider");
        }
    }
}
