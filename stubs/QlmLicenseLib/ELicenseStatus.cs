// Stand-in for the QLM licence library (InteractiveStudios.QlmLicenseLib), which can't be had here.
// It holds only what the code uses; the licence it stands in for refuses every key and activation.
using System;

namespace InteractiveStudios.QlmLicenseLib
{
    [Flags]
    public enum ELicenseStatus
    {
        Invalid = 0,
        Valid = 1,
        Evaluation = 2,
        Deactivated = 4
    }
}
