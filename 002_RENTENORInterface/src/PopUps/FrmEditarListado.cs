using System;
using DevExpress.XtraEditors;
using RENTENOR.Interface.Controls.Shared;
using RENTENOR.Interface.Services;

namespace RENTENOR.Interface.PopUps
{
    /// <summary>
    /// Administrar Listados: aloja CtrlEditarListado.
    /// </summary>
    public class FrmEditarListado : XtraForm
    {
        private CtrlEditarListado ctrl_EditarListado1;
        private SimpleButton btn_Cerrar;

        public FrmEditarListado()
        {
            InitializeComponent();

            Icon = BrandingService.Icon;
            ctrl_EditarListado1.LoadForm();
        }

        private void BtnCerrarClick(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.ctrl_EditarListado1 = new RENTENOR.Interface.Controls.Shared.CtrlEditarListado();
            this.btn_Cerrar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // ctrl_EditarListado1
            // 
            this.ctrl_EditarListado1.Location = new System.Drawing.Point(0, 0);
            this.ctrl_EditarListado1.Name = "ctrl_EditarListado1";
            this.ctrl_EditarListado1.Size = new System.Drawing.Size(619, 403);
            this.ctrl_EditarListado1.TabIndex = 0;
            // 
            // btn_Cerrar
            // 
            this.btn_Cerrar.Image = global::RENTENOR.Interface.Properties.Resources.Cancel_16x16;
            this.btn_Cerrar.Location = new System.Drawing.Point(506, 409);
            this.btn_Cerrar.Name = "btn_Cerrar";
            this.btn_Cerrar.Size = new System.Drawing.Size(100, 24);
            this.btn_Cerrar.TabIndex = 1;
            this.btn_Cerrar.Text = "Cerrar";
            this.btn_Cerrar.Click += new System.EventHandler(this.BtnCerrarClick);
            // 
            // FrmEditarListado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(619, 441);
            this.Controls.Add(this.btn_Cerrar);
            this.Controls.Add(this.ctrl_EditarListado1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmEditarListado";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Administrar Listados";
            this.ResumeLayout(false);
        }
    }
}
