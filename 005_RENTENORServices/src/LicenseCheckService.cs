/*
 * Returns the latest LicenseCheck by forwarding to its own LicenseCheckDataProvider, created per
 * service instance; the result comes back exactly as the provider gives it.
 */
using RENTENOR.Core.Entities;
using RENTENOR.Data.DataProvider;
using RENTENOR.Services.Interfaces;

namespace RENTENOR.Services
{
    public class LicenseCheckService: ILicenseCheckService
    {
        private readonly LicenseCheckDataProvider _licenseCheckDataProvider;

        public LicenseCheckService()
        {
            _licenseCheckDataProvider = new LicenseCheckDataProvider();
        }

        public override LicenseCheck GetLastCheckDate()
        {
            return _licenseCheckDataProvider.GetLastCheckDate();
        }
    }
}
