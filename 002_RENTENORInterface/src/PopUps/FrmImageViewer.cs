/*
 * Shows one image in a form that is centered on its parent and opens maximized. A CtrlImageViewer2
 * fills the whole client area.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RENTENOR.Interface.Controls.Shared;
using RENTENOR.Interface.Services;

namespace RENTENOR.Interface.PopUps
{
    public class FrmImageViewer : DevExpress.XtraEditors.XtraForm
    {
        private IContainer components;
        private CtrlImageViewer2 ctrl_ImageViewer21;

        public FrmImageViewer()
        {
            InitializeComponent();
            BrandUi();
        }

        private void BrandUi()
        {
            Icon = BrandingService.Icon;
        }

        public void LoadImage(Image image)
        {
            // Forwards the image unchanged to the hosted viewer control, so callers can load an
            // image after construction.
            ctrl_ImageViewer21.LoadImage(image);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmImageViewer));
            this.ctrl_ImageViewer21 = new CtrlImageViewer2();
            this.SuspendLayout();
            // 
            // ctrl_ImageViewer21
            // 
            this.ctrl_ImageViewer21.Dock = DockStyle.Fill;
            this.ctrl_ImageViewer21.Location = new Point(0, 0);
            this.ctrl_ImageViewer21.Name = "ctrl_ImageViewer21";
            this.ctrl_ImageViewer21.Size = new Size(636, 655);
            this.ctrl_ImageViewer21.TabIndex = 0;
            // 
            // FrmImageViewer
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(636, 655);
            this.Controls.Add(this.ctrl_ImageViewer21);
            this.Name = "FrmImageViewer";
            this.StartPosition = FormStartPosition.CenterParent;
            this.WindowState = FormWindowState.Maximized;
            this.ResumeLayout(false);
        }
    }
}
