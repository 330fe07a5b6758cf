/*
 * Hosts CtrlEditarListado, which fills the window above a bottom panel holding a Cerrar button
 * that closes the form. The constructor calls the control's LoadForm only after
 * InitializeComponent has created the control.
 */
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
        private PanelControl panelControl_Botones;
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
            this.panelControl_Botones = new DevExpress.XtraEditors.PanelControl();
            this.btn_Cerrar = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl_Botones.SuspendLayout();
            this.SuspendLayout();
            // 
            // ctrl_EditarListado1
            // 
            this.ctrl_EditarListado1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrl_EditarListado1.Location = new System.Drawing.Point(0, 0);
            this.ctrl_EditarListado1.Name = "ctrl_EditarListado1";
            this.ctrl_EditarListado1.Size = new System.Drawing.Size(619, 403);
            this.ctrl_EditarListado1.TabIndex = 0;
            // 
            // panelControl_Botones
            // 
            this.panelControl_Botones.Controls.Add(this.btn_Cerrar);
            this.panelControl_Botones.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl_Botones.Location = new System.Drawing.Point(0, 403);
            this.panelControl_Botones.Name = "panelControl_Botones";
            this.panelControl_Botones.Size = new System.Drawing.Size(619, 38);
            this.panelControl_Botones.TabIndex = 1;
            // 
            // btn_Cerrar
            // 
            this.btn_Cerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Cerrar.Image = global::RENTENOR.Interface.Properties.Resources.Cancel_16x16;
            this.btn_Cerrar.Location = new System.Drawing.Point(506, 7);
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
            this.Controls.Add(this.ctrl_EditarListado1);
            this.Controls.Add(this.panelControl_Botones);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmEditarListado";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Administrar Listados";
            this.panelControl_Botones.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
