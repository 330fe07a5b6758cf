// Stand-in for DevExpress.XtraEditors.LabelControl: a label that takes its font and colours from Appearance.
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
            Appearance = new AppearanceObject();
            Appearance.Cambio = () => Appearance.Aplicar(this);
        }

        public AppearanceObject Appearance { get; private set; }

        public bool AllowHtmlString { get; set; }

        public IStyleController StyleController { get; set; }
    }
}
