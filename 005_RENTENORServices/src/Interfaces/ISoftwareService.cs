/*
 * Licence and update information: user and licence records, support expiry by email and major
 * version, the latest version and announcements, and saving all of these to the database.
 */
using System;
using System.Collections.Generic;
using RENTENOR.Data.Model;

namespace RENTENOR.Services.Interfaces
{
    public interface ISoftwareService
    {
        DateTime GetSupportExpirationDate(string emailAddress, int majorVersion);

        QlmData GetLicensingUserInformation();

        IList<QlmLicenseData> GetLicenseRecords();

        string GetLatestVersion(int majorVersion);

        string GetAnnouncements(int majorVersion);

        void SaveToDatabase(QlmData data, string annoucements, string latestVersion, DateTime supportExpirationDate);
    }
}
