namespace RENTENOR.Manager.PopUps
{
    partial class FrmEasyShare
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
            this.lbl_Directorio = new DevExpress.XtraEditors.LabelControl();
            this.txt_Directorio = new DevExpress.XtraEditors.TextEdit();
            this.lbl_NombreCompartido = new DevExpress.XtraEditors.LabelControl();
            this.txt_NombreCompartido = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Resultado = new System.Windows.Forms.Label();
            this.btn_Compartir = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cerrar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Directorio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NombreCompartido.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_Directorio
            // 
            this.lbl_Directorio.Location = new System.Drawing.Point(12, 15);
            this.lbl_Directorio.Name = "lbl_Directorio";
            this.lbl_Directorio.Size = new System.Drawing.Size(140, 13);
            this.lbl_Directorio.TabIndex = 0;
            this.lbl_Directorio.Text = "Directorio de instalación:";
            // 
            // txt_Directorio
            // 
            this.txt_Directorio.Location = new System.Drawing.Point(12, 34);
            this.txt_Directorio.Name = "txt_Directorio";
            this.txt_Directorio.Properties.ReadOnly = true;
            this.txt_Directorio.Size = new System.Drawing.Size(410, 20);
            this.txt_Directorio.TabIndex = 1;
            // 
            // lbl_NombreCompartido
            // 
            this.lbl_NombreCompartido.Location = new System.Drawing.Point(12, 65);
            this.lbl_NombreCompartido.Name = "lbl_NombreCompartido";
            this.lbl_NombreCompartido.Size = new System.Drawing.Size(140, 13);
            this.lbl_NombreCompartido.TabIndex = 2;
            this.lbl_NombreCompartido.Text = "Nombre en la red:";
            // 
            // txt_NombreCompartido
            // 
            this.txt_NombreCompartido.Location = new System.Drawing.Point(12, 84);
            this.txt_NombreCompartido.Name = "txt_NombreCompartido";
            this.txt_NombreCompartido.Properties.ReadOnly = true;
            this.txt_NombreCompartido.Size = new System.Drawing.Size(200, 20);
            this.txt_NombreCompartido.TabIndex = 3;
            // 
            // lbl_Resultado
            // 
            this.lbl_Resultado.Location = new System.Drawing.Point(12, 115);
            this.lbl_Resultado.Name = "lbl_Resultado";
            this.lbl_Resultado.Size = new System.Drawing.Size(410, 60);
            this.lbl_Resultado.TabIndex = 4;
            // 
            // btn_Compartir
            // 
            this.btn_Compartir.Location = new System.Drawing.Point(216, 185);
            this.btn_Compartir.Name = "btn_Compartir";
            this.btn_Compartir.Size = new System.Drawing.Size(100, 30);
            this.btn_Compartir.TabIndex = 5;
            this.btn_Compartir.Text = "Compartir";
            this.btn_Compartir.Click += new System.EventHandler(this.BtnCompartirClick);
            // 
            // btn_Cerrar
            // 
            this.btn_Cerrar.Location = new System.Drawing.Point(322, 185);
            this.btn_Cerrar.Name = "btn_Cerrar";
            this.btn_Cerrar.Size = new System.Drawing.Size(100, 30);
            this.btn_Cerrar.TabIndex = 6;
            this.btn_Cerrar.Text = "Cerrar";
            this.btn_Cerrar.Click += new System.EventHandler(this.BtnCerrarClick);
            // 
            // FrmEasyShare
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 227);
            this.Controls.Add(this.lbl_Directorio);
            this.Controls.Add(this.txt_Directorio);
            this.Controls.Add(this.lbl_NombreCompartido);
            this.Controls.Add(this.txt_NombreCompartido);
            this.Controls.Add(this.lbl_Resultado);
            this.Controls.Add(this.btn_Compartir);
            this.Controls.Add(this.btn_Cerrar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmEasyShare";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Compartir Directorio";
            ((System.ComponentModel.ISupportInitialize)(this.txt_Directorio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NombreCompartido.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lbl_Directorio;
        private DevExpress.XtraEditors.TextEdit txt_Directorio;
        private DevExpress.XtraEditors.LabelControl lbl_NombreCompartido;
        private DevExpress.XtraEditors.TextEdit txt_NombreCompartido;
        private System.Windows.Forms.Label lbl_Resultado;
        private DevExpress.XtraEditors.SimpleButton btn_Compartir;
        private DevExpress.XtraEditors.SimpleButton btn_Cerrar;
    }
}
