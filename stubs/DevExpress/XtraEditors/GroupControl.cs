// Stand-in for DevExpress.XtraEditors.GroupControl: a group box whose caption is Text.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// BeginInit and EndInit do nothing here, unlike DevExpress; AppearanceCaption goes unused.
    /// </summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public GroupControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Cambio = () => Appearance.Aplicar(this);
            AppearanceCaption = new AppearanceObject();
        }

        public AppearanceObject Appearance { get; private set; }

        public AppearanceObject AppearanceCaption { get; private set; }
    }
}
