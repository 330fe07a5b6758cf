// Stand-in for DevExpress.XtraBars.Docking.DockManager: no dock panels are used; the form and the list of
// top controls are kept.
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public class DockManager : Component, ISupportInitialize
    {
        public DockManager()
        {
        }

        public DockManager(IContainer container)
        {
            container.Add(this);
        }

        public ContainerControl Form { get; set; }

        public StringCollection TopZIndexControls { get; } = new StringCollection();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
