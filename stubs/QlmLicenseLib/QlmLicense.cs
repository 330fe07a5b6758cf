// Stand-in for the licence object of the QLM licence library (InteractiveStudios.QlmLicenseLib),
// which can't be had here. It refuses every key and every activation: no key validates, none is
// activated or deactivated, and no licence carries an expiry date, so the program runs as the
// Basic licence.
using System;

namespace InteractiveStudios.QlmLicenseLib
{
    public class QlmLicense
    {
        /// <summary>
        /// Without a valid licence there is no expiry date.
        /// </summary>
        public DateTime ExpiryDate
        {
            get { return DateTime.MinValue; }
        }

        public ELicenseStatus ValidateLicense(string licenseKey, string computerId)
        {
            return ELicenseStatus.Invalid;
        }

        /// <summary>
        /// A key counts as tampered only against a signed licence; the stand-in keeps none.
        /// </summary>
        public bool IsKeyTampered(string licenseKey)
        {
            return false;
        }

        public bool ActivateLicense(string licenseKey, string computerId, out string activatedKey, out string response)
        {
            activatedKey = null;
            response = string.Format("La licencia {0} no pudo ser activada: este equipo no cuenta con el servicio de licencias.", licenseKey);
            return false;
        }

        public bool DeactivateLicense(string licenseKey, string computerId, out string response)
        {
            response = string.Format("La licencia {0} no pudo ser desactivada: este equipo no cuenta con el servicio de licencias.", licenseKey);
            return false;
        }
    }
}
