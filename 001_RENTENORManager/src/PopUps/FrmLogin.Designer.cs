namespace RENTENOR.Manager.PopUps
{
    partial class FrmLogin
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLogin));
            this.grpBoxLogin = new System.Windows.Forms.GroupBox();
            this.lue_NombreDeUsuario = new DevExpress.XtraEditors.LookUpEdit();
            this.btnLogin = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_ErrorMessage = new DevExpress.XtraEditors.LabelControl();
            this.cmbEdit_Contrasena = new System.Windows.Forms.TextBox();
            this.lbl_Contrasena = new DevExpress.XtraEditors.LabelControl();
            this.lbl_NombreDeUsuario = new DevExpress.XtraEditors.LabelControl();
            this.memoEditInfo = new DevExpress.XtraEditors.MemoEdit();
            this.grpBoxSafeMode = new System.Windows.Forms.GroupBox();
            this.btnEnterSafeMode = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.memoEditSafeMode = new DevExpress.XtraEditors.MemoEdit();
            this.picLoginHeader = new System.Windows.Forms.PictureBox();
            this.grpBoxLogin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lue_NombreDeUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditInfo.Properties)).BeginInit();
            this.grpBoxSafeMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditSafeMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoginHeader)).BeginInit();
            this.SuspendLayout();
            // 
            // grpBoxLogin
            // 
            this.grpBoxLogin.Controls.Add(this.lue_NombreDeUsuario);
            this.grpBoxLogin.Controls.Add(this.btnLogin);
            this.grpBoxLogin.Controls.Add(this.lbl_ErrorMessage);
            this.grpBoxLogin.Controls.Add(this.cmbEdit_Contrasena);
            this.grpBoxLogin.Controls.Add(this.lbl_Contrasena);
            this.grpBoxLogin.Controls.Add(this.lbl_NombreDeUsuario);
            this.grpBoxLogin.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.grpBoxLogin.ForeColor = System.Drawing.Color.Gray;
            this.grpBoxLogin.Location = new System.Drawing.Point(5, 66);
            this.grpBoxLogin.Name = "grpBoxLogin";
            this.grpBoxLogin.Size = new System.Drawing.Size(389, 100);
            this.grpBoxLogin.TabIndex = 1;
            this.grpBoxLogin.TabStop = false;
            // 
            // lue_NombreDeUsuario
            // 
            this.lue_NombreDeUsuario.Location = new System.Drawing.Point(118, 22);
            this.lue_NombreDeUsuario.Name = "lue_NombreDeUsuario";
            this.lue_NombreDeUsuario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_NombreDeUsuario.Properties.DropDownRows = 3;
            this.lue_NombreDeUsuario.Properties.NullText = "";
            this.lue_NombreDeUsuario.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lue_NombreDeUsuario.Size = new System.Drawing.Size(173, 20);
            this.lue_NombreDeUsuario.TabIndex = 2;
            // 
            // btnLogin
            // 
            this.btnLogin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLogin.Location = new System.Drawing.Point(297, 33);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(79, 36);
            this.btnLogin.TabIndex = 4;
            this.btnLogin.Text = "Entrar";
            this.btnLogin.Click += new System.EventHandler(this.BtnLoginClick);
            // 
            // lbl_ErrorMessage
            // 
            this.lbl_ErrorMessage.Appearance.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Bold);
            this.lbl_ErrorMessage.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbl_ErrorMessage.Appearance.Options.UseFont = true;
            this.lbl_ErrorMessage.Appearance.Options.UseForeColor = true;
            this.lbl_ErrorMessage.Location = new System.Drawing.Point(8, 77);
            this.lbl_ErrorMessage.Name = "lbl_ErrorMessage";
            this.lbl_ErrorMessage.Size = new System.Drawing.Size(272, 13);
            this.lbl_ErrorMessage.TabIndex = 6;
            this.lbl_ErrorMessage.Text = "El nombre de usuario y/o Contraseña es invalido";
            this.lbl_ErrorMessage.Visible = false;
            // 
            // cmbEdit_Contrasena
            // 
            this.cmbEdit_Contrasena.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cmbEdit_Contrasena.Location = new System.Drawing.Point(118, 48);
            this.cmbEdit_Contrasena.Name = "cmbEdit_Contrasena";
            this.cmbEdit_Contrasena.PasswordChar = '*';
            this.cmbEdit_Contrasena.Size = new System.Drawing.Size(173, 22);
            this.cmbEdit_Contrasena.TabIndex = 3;
            // 
            // lbl_Contrasena
            // 
            this.lbl_Contrasena.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbl_Contrasena.Appearance.Options.UseFont = true;
            this.lbl_Contrasena.Location = new System.Drawing.Point(8, 51);
            this.lbl_Contrasena.Name = "lbl_Contrasena";
            this.lbl_Contrasena.Size = new System.Drawing.Size(61, 14);
            this.lbl_Contrasena.TabIndex = 2;
            this.lbl_Contrasena.Text = "Contraseña";
            // 
            // lbl_NombreDeUsuario
            // 
            this.lbl_NombreDeUsuario.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbl_NombreDeUsuario.Appearance.Options.UseFont = true;
            this.lbl_NombreDeUsuario.Location = new System.Drawing.Point(8, 20);
            this.lbl_NombreDeUsuario.Name = "lbl_NombreDeUsuario";
            this.lbl_NombreDeUsuario.Size = new System.Drawing.Size(103, 14);
            this.lbl_NombreDeUsuario.TabIndex = 1;
            this.lbl_NombreDeUsuario.Text = "Nombre de usuario";
            // 
            // memoEditInfo
            // 
            this.memoEditInfo.EditValue = resources.GetString("memoEditInfo.EditValue");
            this.memoEditInfo.Location = new System.Drawing.Point(5, 173);
            this.memoEditInfo.Name = "memoEditInfo";
            this.memoEditInfo.Properties.Appearance.BackColor = System.Drawing.Color.OldLace;
            this.memoEditInfo.Properties.Appearance.Options.UseBackColor = true;
            this.memoEditInfo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.memoEditInfo.Properties.ReadOnly = true;
            this.memoEditInfo.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEditInfo.Size = new System.Drawing.Size(389, 135);
            this.memoEditInfo.TabIndex = 2;
            // 
            // grpBoxSafeMode
            // 
            this.grpBoxSafeMode.Controls.Add(this.btnEnterSafeMode);
            this.grpBoxSafeMode.Controls.Add(this.labelControl3);
            this.grpBoxSafeMode.Location = new System.Drawing.Point(5, 66);
            this.grpBoxSafeMode.Name = "grpBoxSafeMode";
            this.grpBoxSafeMode.Size = new System.Drawing.Size(389, 100);
            this.grpBoxSafeMode.TabIndex = 7;
            this.grpBoxSafeMode.TabStop = false;
            this.grpBoxSafeMode.Text = "Modo Seguro";
            this.grpBoxSafeMode.Visible = false;
            // 
            // btnEnterSafeMode
            // 
            this.btnEnterSafeMode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnEnterSafeMode.Appearance.Options.UseFont = true;
            this.btnEnterSafeMode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEnterSafeMode.Location = new System.Drawing.Point(27, 35);
            this.btnEnterSafeMode.Name = "btnEnterSafeMode";
            this.btnEnterSafeMode.Size = new System.Drawing.Size(346, 36);
            this.btnEnterSafeMode.TabIndex = 7;
            this.btnEnterSafeMode.Text = "Continuar en Modo Seguro";
            this.btnEnterSafeMode.Click += new System.EventHandler(this.BtnLoginSafeModeClick);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(8, 20);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(0, 14);
            this.labelControl3.TabIndex = 1;
            // 
            // memoEditSafeMode
            // 
            this.memoEditSafeMode.EditValue = resources.GetString("memoEditSafeMode.EditValue");
            this.memoEditSafeMode.Location = new System.Drawing.Point(5, 173);
            this.memoEditSafeMode.Name = "memoEditSafeMode";
            this.memoEditSafeMode.Properties.Appearance.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.memoEditSafeMode.Properties.Appearance.Options.UseBackColor = true;
            this.memoEditSafeMode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.memoEditSafeMode.Properties.ReadOnly = true;
            this.memoEditSafeMode.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEditSafeMode.Size = new System.Drawing.Size(389, 135);
            this.memoEditSafeMode.TabIndex = 8;
            this.memoEditSafeMode.Visible = false;
            // 
            // picLoginHeader
            // 
            this.picLoginHeader.Image = global::RENTENOR.Manager.Properties.Resources.login_header_configuracion;
            this.picLoginHeader.Location = new System.Drawing.Point(-1, 0);
            this.picLoginHeader.Name = "picLoginHeader";
            this.picLoginHeader.Size = new System.Drawing.Size(401, 64);
            this.picLoginHeader.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picLoginHeader.TabIndex = 0;
            this.picLoginHeader.TabStop = false;
            // 
            // FrmLogin
            // 
            this.AcceptButton = this.btnLogin;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(399, 315);
            this.Controls.Add(this.memoEditInfo);
            this.Controls.Add(this.grpBoxLogin);
            this.Controls.Add(this.picLoginHeader);
            this.Controls.Add(this.grpBoxSafeMode);
            this.Controls.Add(this.memoEditSafeMode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Herramienta de Configuración";
            this.TopMost = true;
            this.grpBoxLogin.ResumeLayout(false);
            this.grpBoxLogin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lue_NombreDeUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditInfo.Properties)).EndInit();
            this.grpBoxSafeMode.ResumeLayout(false);
            this.grpBoxSafeMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditSafeMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoginHeader)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.PictureBox picLoginHeader;
        private System.Windows.Forms.GroupBox grpBoxLogin;
        private DevExpress.XtraEditors.MemoEdit memoEditInfo;
        private DevExpress.XtraEditors.LabelControl lbl_NombreDeUsuario;
        private System.Windows.Forms.TextBox cmbEdit_Contrasena;
        private DevExpress.XtraEditors.LabelControl lbl_Contrasena;
        private DevExpress.XtraEditors.SimpleButton btnLogin;
        private DevExpress.XtraEditors.LabelControl lbl_ErrorMessage;
        private DevExpress.XtraEditors.LookUpEdit lue_NombreDeUsuario;
        private System.Windows.Forms.GroupBox grpBoxSafeMode;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton btnEnterSafeMode;
        private DevExpress.XtraEditors.MemoEdit memoEditSafeMode;
    }
}
