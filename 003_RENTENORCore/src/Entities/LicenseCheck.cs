/*
 * Records a license check with its date, the SuccessfulCheck and IsValid flags, a message and a
 * reason.
 */
using System;

namespace RENTENOR.Core.Entities
{
    public class LicenseCheck : BaseEntity
    {
        public DateTime CheckDate { get; set; }
        public bool SuccessfulCheck { get; set; }
        public bool IsValid { get; set; }
        public string Message { get; set; }
        public string Reason { get; set; }
    }
}
