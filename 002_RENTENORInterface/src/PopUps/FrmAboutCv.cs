using System;
using DevExpress.XtraEditors;
using RENTENOR.Core.Services.Branding;
using RENTENOR.Interface.Services;
using RENTENOR.Services;

namespace RENTENOR.Interface.PopUps
{
    /// <summary>
    /// Acerca de: nombre del producto, versión del programa y de la base de datos.
    /// </summary>
    public class FrmAboutCv : XtraForm
    {
        private System.Windows.Forms.PictureBox pictureBox_About;
        private LabelControl lbl_Producto;
        private LabelControl lbl_Version;
        private LabelControl lbl_VersionBD;
        private LabelControl lbl_Sitio;
        private SimpleButton btn_Aceptar;

        public FrmAboutCv()
        {
            // Must run first, because the label fields stay null until InitializeComponent creates
            // them.
            InitializeComponent();

            var productName = StealthBrandingService.ProductName;
            var updateService = new UpdateService();

            Icon = BrandingService.Icon;
            Text = string.Format("Acerca de {0}", productName);
            lbl_Producto.Text = productName;
            lbl_Version.Text = string.Format("Versión {0}", updateService.GetTextSoftwareVersion());
            lbl_VersionBD.Text = string.Format("Versión BD {0}", updateService.GetTextDatabaseVersion());
            lbl_Sitio.Text = string.Format("www.{0}", StealthBrandingService.DomainName);
        }

        private void BtnAceptarClick(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.pictureBox_About = new System.Windows.Forms.PictureBox();
            this.lbl_Producto = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Version = new DevExpress.XtraEditors.LabelControl();
            this.lbl_VersionBD = new DevExpress.XtraEditors.LabelControl();
            this.lbl_Sitio = new DevExpress.XtraEditors.LabelControl();
            this.btn_Aceptar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_About)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox_About
            // 
            this.pictureBox_About.Image = global::RENTENOR.Interface.Properties.Resources.CV_About01;
            this.pictureBox_About.Location = new System.Drawing.Point(0, 0);
            this.pictureBox_About.Name = "pictureBox_About";
            this.pictureBox_About.Size = new System.Drawing.Size(400, 80);
            this.pictureBox_About.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_About.TabIndex = 0;
            this.pictureBox_About.TabStop = false;
            // 
            // lbl_Producto
            // 
            this.lbl_Producto.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_Producto.Appearance.Options.UseFont = true;
            this.lbl_Producto.Location = new System.Drawing.Point(12, 90);
            this.lbl_Producto.Name = "lbl_Producto";
            this.lbl_Producto.TabIndex = 1;
            // 
            // lbl_Version
            // 
            this.lbl_Version.Location = new System.Drawing.Point(12, 118);
            this.lbl_Version.Name = "lbl_Version";
            this.lbl_Version.TabIndex = 2;
            // 
            // lbl_VersionBD
            // 
            this.lbl_VersionBD.Location = new System.Drawing.Point(12, 137);
            this.lbl_VersionBD.Name = "lbl_VersionBD";
            this.lbl_VersionBD.TabIndex = 3;
            // 
            // lbl_Sitio
            // 
            this.lbl_Sitio.Location = new System.Drawing.Point(12, 156);
            this.lbl_Sitio.Name = "lbl_Sitio";
            this.lbl_Sitio.TabIndex = 4;
            // 
            // btn_Aceptar
            // 
            this.btn_Aceptar.Location = new System.Drawing.Point(288, 180);
            this.btn_Aceptar.Name = "btn_Aceptar";
            this.btn_Aceptar.Size = new System.Drawing.Size(100, 24);
            this.btn_Aceptar.TabIndex = 5;
            this.btn_Aceptar.Text = "Aceptar";
            this.btn_Aceptar.Click += new System.EventHandler(this.BtnAceptarClick);
            // 
            // FrmAboutCv
            // 
            this.AcceptButton = this.btn_Aceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 216);
            this.Controls.Add(this.btn_Aceptar);
            this.Controls.Add(this.lbl_Sitio);
            this.Controls.Add(this.lbl_VersionBD);
            this.Controls.Add(this.lbl_Version);
            this.Controls.Add(this.lbl_Producto);
            this.Controls.Add(this.pictureBox_About);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAboutCv";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_About)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
