// Stand-in for DevExpress.Utils.AppearanceObject (with its Options and TextOptions): colours, font and
// text options that the code sets. The controls read the colours and the font where they apply them; a control
// whose Appearance sets no font shows the default one (Tahoma 8.25), not its parent's.
using System.Drawing;

namespace DevExpress.Utils
{
    public class AppearanceObject
    {
        private Color backColor = Color.Empty;
        private Color foreColor = Color.Empty;
        private Font font;

        // The font of the controls whose Appearance sets none (DefaultFont), whatever their parent's font.
        internal static readonly Font FuentePorOmision = new Font("Tahoma", 8.25F);

        public AppearanceObject()
        {
            Options = new AppearanceOptions();
            TextOptions = new TextOptions();
        }

        internal System.Action Cambio { get; set; }

        public Color BackColor { get { return backColor; } set { backColor = value; Cambio?.Invoke(); } }

        public Color ForeColor { get { return foreColor; } set { foreColor = value; Cambio?.Invoke(); } }

        public Color BorderColor { get; set; }

        public Font Font { get { return font; } set { font = value; Cambio?.Invoke(); } }

        public AppearanceOptions Options { get; private set; }

        public TextOptions TextOptions { get; private set; }

        // Applies the colours and the font set here to a control.
        internal void Aplicar(System.Windows.Forms.Control control)
        {
            if (!backColor.IsEmpty) control.BackColor = backColor;
            if (!foreColor.IsEmpty) control.ForeColor = foreColor;
            if (font != null) control.Font = font;
        }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseBorderColor { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }
}
