namespace RENTENOR.Interface.Recepcionistas
{
    partial class FrmRecepcionistaEliminar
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
            this.listBoxControl_Medicos = new DevExpress.XtraEditors.ListBoxControl();
            this.btn_Aceptar = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.memoEdit_Instrucciones = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl_Medicos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Instrucciones.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // listBoxControl_Medicos
            // 
            this.listBoxControl_Medicos.Enabled = false;
            this.listBoxControl_Medicos.Location = new System.Drawing.Point(9, 65);
            this.listBoxControl_Medicos.Name = "listBoxControl_Medicos";
            this.listBoxControl_Medicos.Size = new System.Drawing.Size(359, 78);
            this.listBoxControl_Medicos.TabIndex = 0;
            // 
            // btn_Aceptar
            // 
            this.btn_Aceptar.Image = global::RENTENOR.Interface.Properties.Resources.dialog_ok_icon_16;
            this.btn_Aceptar.Location = new System.Drawing.Point(139, 149);
            this.btn_Aceptar.Name = "btn_Aceptar";
            this.btn_Aceptar.Size = new System.Drawing.Size(100, 27);
            this.btn_Aceptar.TabIndex = 1;
            this.btn_Aceptar.Text = "Aceptar";
            this.btn_Aceptar.Click += new System.EventHandler(this.BtnAceptarClick);
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.memoEdit_Instrucciones);
            this.panelControl1.Controls.Add(this.listBoxControl_Medicos);
            this.panelControl1.Controls.Add(this.btn_Aceptar);
            this.panelControl1.Location = new System.Drawing.Point(4, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(378, 183);
            this.panelControl1.TabIndex = 0;
            // 
            // memoEdit_Instrucciones
            // 
            this.memoEdit_Instrucciones.EditValue = "El usuario (asistente) está asociado con 1 ó mas médicos y por lo tanto no puede " +
                "ser eliminado. Deberá desasignar a este usuario de los siguientes médicos antes " +
                "de poder continuar.";
            this.memoEdit_Instrucciones.Location = new System.Drawing.Point(7, 8);
            this.memoEdit_Instrucciones.Name = "memoEdit_Instrucciones";
            this.memoEdit_Instrucciones.Properties.Appearance.BackColor = System.Drawing.Color.OldLace;
            this.memoEdit_Instrucciones.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.memoEdit_Instrucciones.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit_Instrucciones.Properties.Appearance.Options.UseForeColor = true;
            this.memoEdit_Instrucciones.Properties.ReadOnly = true;
            this.memoEdit_Instrucciones.Size = new System.Drawing.Size(361, 51);
            this.memoEdit_Instrucciones.TabIndex = 4;
            // 
            // FrmRecepcionistaEliminar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(386, 188);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.LookAndFeel.SkinName = "Black";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRecepcionistaEliminar";
            this.Text = " Eliminar Asistente";
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl_Medicos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Instrucciones.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.ListBoxControl listBoxControl_Medicos;
        private DevExpress.XtraEditors.SimpleButton btn_Aceptar;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Instrucciones;
    }
}
