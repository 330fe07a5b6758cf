// Stand-in for DevExpress.XtraEditors.XtraUserControl: a user control; its look-and-feel settings are kept and
// change nothing.
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraEditors
{
    public class XtraUserControl : UserControl
    {
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();

        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
    }
}
