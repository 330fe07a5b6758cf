namespace RENTENOR.Interface.Controls.Pacientes
{
    partial class CtrlIncapacidad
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.gc_Incapacidad = new DevExpress.XtraEditors.GroupControl();
            this.lbl_Folio = new DevExpress.XtraEditors.LabelControl();
            this.txtEdit_Folio = new DevExpress.XtraEditors.TextEdit();
            this.lbl_FechaInicial = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_FechaInicial = new DevExpress.XtraEditors.DateEdit();
            this.lbl_FechaFinal = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit_FechaFinal = new DevExpress.XtraEditors.DateEdit();
            this.lbl_Notas = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit_Notas = new DevExpress.XtraEditors.MemoEdit();
            this.btn_Nueva = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Guardar = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Eliminar = new DevExpress.XtraEditors.SimpleButton();
            this.gc_Lista = new DevExpress.XtraEditors.GroupControl();
            this.gridControl_Incapacidades = new DevExpress.XtraGrid.GridControl();
            this.gridView_Incapacidades = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gc_Incapacidad.SuspendLayout();
            this.gc_Lista.SuspendLayout();
            this.SuspendLayout();
            // 
            // gc_Incapacidad
            // 
            this.gc_Incapacidad.Controls.Add(this.lbl_Folio);
            this.gc_Incapacidad.Controls.Add(this.txtEdit_Folio);
            this.gc_Incapacidad.Controls.Add(this.lbl_FechaInicial);
            this.gc_Incapacidad.Controls.Add(this.dateEdit_FechaInicial);
            this.gc_Incapacidad.Controls.Add(this.lbl_FechaFinal);
            this.gc_Incapacidad.Controls.Add(this.dateEdit_FechaFinal);
            this.gc_Incapacidad.Controls.Add(this.lbl_Notas);
            this.gc_Incapacidad.Controls.Add(this.memoEdit_Notas);
            this.gc_Incapacidad.Controls.Add(this.btn_Nueva);
            this.gc_Incapacidad.Controls.Add(this.btn_Guardar);
            this.gc_Incapacidad.Controls.Add(this.btn_Eliminar);
            this.gc_Incapacidad.Dock = System.Windows.Forms.DockStyle.Top;
            this.gc_Incapacidad.Location = new System.Drawing.Point(2, 2);
            this.gc_Incapacidad.Name = "gc_Incapacidad";
            this.gc_Incapacidad.Size = new System.Drawing.Size(1023, 195);
            this.gc_Incapacidad.TabIndex = 0;
            this.gc_Incapacidad.Text = "Incapacidad";
            // 
            // lbl_Folio
            // 
            this.lbl_Folio.Location = new System.Drawing.Point(8, 32);
            this.lbl_Folio.Name = "lbl_Folio";
            this.lbl_Folio.Text = "Folio:";
            // 
            // txtEdit_Folio
            // 
            this.txtEdit_Folio.Location = new System.Drawing.Point(90, 29);
            this.txtEdit_Folio.Name = "txtEdit_Folio";
            this.txtEdit_Folio.Properties.ReadOnly = true;
            this.txtEdit_Folio.Size = new System.Drawing.Size(110, 20);
            this.txtEdit_Folio.TabIndex = 0;
            // 
            // lbl_FechaInicial
            // 
            this.lbl_FechaInicial.Location = new System.Drawing.Point(8, 62);
            this.lbl_FechaInicial.Name = "lbl_FechaInicial";
            this.lbl_FechaInicial.Text = "Fecha Inicial:";
            // 
            // dateEdit_FechaInicial
            // 
            this.dateEdit_FechaInicial.EditValue = null;
            this.dateEdit_FechaInicial.Location = new System.Drawing.Point(90, 59);
            this.dateEdit_FechaInicial.Name = "dateEdit_FechaInicial";
            this.dateEdit_FechaInicial.Size = new System.Drawing.Size(110, 20);
            this.dateEdit_FechaInicial.TabIndex = 1;
            // 
            // lbl_FechaFinal
            // 
            this.lbl_FechaFinal.Location = new System.Drawing.Point(8, 92);
            this.lbl_FechaFinal.Name = "lbl_FechaFinal";
            this.lbl_FechaFinal.Text = "Fecha Final:";
            // 
            // dateEdit_FechaFinal
            // 
            this.dateEdit_FechaFinal.EditValue = null;
            this.dateEdit_FechaFinal.Location = new System.Drawing.Point(90, 89);
            this.dateEdit_FechaFinal.Name = "dateEdit_FechaFinal";
            this.dateEdit_FechaFinal.Size = new System.Drawing.Size(110, 20);
            this.dateEdit_FechaFinal.TabIndex = 2;
            // 
            // lbl_Notas
            // 
            this.lbl_Notas.Location = new System.Drawing.Point(220, 32);
            this.lbl_Notas.Name = "lbl_Notas";
            this.lbl_Notas.Text = "Notas:";
            // 
            // memoEdit_Notas
            // 
            this.memoEdit_Notas.Location = new System.Drawing.Point(260, 29);
            this.memoEdit_Notas.Name = "memoEdit_Notas";
            this.memoEdit_Notas.Size = new System.Drawing.Size(500, 120);
            this.memoEdit_Notas.TabIndex = 3;
            // 
            // btn_Nueva
            // 
            this.btn_Nueva.Location = new System.Drawing.Point(8, 158);
            this.btn_Nueva.Name = "btn_Nueva";
            this.btn_Nueva.Size = new System.Drawing.Size(120, 30);
            this.btn_Nueva.TabIndex = 4;
            this.btn_Nueva.Text = "Nueva";
            this.btn_Nueva.Click += new System.EventHandler(this.BtnNuevaClick);
            // 
            // btn_Guardar
            // 
            this.btn_Guardar.Location = new System.Drawing.Point(135, 158);
            this.btn_Guardar.Name = "btn_Guardar";
            this.btn_Guardar.Size = new System.Drawing.Size(120, 30);
            this.btn_Guardar.TabIndex = 5;
            this.btn_Guardar.Text = "Guardar Incapacidad";
            this.btn_Guardar.Click += new System.EventHandler(this.BtnGuardarClick);
            // 
            // btn_Eliminar
            // 
            this.btn_Eliminar.Location = new System.Drawing.Point(262, 158);
            this.btn_Eliminar.Name = "btn_Eliminar";
            this.btn_Eliminar.Size = new System.Drawing.Size(120, 30);
            this.btn_Eliminar.TabIndex = 6;
            this.btn_Eliminar.Text = "Eliminar";
            this.btn_Eliminar.Click += new System.EventHandler(this.BtnEliminarClick);
            // 
            // gc_Lista
            // 
            this.gc_Lista.Controls.Add(this.gridControl_Incapacidades);
            this.gc_Lista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Lista.Location = new System.Drawing.Point(2, 197);
            this.gc_Lista.Name = "gc_Lista";
            this.gc_Lista.Size = new System.Drawing.Size(1023, 306);
            this.gc_Lista.TabIndex = 1;
            this.gc_Lista.Text = "Incapacidades del Paciente (doble clic para abrir)";
            // 
            // gridControl_Incapacidades
            // 
            this.gridControl_Incapacidades.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Incapacidades.MainView = this.gridView_Incapacidades;
            this.gridControl_Incapacidades.Name = "gridControl_Incapacidades";
            this.gridControl_Incapacidades.TabIndex = 0;
            this.gridControl_Incapacidades.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Incapacidades});
            this.gridControl_Incapacidades.DoubleClick += new System.EventHandler(this.GridViewIncapacidadesDoubleClick);
            // 
            // gridView_Incapacidades
            // 
            this.gridView_Incapacidades.GridControl = this.gridControl_Incapacidades;
            this.gridView_Incapacidades.Name = "gridView_Incapacidades";
            this.gridView_Incapacidades.OptionsBehavior.Editable = false;
            this.gridView_Incapacidades.OptionsView.ShowGroupPanel = false;
            // 
            // CtrlIncapacidad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_Lista);
            this.Controls.Add(this.gc_Incapacidad);
            this.Name = "CtrlIncapacidad";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Size = new System.Drawing.Size(1027, 505);
            this.gc_Incapacidad.ResumeLayout(false);
            this.gc_Lista.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gc_Incapacidad;
        private DevExpress.XtraEditors.LabelControl lbl_Folio;
        private DevExpress.XtraEditors.TextEdit txtEdit_Folio;
        private DevExpress.XtraEditors.LabelControl lbl_FechaInicial;
        private DevExpress.XtraEditors.DateEdit dateEdit_FechaInicial;
        private DevExpress.XtraEditors.LabelControl lbl_FechaFinal;
        private DevExpress.XtraEditors.DateEdit dateEdit_FechaFinal;
        private DevExpress.XtraEditors.LabelControl lbl_Notas;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Notas;
        private DevExpress.XtraEditors.SimpleButton btn_Nueva;
        private DevExpress.XtraEditors.SimpleButton btn_Guardar;
        private DevExpress.XtraEditors.SimpleButton btn_Eliminar;
        private DevExpress.XtraEditors.GroupControl gc_Lista;
        private DevExpress.XtraGrid.GridControl gridControl_Incapacidades;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Incapacidades;
    }
}
