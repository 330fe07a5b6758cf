namespace RENTENOR.Interface.PopUps
{
    partial class FrmWebcam
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ctrl_WebCam1 = new RENTENOR.Interface.Controls.Shared.CtrlWebCam();
            this.SuspendLayout();
            // 
            // ctrl_WebCam1
            // 
            this.ctrl_WebCam1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrl_WebCam1.Location = new System.Drawing.Point(0, 0);
            this.ctrl_WebCam1.Name = "ctrl_WebCam1";
            this.ctrl_WebCam1.Picture = null;
            this.ctrl_WebCam1.Size = new System.Drawing.Size(982, 500);
            this.ctrl_WebCam1.TabIndex = 0;
            // 
            // FrmWebcam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(982, 500);
            this.Controls.Add(this.ctrl_WebCam1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmWebcam";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tomar fotografia con WebCam";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmWebcamFormClosing);
            this.ResumeLayout(false);
        }

        private RENTENOR.Interface.Controls.Shared.CtrlWebCam ctrl_WebCam1;
    }
}
