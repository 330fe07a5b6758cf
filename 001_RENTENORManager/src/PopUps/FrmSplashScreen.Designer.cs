namespace RENTENOR.Manager.PopUps
{
    partial class FrmSplashScreen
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lbl_Producto = new System.Windows.Forms.Label();
            this.lbl_Version = new System.Windows.Forms.Label();
            this.lbl_Status = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbl_Producto
            // 
            this.lbl_Producto.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
            this.lbl_Producto.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lbl_Producto.Location = new System.Drawing.Point(12, 60);
            this.lbl_Producto.Name = "lbl_Producto";
            this.lbl_Producto.Size = new System.Drawing.Size(396, 30);
            this.lbl_Producto.TabIndex = 0;
            this.lbl_Producto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Version
            // 
            this.lbl_Version.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbl_Version.ForeColor = System.Drawing.Color.Gray;
            this.lbl_Version.Location = new System.Drawing.Point(12, 95);
            this.lbl_Version.Name = "lbl_Version";
            this.lbl_Version.Size = new System.Drawing.Size(396, 20);
            this.lbl_Version.TabIndex = 1;
            this.lbl_Version.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Status
            // 
            this.lbl_Status.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbl_Status.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lbl_Status.Location = new System.Drawing.Point(12, 170);
            this.lbl_Status.Name = "lbl_Status";
            this.lbl_Status.Size = new System.Drawing.Size(396, 20);
            this.lbl_Status.TabIndex = 2;
            this.lbl_Status.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmSplashScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.OldLace;
            this.ClientSize = new System.Drawing.Size(420, 200);
            this.ControlBox = false;
            this.Controls.Add(this.lbl_Producto);
            this.Controls.Add(this.lbl_Version);
            this.Controls.Add(this.lbl_Status);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmSplashScreen";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lbl_Producto;
        private System.Windows.Forms.Label lbl_Version;
        private System.Windows.Forms.Label lbl_Status;
    }
}
