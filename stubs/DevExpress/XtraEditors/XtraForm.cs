// Stand-in for DevExpress.XtraEditors.XtraForm: a form that takes its colours and font from Appearance; its look-and-feel settings are kept and change
// nothing.
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();

        public XtraForm()
        {
            Appearance = new AppearanceObject();
            Appearance.Cambio = () => Appearance.Aplicar(this);
        }

        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }

        public AppearanceObject Appearance { get; private set; }
    }
}
