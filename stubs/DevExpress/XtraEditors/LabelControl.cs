// Stand-in for DevExpress.XtraEditors.LabelControl: a label as wide as its text that takes its font and colours from
// Appearance (the default font when Appearance sets none, not its parent's); in a layout control it keeps inside it.
// With AllowHtmlString it shows its text without the HTML tags (<b>, <i>, ...), which it does not render.
using System;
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
            Font = AppearanceObject.FuentePorOmision;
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

        // In a layout control the label's item takes the width of its text (AutoSizeInLayoutControl) from the room beside
        // it, so that the label stays inside the shown layout: one whose text would end past its right edge is moved left.
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            var layout = Parent as XtraLayout.LayoutControl;
            if (AutoSize && layout != null && layout.Created) x = Math.Max(0, Math.Min(x, layout.ClientSize.Width - PreferredWidth));
            base.SetBoundsCore(x, y, width, height, specified);
        }
    }
}
