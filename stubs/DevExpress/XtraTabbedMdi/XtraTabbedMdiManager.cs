// Stand-in for DevExpress.XtraTabbedMdi.XtraTabbedMdiManager: the MDI children of MdiParent open as ordinary
// MDI child windows, maximized, one in front of the other. A child is maximized as it joins the MDI area, so
// it fills the area whether or not another child is maximized, and again whenever it becomes active.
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
                if (mdiParent != null)
                {
                    mdiParent.MdiChildActivate -= Maximizar;
                    mdiParent.ControlAdded -= AreaAgregada;
                }
                mdiParent = value;
                if (mdiParent == null) return;
                mdiParent.MdiChildActivate += Maximizar;
                mdiParent.ControlAdded += AreaAgregada;
                foreach (Control control in mdiParent.Controls) Observar(control);
            }
        }

        // The MDI area (MdiClient) joins the form when IsMdiContainer is set, which may come after MdiParent.
        private void AreaAgregada(object sender, ControlEventArgs e)
        {
            Observar(e.Control);
        }

        private void Observar(Control control)
        {
            var area = control as MdiClient;
            if (area == null) return;
            area.ControlAdded -= HijoAgregado;
            area.ControlAdded += HijoAgregado;
        }

        private void HijoAgregado(object sender, ControlEventArgs e)
        {
            Maximizar(e.Control as Form);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private void Maximizar(object sender, EventArgs e)
        {
            Maximizar(mdiParent.ActiveMdiChild);
        }

        private static void Maximizar(Form hijo)
        {
            if (hijo != null && hijo.WindowState != FormWindowState.Maximized) hijo.WindowState = FormWindowState.Maximized;
        }
    }
}
