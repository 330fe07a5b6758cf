namespace RENTENOR.Interface.Pacientes
{
    partial class FrmDrug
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
            this.lbl_Name = new DevExpress.XtraEditors.LabelControl();
            this.cbo_Name = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbl_Category = new DevExpress.XtraEditors.LabelControl();
            this.cbo_Category = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbl_Toxiticy = new DevExpress.XtraEditors.LabelControl();
            this.txtEdit_Toxiticy = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Dependence = new DevExpress.XtraEditors.LabelControl();
            this.txtEdit_Dependence = new DevExpress.XtraEditors.TextEdit();
            this.lbl_OtherNames = new DevExpress.XtraEditors.LabelControl();
            this.txtEdit_OtherNames = new DevExpress.XtraEditors.TextEdit();
            this.lbl_StartDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_StartDate = new DevExpress.XtraEditors.DateEdit();
            this.lbl_EndDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_EndDate = new DevExpress.XtraEditors.DateEdit();
            this.lbl_Observaciones = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_Observaciones = new DevExpress.XtraEditors.MemoEdit();
            this.btn_Aceptar = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cancelar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // cbo_Name
            // 
            this.lbl_Name.Location = new System.Drawing.Point(15, 18);
            this.lbl_Name.Name = "lbl_Name";
            this.lbl_Name.Text = "Nombre:";
            this.cbo_Name.Location = new System.Drawing.Point(120, 15);
            this.cbo_Name.Name = "cbo_Name";
            this.cbo_Name.Size = new System.Drawing.Size(280, 20);
            this.cbo_Name.TabIndex = 0;
            // 
            // cbo_Category
            // 
            this.lbl_Category.Location = new System.Drawing.Point(15, 48);
            this.lbl_Category.Name = "lbl_Category";
            this.lbl_Category.Text = "Categoría:";
            this.cbo_Category.Location = new System.Drawing.Point(120, 45);
            this.cbo_Category.Name = "cbo_Category";
            this.cbo_Category.Size = new System.Drawing.Size(280, 20);
            this.cbo_Category.TabIndex = 1;
            // 
            // txtEdit_Toxiticy
            // 
            this.lbl_Toxiticy.Location = new System.Drawing.Point(15, 78);
            this.lbl_Toxiticy.Name = "lbl_Toxiticy";
            this.lbl_Toxiticy.Text = "Toxicidad:";
            this.txtEdit_Toxiticy.Location = new System.Drawing.Point(120, 75);
            this.txtEdit_Toxiticy.Name = "txtEdit_Toxiticy";
            this.txtEdit_Toxiticy.Size = new System.Drawing.Size(280, 20);
            this.txtEdit_Toxiticy.TabIndex = 2;
            // 
            // txtEdit_Dependence
            // 
            this.lbl_Dependence.Location = new System.Drawing.Point(15, 108);
            this.lbl_Dependence.Name = "lbl_Dependence";
            this.lbl_Dependence.Text = "Dependencia:";
            this.txtEdit_Dependence.Location = new System.Drawing.Point(120, 105);
            this.txtEdit_Dependence.Name = "txtEdit_Dependence";
            this.txtEdit_Dependence.Size = new System.Drawing.Size(280, 20);
            this.txtEdit_Dependence.TabIndex = 3;
            // 
            // txtEdit_OtherNames
            // 
            this.lbl_OtherNames.Location = new System.Drawing.Point(15, 138);
            this.lbl_OtherNames.Name = "lbl_OtherNames";
            this.lbl_OtherNames.Text = "Otros Nombres:";
            this.txtEdit_OtherNames.Location = new System.Drawing.Point(120, 135);
            this.txtEdit_OtherNames.Name = "txtEdit_OtherNames";
            this.txtEdit_OtherNames.Size = new System.Drawing.Size(280, 20);
            this.txtEdit_OtherNames.TabIndex = 4;
            // 
            // dateEdit_StartDate
            // 
            this.lbl_StartDate.Location = new System.Drawing.Point(15, 168);
            this.lbl_StartDate.Name = "lbl_StartDate";
            this.lbl_StartDate.Text = "Fecha de Inicio:";
            this.dateEdit_StartDate.Location = new System.Drawing.Point(120, 165);
            this.dateEdit_StartDate.Name = "dateEdit_StartDate";
            this.dateEdit_StartDate.Size = new System.Drawing.Size(150, 20);
            this.dateEdit_StartDate.TabIndex = 5;
            // 
            // dateEdit_EndDate
            // 
            this.lbl_EndDate.Location = new System.Drawing.Point(15, 198);
            this.lbl_EndDate.Name = "lbl_EndDate";
            this.lbl_EndDate.Text = "Fecha Final:";
            this.dateEdit_EndDate.Location = new System.Drawing.Point(120, 195);
            this.dateEdit_EndDate.Name = "dateEdit_EndDate";
            this.dateEdit_EndDate.Size = new System.Drawing.Size(150, 20);
            this.dateEdit_EndDate.TabIndex = 6;
            // 
            // memoEdit_Observaciones
            // 
            this.lbl_Observaciones.Location = new System.Drawing.Point(15, 228);
            this.lbl_Observaciones.Name = "lbl_Observaciones";
            this.lbl_Observaciones.Text = "Observaciones:";
            this.memoEdit_Observaciones.Location = new System.Drawing.Point(120, 225);
            this.memoEdit_Observaciones.Name = "memoEdit_Observaciones";
            this.memoEdit_Observaciones.Size = new System.Drawing.Size(280, 60);
            this.memoEdit_Observaciones.TabIndex = 7;
            // 
            // btn_Aceptar
            // 
            this.btn_Aceptar.Image = global::RENTENOR.Interface.Properties.Resources.dialog_ok_icon_16;
            this.btn_Aceptar.Location = new System.Drawing.Point(210, 300);
            this.btn_Aceptar.Name = "btn_Aceptar";
            this.btn_Aceptar.Size = new System.Drawing.Size(90, 28);
            this.btn_Aceptar.TabIndex = 8;
            this.btn_Aceptar.Text = "Aceptar";
            this.btn_Aceptar.Click += new System.EventHandler(this.BtnAceptarClick);
            // 
            // btn_Cancelar
            // 
            this.btn_Cancelar.Image = global::RENTENOR.Interface.Properties.Resources.Cancel_16x16;
            this.btn_Cancelar.Location = new System.Drawing.Point(310, 300);
            this.btn_Cancelar.Name = "btn_Cancelar";
            this.btn_Cancelar.Size = new System.Drawing.Size(90, 28);
            this.btn_Cancelar.TabIndex = 9;
            this.btn_Cancelar.Text = "Cancelar";
            this.btn_Cancelar.Click += new System.EventHandler(this.BtnCancelarClick);
            // 
            // FrmDrug
            // 
            this.AcceptButton = this.btn_Aceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancelar;
            this.ClientSize = new System.Drawing.Size(420, 340);
            this.Controls.Add(this.lbl_Name);
            this.Controls.Add(this.cbo_Name);
            this.Controls.Add(this.lbl_Category);
            this.Controls.Add(this.cbo_Category);
            this.Controls.Add(this.lbl_Toxiticy);
            this.Controls.Add(this.txtEdit_Toxiticy);
            this.Controls.Add(this.lbl_Dependence);
            this.Controls.Add(this.txtEdit_Dependence);
            this.Controls.Add(this.lbl_OtherNames);
            this.Controls.Add(this.txtEdit_OtherNames);
            this.Controls.Add(this.lbl_StartDate);
            this.Controls.Add(this.dateEdit_StartDate);
            this.Controls.Add(this.lbl_EndDate);
            this.Controls.Add(this.dateEdit_EndDate);
            this.Controls.Add(this.lbl_Observaciones);
            this.Controls.Add(this.memoEdit_Observaciones);
            this.Controls.Add(this.btn_Aceptar);
            this.Controls.Add(this.btn_Cancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDrug";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Agregar Droga";
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lbl_Name;
        private DevExpress.XtraEditors.ComboBoxEdit cbo_Name;
        private DevExpress.XtraEditors.LabelControl lbl_Category;
        private DevExpress.XtraEditors.ComboBoxEdit cbo_Category;
        private DevExpress.XtraEditors.LabelControl lbl_Toxiticy;
        private DevExpress.XtraEditors.TextEdit txtEdit_Toxiticy;
        private DevExpress.XtraEditors.LabelControl lbl_Dependence;
        private DevExpress.XtraEditors.TextEdit txtEdit_Dependence;
        private DevExpress.XtraEditors.LabelControl lbl_OtherNames;
        private DevExpress.XtraEditors.TextEdit txtEdit_OtherNames;
        private DevExpress.XtraEditors.LabelControl lbl_StartDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_StartDate;
        private DevExpress.XtraEditors.LabelControl lbl_EndDate;
        private DevExpress.XtraEditors.DateEdit dateEdit_EndDate;
        private DevExpress.XtraEditors.LabelControl lbl_Observaciones;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Observaciones;
        private DevExpress.XtraEditors.SimpleButton btn_Aceptar;
        private DevExpress.XtraEditors.SimpleButton btn_Cancelar;
    }
}
