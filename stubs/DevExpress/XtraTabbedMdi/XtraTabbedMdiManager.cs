// Stand-in for DevExpress.XtraTabbedMdi.XtraTabbedMdiManager: the MDI children of MdiParent open as ordinary
// MDI child windows, maximized, one in front of the other.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTabbedMdi
{
    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        private Form mdiParent;

        public XtraTabbedMdiManager()
        {
        }

        public XtraTabbedMdiManager(IContainer container)
        {
            container.Add(this);
        }

        public Form MdiParent
        {
            get { return mdiParent; }
            set
            {
                if (mdiParent != null) mdiParent.MdiChildActivate -= Maximizar;
                mdiParent = value;
                if (mdiParent != null) mdiParent.MdiChildActivate += Maximizar;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private void Maximizar(object sender, EventArgs e)
        {
            var hijo = mdiParent.ActiveMdiChild;
            if (hijo != null && hijo.WindowState != FormWindowState.Maximized) hijo.WindowState = FormWindowState.Maximized;
        }
    }
}
