// Stand-in for DevExpress.XtraEditors.PanelControl: a panel with a border unless BorderStyle is NoBorder.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Unlike DevExpress, BeginInit and EndInit do nothing, and every border style but NoBorder
    /// draws a single line.
    /// </summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private BorderStyles borderStyle;

        public PanelControl()
        {
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Appearance = new AppearanceObject();
            Appearance.Cambio = () => Appearance.Aplicar(this);
        }

        public AppearanceObject Appearance { get; private set; }

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }
    }
}
