/*
 * Reports an upgrade's outcome; the constructor creates ErrorLog so messages can be appended
 * without a null check, unless a caller later assigns null.
 */
using System.Text;

namespace RENTENOR.Core.Models
{
    public class MajorUpgradeResult
    {
        public MajorUpgradeResult()
        {
            ErrorLog = new StringBuilder();
        }

        public bool SuccessfullyTransferAllFiles { get; set; }
        public StringBuilder ErrorLog { get; set; }
        public bool IsPreviousVersionInstalled { get; set; }
    }
}
