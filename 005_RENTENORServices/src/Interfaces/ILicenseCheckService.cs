/*
 * LicenseCheck CRUD plus an abstract query for the most recent license check record.
 */
using RENTENOR.Core.Entities;
using RENTENOR.Data.DataProvider;

namespace RENTENOR.Services.Interfaces
{
    public abstract class ILicenseCheckService:ServiceBase<LicenseCheck, LicenseCheckDataProvider>
    {
        public abstract LicenseCheck GetLastCheckDate();
    }
}
