/*
 * Caches the product's licence and update details in one stored Software record, read through
 * SoftwareDataProvider. Every getter calls GetFirst and returns a field of that record, or builds
 * QlmData or licence objects from it. SaveToDatabase overwrites the same record with a fresh
 * QlmData, announcements, latest version and support expiry, and stamps the current time. Because
 * saving resets AnnouncementsDate, GetAnnouncements returns text only until the cache interval has
 * passed since the last save.
 */
using RENTENOR.Core.Entities;
using RENTENOR.Data.Interfaces;
using RENTENOR.Data.Model;
using System;
using System.Collections.Generic;

namespace RENTENOR.Data.DataProvider
{
    /// <summary>
    /// Manages the data for the software from the database.
    /// </summary>
    public class SoftwareDbProvider : ISoftwareProvider
    {
        #region "Declarations"

        /// <summary>
        /// Software entity object
        /// </summary>
        private readonly SoftwareDataProvider _softwareDataProvider;
        #endregion

        #region "Constructor"

        /// <summary>
        /// Initializes a new instance of the <see cref="SoftwareDbProvider" /> class.
        /// </summary>
        public SoftwareDbProvider()
        {
            // Each instance owns its own data provider, and every method below reads or writes
            // through it.
            _softwareDataProvider = new SoftwareDataProvider();

        }

        #endregion

        #region "Public Methods"

        /// <summary>
        /// Gets the licensing user information.
        /// </summary>
        /// <returns>Qlm Data object.</returns>
        public QlmData GetLicensingUserInformation()
        {
            // This reads the record once here, and GetLicenseRecords reads it again to get the
            // activation key.
            Software software = _softwareDataProvider.GetFirst();
            IList<QlmLicenseData> licenseDataRecords = GetLicenseRecords();

            return new QlmData()
            {
                CustomerInfo = new QlmCustomerInfo()
                {
                    Email = software.Email,
                    FullName = software.FullName,
                    UserId = software.UserId,
                },
                LicenseData = licenseDataRecords[0]
            };
        }

        /// <summary>
        /// Gets the license records.
        /// </summary>
        /// <returns>Collection of qlm license data records.</returns>
        public IList<QlmLicenseData> GetLicenseRecords()
        {
            Software software = _softwareDataProvider.GetFirst();

            QlmLicenseData data = new QlmLicenseData()
            {
                ActivationKey = software.ActivationKey
            };

            // The list always holds exactly one entry, built from the single stored record.
            List<QlmLicenseData> licenseDataRecords = new List<QlmLicenseData>() {data};

            return licenseDataRecords;
        }

        /// <summary>
        /// Gets the support expiration date.
        /// </summary>
        /// <param name="emailAddress">The email address.</param>
        /// <param name="majorVersion">The major version.</param>
        /// <returns>Date support expires.</returns>
        public DateTime GetSupportExpirationDate(string emailAddress, int majorVersion)
        {
            Software software = _softwareDataProvider.GetFirst();
            return software.SupportExpirationDate;
        }

        /// <summary>
        /// Checks whether the software information exists in the database.
        /// </summary>
        /// <returns>true if information exists otherwise false.</returns>
        public bool SoftwareInformationExistsInProvider()
        {
            Software software = _softwareDataProvider.GetFirst();
            // A positive Id means a record has been saved, so an Id of zero or below gives false.
            return software.Id > 0;
        }

        /// <summary>
        /// Gets the latest version.
        /// </summary>
        /// <returns>A string value of the version number.</returns>
        public string GetLatestVersion(int majorVersion)
        {
            Software software = _softwareDataProvider.GetFirst();
            return software.LastestVersion;
        }

        /// <summary>
        /// Gets the announcements.
        /// </summary>
        /// <returns>A string value and has the new line placeholder characters.</returns>
        public string GetAnnouncements(int majorVersion)
        {
            Software software = _softwareDataProvider.GetFirst();
            string value = software.Announcements;

            // Announcements expire a fixed number of days after AnnouncementsDate. For instance,
            // with an interval of 7 days, text saved on the 1st is returned through the 8th and is
            // empty from just after that point. Because the comparison is strict, the text is
            // still returned at the exact boundary instant.
            if (software.AnnouncementsDate.AddDays(Functions.UpdateSoftwareCacheIntervalDays) < DateTime.Now)
            {
                value = string.Empty;
            }

            return value;
        }

        #endregion

        #region "Save Methods"

        public void SaveToDatabase(QlmData data, string annoucements, String latestVersion, DateTime supportExpirationDate)
        {
            Software software = _softwareDataProvider.GetFirst();

            // data, data.LicenseData and data.CustomerInfo are all dereferenced here, so none of
            // them may be null.
            software.ActivationKey = data.LicenseData.ActivationKey;
            software.Announcements = annoucements;
            // Setting this to the current time restarts the expiry window that GetAnnouncements
            // checks.
            software.AnnouncementsDate = DateTime.Now;
            software.Email = data.CustomerInfo.Email;
            software.FullName = data.CustomerInfo.FullName;
            software.LastRefreshedDate = DateTime.Now;
            software.UserId = data.CustomerInfo.UserId;
            software.LastestVersion = latestVersion;
            software.LastRefreshedDate = DateTime.Now;
            software.SupportExpirationDate = supportExpirationDate;

            // The changes are written back only here. Until this call, the values assigned above
            // exist only on the in-memory object.
            _softwareDataProvider.Save(software);
        }
        #endregion
    }
}
