/*
 * Asks for a new description, prefilled with the current text and capped at 90 characters. Aceptar
 * stores the trimmed text in Descripcion and returns OK. Cancelar or Escape returns Cancel and
 * leaves Descripcion null.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RENTENOR.Interface.Services;

namespace RENTENOR.Interface.PopUps
{
    /// <summary>
    /// Modifica la descripción de un elemento de un listado.
    /// </summary>
    public class FrmEditarListadoContenido : XtraForm
    {
        private LabelControl labelControl1;
        private TextEdit txt_Descripcion;
        private SimpleButton btn_Aceptar;
        private SimpleButton btn_Cancelar;

        public string Descripcion { get; private set; }

        public FrmEditarListadoContenido(string currentText)
        {
            InitializeComponent();

            Icon = BrandingService.Icon;
            txt_Descripcion.Text = currentText;
        }

        private void BtnAceptarClick(object sender, EventArgs e)
        {
            // Trimming turns "  Rayos X " into "Rayos X" and turns an input of only spaces into an
            // empty string.
            Descripcion = txt_Descripcion.Text.Trim();
            // On a form shown with ShowDialog, setting DialogResult closes it, so no Close call is
            // needed.
            DialogResult = DialogResult.OK;
        }

        private void BtnCancelarClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txt_Descripcion = new DevExpress.XtraEditors.TextEdit();
            this.btn_Aceptar = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cancelar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Descripcion.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(300, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Escriba la nueva descripción del contenido seleccionado.";
            // 
            // txt_Descripcion
            // 
            this.txt_Descripcion.Location = new System.Drawing.Point(12, 34);
            this.txt_Descripcion.Name = "txt_Descripcion";
            this.txt_Descripcion.Properties.MaxLength = 90;
            this.txt_Descripcion.Size = new System.Drawing.Size(364, 20);
            this.txt_Descripcion.TabIndex = 1;
            // 
            // btn_Aceptar
            // 
            this.btn_Aceptar.Image = global::RENTENOR.Interface.Properties.Resources.dialog_ok_icon_16;
            this.btn_Aceptar.Location = new System.Drawing.Point(170, 66);
            this.btn_Aceptar.Name = "btn_Aceptar";
            this.btn_Aceptar.Size = new System.Drawing.Size(100, 24);
            this.btn_Aceptar.TabIndex = 2;
            this.btn_Aceptar.Text = "Aceptar";
            this.btn_Aceptar.Click += new System.EventHandler(this.BtnAceptarClick);
            // 
            // btn_Cancelar
            // 
            this.btn_Cancelar.Image = global::RENTENOR.Interface.Properties.Resources.Cancel_16x16;
            this.btn_Cancelar.Location = new System.Drawing.Point(276, 66);
            this.btn_Cancelar.Name = "btn_Cancelar";
            this.btn_Cancelar.Size = new System.Drawing.Size(100, 24);
            this.btn_Cancelar.TabIndex = 3;
            this.btn_Cancelar.Text = "Cancelar";
            this.btn_Cancelar.Click += new System.EventHandler(this.BtnCancelarClick);
            // 
            // FrmEditarListadoContenido
            // 
            this.AcceptButton = this.btn_Aceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancelar;
            this.ClientSize = new System.Drawing.Size(388, 102);
            this.Controls.Add(this.btn_Cancelar);
            this.Controls.Add(this.btn_Aceptar);
            this.Controls.Add(this.txt_Descripcion);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmEditarListadoContenido";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Modificar Contenido";
            ((System.ComponentModel.ISupportInitialize)(this.txt_Descripcion.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
