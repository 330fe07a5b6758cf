namespace RENTENOR.Interface.Pacientes
{
    partial class FrmInsertPaciente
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
            this.lbl_Medico = new DevExpress.XtraEditors.LabelControl();
            this.lue_Medico = new DevExpress.XtraEditors.LookUpEdit();
            this.lbl_ExpedienteNo = new DevExpress.XtraEditors.LabelControl();
            this.txtEdit_ExpedienteNo = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Nombre = new DevExpress.XtraEditors.LabelControl();
            this.txtEdit_Nombre = new DevExpress.XtraEditors.TextEdit();
            this.lbl_SegundoNombre = new DevExpress.XtraEditors.LabelControl();
            this.txtEdit_SegundoNombre = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Apellido = new DevExpress.XtraEditors.LabelControl();
            this.txtEdit_Apellido = new DevExpress.XtraEditors.TextEdit();
            this.lbl_SegundoApellido = new DevExpress.XtraEditors.LabelControl();
            this.txtEdit_SegundoApellido = new DevExpress.XtraEditors.TextEdit();
            this.btn_Aceptar = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cancelar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lue_Medico
            // 
            this.lbl_Medico.Location = new System.Drawing.Point(15, 173);
            this.lbl_Medico.Name = "lbl_Medico";
            this.lbl_Medico.Text = "Médico:";
            this.lue_Medico.Location = new System.Drawing.Point(130, 170);
            this.lue_Medico.Name = "lue_Medico";
            this.lue_Medico.Size = new System.Drawing.Size(250, 20);
            this.lue_Medico.TabIndex = 0;
            this.lue_Medico.EditValueChanged += new System.EventHandler(this.LueMedicoEditValueChanged);
            // 
            // txtEdit_ExpedienteNo
            // 
            this.lbl_ExpedienteNo.Location = new System.Drawing.Point(15, 23);
            this.lbl_ExpedienteNo.Name = "lbl_ExpedienteNo";
            this.lbl_ExpedienteNo.Text = "No. de Expediente:";
            this.txtEdit_ExpedienteNo.Location = new System.Drawing.Point(130, 20);
            this.txtEdit_ExpedienteNo.Name = "txtEdit_ExpedienteNo";
            this.txtEdit_ExpedienteNo.Size = new System.Drawing.Size(250, 20);
            this.txtEdit_ExpedienteNo.TabIndex = 1;
            // 
            // txtEdit_Nombre
            // 
            this.lbl_Nombre.Location = new System.Drawing.Point(15, 53);
            this.lbl_Nombre.Name = "lbl_Nombre";
            this.lbl_Nombre.Text = "Nombre:";
            this.txtEdit_Nombre.Location = new System.Drawing.Point(130, 50);
            this.txtEdit_Nombre.Name = "txtEdit_Nombre";
            this.txtEdit_Nombre.Size = new System.Drawing.Size(250, 20);
            this.txtEdit_Nombre.TabIndex = 2;
            // 
            // txtEdit_SegundoNombre
            // 
            this.lbl_SegundoNombre.Location = new System.Drawing.Point(15, 83);
            this.lbl_SegundoNombre.Name = "lbl_SegundoNombre";
            this.lbl_SegundoNombre.Text = "Segundo Nombre:";
            this.txtEdit_SegundoNombre.Location = new System.Drawing.Point(130, 80);
            this.txtEdit_SegundoNombre.Name = "txtEdit_SegundoNombre";
            this.txtEdit_SegundoNombre.Size = new System.Drawing.Size(250, 20);
            this.txtEdit_SegundoNombre.TabIndex = 3;
            // 
            // txtEdit_Apellido
            // 
            this.lbl_Apellido.Location = new System.Drawing.Point(15, 113);
            this.lbl_Apellido.Name = "lbl_Apellido";
            this.lbl_Apellido.Text = "Apellido Paterno:";
            this.txtEdit_Apellido.Location = new System.Drawing.Point(130, 110);
            this.txtEdit_Apellido.Name = "txtEdit_Apellido";
            this.txtEdit_Apellido.Size = new System.Drawing.Size(250, 20);
            this.txtEdit_Apellido.TabIndex = 4;
            // 
            // txtEdit_SegundoApellido
            // 
            this.lbl_SegundoApellido.Location = new System.Drawing.Point(15, 143);
            this.lbl_SegundoApellido.Name = "lbl_SegundoApellido";
            this.lbl_SegundoApellido.Text = "Apellido Materno:";
            this.txtEdit_SegundoApellido.Location = new System.Drawing.Point(130, 140);
            this.txtEdit_SegundoApellido.Name = "txtEdit_SegundoApellido";
            this.txtEdit_SegundoApellido.Size = new System.Drawing.Size(250, 20);
            this.txtEdit_SegundoApellido.TabIndex = 5;
            // 
            // btn_Aceptar
            // 
            this.btn_Aceptar.Image = global::RENTENOR.Interface.Properties.Resources.dialog_ok_icon_16;
            this.btn_Aceptar.Location = new System.Drawing.Point(190, 210);
            this.btn_Aceptar.Name = "btn_Aceptar";
            this.btn_Aceptar.Size = new System.Drawing.Size(90, 28);
            this.btn_Aceptar.TabIndex = 10;
            this.btn_Aceptar.Text = "Aceptar";
            this.btn_Aceptar.Click += new System.EventHandler(this.BtnAceptarClick);
            // 
            // btn_Cancelar
            // 
            this.btn_Cancelar.Image = global::RENTENOR.Interface.Properties.Resources.Cancel_16x16;
            this.btn_Cancelar.Location = new System.Drawing.Point(290, 210);
            this.btn_Cancelar.Name = "btn_Cancelar";
            this.btn_Cancelar.Size = new System.Drawing.Size(90, 28);
            this.btn_Cancelar.TabIndex = 11;
            this.btn_Cancelar.Text = "Cancelar";
            this.btn_Cancelar.Click += new System.EventHandler(this.BtnCancelarClick);
            // 
            // FrmInsertPaciente
            // 
            this.AcceptButton = this.btn_Aceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancelar;
            this.ClientSize = new System.Drawing.Size(400, 255);
            this.Controls.Add(this.lbl_Medico);
            this.Controls.Add(this.lue_Medico);
            this.Controls.Add(this.lbl_ExpedienteNo);
            this.Controls.Add(this.txtEdit_ExpedienteNo);
            this.Controls.Add(this.lbl_Nombre);
            this.Controls.Add(this.txtEdit_Nombre);
            this.Controls.Add(this.lbl_SegundoNombre);
            this.Controls.Add(this.txtEdit_SegundoNombre);
            this.Controls.Add(this.lbl_Apellido);
            this.Controls.Add(this.txtEdit_Apellido);
            this.Controls.Add(this.lbl_SegundoApellido);
            this.Controls.Add(this.txtEdit_SegundoApellido);
            this.Controls.Add(this.btn_Aceptar);
            this.Controls.Add(this.btn_Cancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmInsertPaciente";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nuevo Expediente";
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lbl_Medico;
        private DevExpress.XtraEditors.LookUpEdit lue_Medico;
        private DevExpress.XtraEditors.LabelControl lbl_ExpedienteNo;
        private DevExpress.XtraEditors.TextEdit txtEdit_ExpedienteNo;
        private DevExpress.XtraEditors.LabelControl lbl_Nombre;
        private DevExpress.XtraEditors.TextEdit txtEdit_Nombre;
        private DevExpress.XtraEditors.LabelControl lbl_SegundoNombre;
        private DevExpress.XtraEditors.TextEdit txtEdit_SegundoNombre;
        private DevExpress.XtraEditors.LabelControl lbl_Apellido;
        private DevExpress.XtraEditors.TextEdit txtEdit_Apellido;
        private DevExpress.XtraEditors.LabelControl lbl_SegundoApellido;
        private DevExpress.XtraEditors.TextEdit txtEdit_SegundoApellido;
        private DevExpress.XtraEditors.SimpleButton btn_Aceptar;
        private DevExpress.XtraEditors.SimpleButton btn_Cancelar;
    }
}
