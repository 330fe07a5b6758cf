/*
 * Extends the DevExpress spin editor so that assigning an empty string clears its value to null.
 */
using DevExpress.XtraEditors;

namespace RENTENOR.Interface.DxControls
{
    public class SpinEditExt : SpinEdit
    {
        public override object EditValue
        {
            get
            {
                return base.EditValue;
            }
            set
            {
                // Only the exact empty string is converted; whitespace-only strings reach the base
                // editor unchanged.
                if (value is string && (string)value == string.Empty) 
                {
                    value = null;
                }
                base.EditValue = value;
            }
        }
    }
}
