/*
 * One source of licence and update information, read either from the database cache or from the
 * web service.
 */
using System;
using System.Collections.Generic;
using RENTENOR.Data.Model;

namespace RENTENOR.Data.Interfaces
{
    public interface ISoftwareProvider
    {
        QlmData GetLicensingUserInformation();

        IList<QlmLicenseData> GetLicenseRecords();

        DateTime GetSupportExpirationDate(string emailAddress, int majorVersion);

        bool SoftwareInformationExistsInProvider();

        string GetLatestVersion(int majorVersion);

        string GetAnnouncements(int majorVersion);

        void SaveToDatabase(QlmData data, string annoucements, string latestVersion, DateTime supportExpirationDate);
    }
}
