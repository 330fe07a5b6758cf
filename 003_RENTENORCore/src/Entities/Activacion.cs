/*
 * Carries a license status from the QlmLicenseLib library together with a message, a license key
 * and an activation-required flag.
 */
using System;
using InteractiveStudios.QlmLicenseLib;

namespace RENTENOR.Core.Entities
{
    public class Activacion : IDisposable
    {
        public ELicenseStatus Status { get; set; }
        public string Message { get; set; }
        public string LicenseKey { get; set; }
        public bool NeedsActivation { get; set; }

        
        public void Dispose()
        {
        }
    }
}
