namespace RENTENOR.Interface.PopUps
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
            this.grpBoxLogin = new System.Windows.Forms.GroupBox();
            this.lue_NombreDeUsuario = new DevExpress.XtraEditors.LookUpEdit();
            this.btnLogin = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_ErrorMessage = new DevExpress.XtraEditors.LabelControl();
            this.cmbEdit_Contrasena = new System.Windows.Forms.TextBox();
            this.lbl_Contrasena = new DevExpress.XtraEditors.LabelControl();
            this.lbl_NombreDeUsuario = new DevExpress.XtraEditors.LabelControl();
            this.picLoginHeader = new System.Windows.Forms.PictureBox();
            this.grpBoxLogin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lue_NombreDeUsuario.Properties)).BeginInit();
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
            // picLoginHeader
            // 
            this.picLoginHeader.Image = global::RENTENOR.Interface.Properties.Resources.login_header;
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
            this.ClientSize = new System.Drawing.Size(399, 172);
            this.Controls.Add(this.grpBoxLogin);
            this.Controls.Add(this.picLoginHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Iniciar Sesión";
            this.TopMost = true;
            this.grpBoxLogin.ResumeLayout(false);
            this.grpBoxLogin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lue_NombreDeUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoginHeader)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.PictureBox picLoginHeader;
        private System.Windows.Forms.GroupBox grpBoxLogin;
        private DevExpress.XtraEditors.LabelControl lbl_NombreDeUsuario;
        private System.Windows.Forms.TextBox cmbEdit_Contrasena;
        private DevExpress.XtraEditors.LabelControl lbl_Contrasena;
        private DevExpress.XtraEditors.SimpleButton btnLogin;
        private DevExpress.XtraEditors.LabelControl lbl_ErrorMessage;
        private DevExpress.XtraEditors.LookUpEdit lue_NombreDeUsuario;
    }
}
