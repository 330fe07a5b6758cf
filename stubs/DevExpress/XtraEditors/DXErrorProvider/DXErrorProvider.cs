// Stand-in for DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider and ErrorType: shows an error icon and
// its text beside a control, over System.Windows.Forms.ErrorProvider.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical, User1, User2, User3, User4, User5, User6, User7, User8, User9 }

    public class DXErrorProvider : ErrorProvider
    {
        public DXErrorProvider()
        {
        }

        public DXErrorProvider(IContainer container)
            : base(container)
        {
        }

        public void SetError(Control control, string errorText, ErrorType errorType)
        {
            // This stub only tells None apart from the other error types, and every other type
            // shows the same ErrorProvider icon. DevExpress picks a different icon for each type.
            SetError(control, errorType == ErrorType.None ? string.Empty : errorText);
        }

        public void ClearErrors()
        {
            Clear();
        }

        public void BeginInit()
        {
            ((ISupportInitialize)this).BeginInit();
        }

        public void EndInit()
        {
            ((ISupportInitialize)this).EndInit();
        }
    }
}
