// Stand-in for the generated proxy of the update web service (RENTENOR.Data.CV4WebService.SoftwareService).
// No such server can be had here: every call answers as a service that can't be reached, with the
// WebException a real proxy throws when the connection fails, so the callers' own fallback runs.
using System;
using System.Net;

namespace RENTENOR.Data.CV4WebService
{
    public class SoftwareService
    {
        public string Url { get; set; } = "SoftwareService.svc";

        public void GetSupportExpirationDate(string emailAddress, int majorVersion, bool majorVersionSpecified, out DateTime GetSupportExpirationDateResult, out bool GetSupportExpirationDateResultSpecified)
        {
            throw Unreachable();
        }

        public string GetLatestVersion(int majorVersion, bool majorVersionSpecified)
        {
            throw Unreachable();
        }

        public string GetAnnouncements(int majorVersion, bool majorVersionSpecified)
        {
            throw Unreachable();
        }

        private WebException Unreachable()
        {
            return new WebException(string.Format("No se pudo conectar con el servicio {0}.", Url), WebExceptionStatus.ConnectFailure);
        }
    }
}
