/*
 * Shows a fixed-size dialog whose message names the product from StealthBrandingService and whose
 * read-only text box holds the value returned by SecurityService.GetComputerName. Cerrar closes
 * the dialog, and Enter does the same because Cerrar is the accept button.
 */
using System;
using DevExpress.XtraEditors;
using RENTENOR.Core.Services.Branding;
using RENTENOR.Interface.Services;
using RENTENOR.Services;

namespace RENTENOR.Interface.PopUps
{
    /// <summary>
    /// Muestra el código de activación de esta computadora, para la activación sin Internet.
    /// </summary>
    public class FrmCodigoDeActivacion : XtraForm
    {
        private System.Windows.Forms.Label label_Mensaje;
        private TextEdit txt_CodigoDeActivacion;
        private SimpleButton btn_Cerrar;

        public FrmCodigoDeActivacion()
        {
            InitializeComponent();

            Icon = BrandingService.Icon;
            label_Mensaje.Text = string.Format("Envíe el siguiente código de activación a uno de nuestros representantes " +
                                               "para obtener el número de licencia de {0} para esta computadora.",
                                               StealthBrandingService.ProductName);

            var securityService = new SecurityService();
            // The text box is read-only, so the value can be copied but not edited before it is
            // sent.
            txt_CodigoDeActivacion.Text = securityService.GetComputerName();
        }

        private void BtnCerrarClick(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.label_Mensaje = new System.Windows.Forms.Label();
            this.txt_CodigoDeActivacion = new DevExpress.XtraEditors.TextEdit();
            this.btn_Cerrar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CodigoDeActivacion.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Mensaje
            // 
            this.label_Mensaje.Location = new System.Drawing.Point(12, 12);
            this.label_Mensaje.Name = "label_Mensaje";
            this.label_Mensaje.Size = new System.Drawing.Size(364, 40);
            this.label_Mensaje.TabIndex = 0;
            // 
            // txt_CodigoDeActivacion
            // 
            this.txt_CodigoDeActivacion.Location = new System.Drawing.Point(12, 58);
            this.txt_CodigoDeActivacion.Name = "txt_CodigoDeActivacion";
            this.txt_CodigoDeActivacion.Properties.ReadOnly = true;
            this.txt_CodigoDeActivacion.Size = new System.Drawing.Size(364, 20);
            this.txt_CodigoDeActivacion.TabIndex = 1;
            // 
            // btn_Cerrar
            // 
            this.btn_Cerrar.Location = new System.Drawing.Point(276, 90);
            this.btn_Cerrar.Name = "btn_Cerrar";
            this.btn_Cerrar.Size = new System.Drawing.Size(100, 24);
            this.btn_Cerrar.TabIndex = 2;
            this.btn_Cerrar.Text = "Cerrar";
            this.btn_Cerrar.Click += new System.EventHandler(this.BtnCerrarClick);
            // 
            // FrmCodigoDeActivacion
            // 
            this.AcceptButton = this.btn_Cerrar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(388, 126);
            this.Controls.Add(this.btn_Cerrar);
            this.Controls.Add(this.txt_CodigoDeActivacion);
            this.Controls.Add(this.label_Mensaje);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCodigoDeActivacion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Código de Activación";
            ((System.ComponentModel.ISupportInitialize)(this.txt_CodigoDeActivacion.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
