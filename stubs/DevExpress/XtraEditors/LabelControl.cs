// Stand-in for DevExpress.XtraEditors.LabelControl: a label that takes its font and colours from Appearance.
// With AllowHtmlString it shows its text without the HTML tags (<b>, <i>, ...), which it does not render.
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class LabelControl : Label
    {
        private string texto;
        private bool allowHtmlString;

        public LabelControl()
        {
            AutoSize = true;
            Appearance = new AppearanceObject();
            Appearance.Cambio = () => Appearance.Aplicar(this);
        }

        public AppearanceObject Appearance { get; private set; }

        public bool AllowHtmlString
        {
            get { return allowHtmlString; }
            set { allowHtmlString = value; Text = texto; }
        }

        public override string Text
        {
            get { return base.Text; }
            set
            {
                texto = value;
                base.Text = allowHtmlString && value != null ? Regex.Replace(value, "<[^>]*>", string.Empty) : value;
            }
        }

        public IStyleController StyleController { get; set; }
    }
}
