using RENTENOR.Interface.Controls.Recepcionista;
namespace RENTENOR.Interface.Medicos
{
    partial class FrmMedicoRecepcionistaPerfil
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMedicoRecepcionistaPerfil));
            this.gc_Acciones = new DevExpress.XtraEditors.GroupControl();
            this.btn_DeleteRecepcionista = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Close = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Guardar = new DevExpress.XtraEditors.SimpleButton();
            this.ctrl_Recepcionista_Perfil_Medico1 = new CtrlRecepcionistaPerfilMedico();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Acciones)).BeginInit();
            this.gc_Acciones.SuspendLayout();
            this.SuspendLayout();
            // 
            // gc_Acciones
            // 
            this.gc_Acciones.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.gc_Acciones.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gc_Acciones.Appearance.Options.UseBackColor = true;
            this.gc_Acciones.Appearance.Options.UseFont = true;
            this.gc_Acciones.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gc_Acciones.AppearanceCaption.Options.UseFont = true;
            this.gc_Acciones.AppearanceCaption.Options.UseTextOptions = true;
            this.gc_Acciones.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_Acciones.Controls.Add(this.btn_DeleteRecepcionista);
            this.gc_Acciones.Controls.Add(this.btn_Close);
            this.gc_Acciones.Controls.Add(this.btn_Guardar);
            this.gc_Acciones.Dock = System.Windows.Forms.DockStyle.Right;
            this.gc_Acciones.Location = new System.Drawing.Point(822, 0);
            this.gc_Acciones.Name = "gc_Acciones";
            this.gc_Acciones.Size = new System.Drawing.Size(113, 506);
            this.gc_Acciones.TabIndex = 1;
            this.gc_Acciones.Text = "ACCIONES";
            // 
            // btn_DeleteRecepcionista
            // 
            this.btn_DeleteRecepcionista.Appearance.Options.UseTextOptions = true;
            this.btn_DeleteRecepcionista.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btn_DeleteRecepcionista.CausesValidation = false;
            this.btn_DeleteRecepcionista.Image = global::RENTENOR.Interface.Properties.Resources.Delete_24x24;
            this.btn_DeleteRecepcionista.Location = new System.Drawing.Point(4, 72);
            this.btn_DeleteRecepcionista.Name = "btn_DeleteRecepcionista";
            this.btn_DeleteRecepcionista.Size = new System.Drawing.Size(105, 45);
            this.btn_DeleteRecepcionista.TabIndex = 1;
            this.btn_DeleteRecepcionista.Text = "Eliminar Recepcionista";
            this.btn_DeleteRecepcionista.Click += new System.EventHandler(this.BtnDeleteRecepcionistaClick);
            // 
            // btn_Close
            // 
            this.btn_Close.Appearance.Options.UseTextOptions = true;
            this.btn_Close.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btn_Close.CausesValidation = false;
            this.btn_Close.Image = global::RENTENOR.Interface.Properties.Resources.Cancel_24x24;
            this.btn_Close.Location = new System.Drawing.Point(4, 120);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(105, 45);
            this.btn_Close.TabIndex = 2;
            this.btn_Close.Text = "Cerrar";
            this.btn_Close.Click += new System.EventHandler(this.BtnCerrarClick);
            // 
            // btn_Guardar
            // 
            this.btn_Guardar.Image = global::RENTENOR.Interface.Properties.Resources.Save_24x24;
            this.btn_Guardar.Location = new System.Drawing.Point(4, 24);
            this.btn_Guardar.Name = "btn_Guardar";
            this.btn_Guardar.Size = new System.Drawing.Size(105, 45);
            this.btn_Guardar.TabIndex = 0;
            this.btn_Guardar.Text = "Guardar";
            this.btn_Guardar.Click += new System.EventHandler(this.BtnGuardarClick);
            // 
            // ctrl_Recepcionista_Perfil_Medico1
            // 
            this.ctrl_Recepcionista_Perfil_Medico1.AutoScroll = true;
            this.ctrl_Recepcionista_Perfil_Medico1.Location = new System.Drawing.Point(1, 0);
            this.ctrl_Recepcionista_Perfil_Medico1.LookAndFeel.SkinName = "Black";
            this.ctrl_Recepcionista_Perfil_Medico1.Name = "ctrl_Recepcionista_Perfil_Medico1";
            this.ctrl_Recepcionista_Perfil_Medico1.Size = new System.Drawing.Size(818, 482);
            this.ctrl_Recepcionista_Perfil_Medico1.TabIndex = 0;
            // 
            // FrmMedicoRecepcionistaPerfil
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(935, 506);
            this.Controls.Add(this.ctrl_Recepcionista_Perfil_Medico1);
            this.Controls.Add(this.gc_Acciones);
            this.LookAndFeel.SkinName = "Black";
            this.Name = "FrmMedicoRecepcionistaPerfil";
            this.Text = "Perfil";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMedicoRecepcionistaPerfilFormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Acciones)).EndInit();
            this.gc_Acciones.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gc_Acciones;
        private DevExpress.XtraEditors.SimpleButton btn_Close;
        private DevExpress.XtraEditors.SimpleButton btn_Guardar;
        private CtrlRecepcionistaPerfilMedico ctrl_Recepcionista_Perfil_Medico1;
        private DevExpress.XtraEditors.SimpleButton btn_DeleteRecepcionista;
    }
}
