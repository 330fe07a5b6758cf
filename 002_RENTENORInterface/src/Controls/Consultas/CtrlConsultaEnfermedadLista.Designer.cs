namespace RENTENOR.Interface.Controls.Consultas
{
    partial class CtrlConsultaEnfermedadLista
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
            this.gc_Diagnostico = new DevExpress.XtraEditors.GroupControl();
            this.lbl_Buscar = new DevExpress.XtraEditors.LabelControl();
            this.txtEdit_Buscar = new DevExpress.XtraEditors.TextEdit();
            this.btn_Buscar = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_Cie = new DevExpress.XtraEditors.LabelControl();
            this.lue_Cie = new DevExpress.XtraEditors.LookUpEdit();
            this.lbl_Observaciones = new DevExpress.XtraEditors.LabelControl();
            this.txtEdit_Observaciones = new DevExpress.XtraEditors.TextEdit();
            this.btn_Agregar = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Eliminar = new DevExpress.XtraEditors.SimpleButton();
            this.gc_Enfermedades = new DevExpress.XtraEditors.GroupControl();
            this.gridControl_Enfermedades = new DevExpress.XtraGrid.GridControl();
            this.gridView_Enfermedades = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gc_Diagnostico.SuspendLayout();
            this.gc_Enfermedades.SuspendLayout();
            this.SuspendLayout();
            // 
            // gc_Diagnostico
            // 
            this.gc_Diagnostico.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gc_Diagnostico.Controls.Add(this.lbl_Buscar);
            this.gc_Diagnostico.Controls.Add(this.txtEdit_Buscar);
            this.gc_Diagnostico.Controls.Add(this.btn_Buscar);
            this.gc_Diagnostico.Controls.Add(this.lbl_Cie);
            this.gc_Diagnostico.Controls.Add(this.lue_Cie);
            this.gc_Diagnostico.Controls.Add(this.lbl_Observaciones);
            this.gc_Diagnostico.Controls.Add(this.txtEdit_Observaciones);
            this.gc_Diagnostico.Controls.Add(this.btn_Agregar);
            this.gc_Diagnostico.Controls.Add(this.btn_Eliminar);
            this.gc_Diagnostico.Location = new System.Drawing.Point(5, 5);
            this.gc_Diagnostico.Name = "gc_Diagnostico";
            this.gc_Diagnostico.Size = new System.Drawing.Size(827, 118);
            this.gc_Diagnostico.TabIndex = 0;
            this.gc_Diagnostico.Text = "Agregar Diagnóstico";
            // 
            // lbl_Buscar
            // 
            this.lbl_Buscar.Location = new System.Drawing.Point(8, 29);
            this.lbl_Buscar.Name = "lbl_Buscar";
            this.lbl_Buscar.Text = "Buscar (código o descripción):";
            // 
            // txtEdit_Buscar
            // 
            this.txtEdit_Buscar.Location = new System.Drawing.Point(175, 26);
            this.txtEdit_Buscar.Name = "txtEdit_Buscar";
            this.txtEdit_Buscar.Size = new System.Drawing.Size(250, 20);
            this.txtEdit_Buscar.TabIndex = 0;
            this.txtEdit_Buscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtEditBuscarKeyDown);
            // 
            // btn_Buscar
            // 
            this.btn_Buscar.Location = new System.Drawing.Point(435, 24);
            this.btn_Buscar.Name = "btn_Buscar";
            this.btn_Buscar.Size = new System.Drawing.Size(90, 23);
            this.btn_Buscar.TabIndex = 1;
            this.btn_Buscar.Text = "Buscar";
            this.btn_Buscar.Click += new System.EventHandler(this.BtnBuscarClick);
            // 
            // lbl_Cie
            // 
            this.lbl_Cie.Location = new System.Drawing.Point(8, 59);
            this.lbl_Cie.Name = "lbl_Cie";
            this.lbl_Cie.Text = "Enfermedad (CIE):";
            // 
            // lue_Cie
            // 
            this.lue_Cie.Location = new System.Drawing.Point(175, 56);
            this.lue_Cie.Name = "lue_Cie";
            this.lue_Cie.Size = new System.Drawing.Size(350, 20);
            this.lue_Cie.TabIndex = 2;
            // 
            // lbl_Observaciones
            // 
            this.lbl_Observaciones.Location = new System.Drawing.Point(8, 89);
            this.lbl_Observaciones.Name = "lbl_Observaciones";
            this.lbl_Observaciones.Text = "Observaciones:";
            // 
            // txtEdit_Observaciones
            // 
            this.txtEdit_Observaciones.Location = new System.Drawing.Point(175, 86);
            this.txtEdit_Observaciones.Name = "txtEdit_Observaciones";
            this.txtEdit_Observaciones.Size = new System.Drawing.Size(350, 20);
            this.txtEdit_Observaciones.TabIndex = 3;
            // 
            // btn_Agregar
            // 
            this.btn_Agregar.Image = global::RENTENOR.Interface.Properties.Resources.Add_16x16;
            this.btn_Agregar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Agregar.Location = new System.Drawing.Point(635, 84);
            this.btn_Agregar.Name = "btn_Agregar";
            this.btn_Agregar.Size = new System.Drawing.Size(90, 23);
            this.btn_Agregar.TabIndex = 4;
            this.btn_Agregar.Text = "Agregar";
            this.btn_Agregar.Click += new System.EventHandler(this.BtnAgregarClick);
            // 
            // btn_Eliminar
            // 
            this.btn_Eliminar.Image = global::RENTENOR.Interface.Properties.Resources.Delete_16x16;
            this.btn_Eliminar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Eliminar.Location = new System.Drawing.Point(731, 84);
            this.btn_Eliminar.Name = "btn_Eliminar";
            this.btn_Eliminar.Size = new System.Drawing.Size(90, 23);
            this.btn_Eliminar.TabIndex = 5;
            this.btn_Eliminar.Text = "Eliminar";
            this.btn_Eliminar.Click += new System.EventHandler(this.BtnEliminarClick);
            // 
            // gc_Enfermedades
            // 
            this.gc_Enfermedades.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gc_Enfermedades.Controls.Add(this.gridControl_Enfermedades);
            this.gc_Enfermedades.Location = new System.Drawing.Point(5, 129);
            this.gc_Enfermedades.Name = "gc_Enfermedades";
            this.gc_Enfermedades.Size = new System.Drawing.Size(827, 360);
            this.gc_Enfermedades.TabIndex = 1;
            this.gc_Enfermedades.Text = "Enfermedades diagnosticadas en la consulta";
            // 
            // gridControl_Enfermedades
            // 
            this.gridControl_Enfermedades.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Enfermedades.MainView = this.gridView_Enfermedades;
            this.gridControl_Enfermedades.Name = "gridControl_Enfermedades";
            this.gridControl_Enfermedades.TabIndex = 0;
            this.gridControl_Enfermedades.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Enfermedades});
            // 
            // gridView_Enfermedades
            // 
            this.gridView_Enfermedades.GridControl = this.gridControl_Enfermedades;
            this.gridView_Enfermedades.Name = "gridView_Enfermedades";
            this.gridView_Enfermedades.OptionsBehavior.Editable = false;
            this.gridView_Enfermedades.OptionsView.ShowGroupPanel = false;
            // 
            // CtrlConsultaEnfermedadLista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_Diagnostico);
            this.Controls.Add(this.gc_Enfermedades);
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Name = "CtrlConsultaEnfermedadLista";
            this.Size = new System.Drawing.Size(837, 494);
            this.gc_Diagnostico.ResumeLayout(false);
            this.gc_Enfermedades.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gc_Diagnostico;
        private DevExpress.XtraEditors.LabelControl lbl_Buscar;
        private DevExpress.XtraEditors.TextEdit txtEdit_Buscar;
        private DevExpress.XtraEditors.SimpleButton btn_Buscar;
        private DevExpress.XtraEditors.LabelControl lbl_Cie;
        private DevExpress.XtraEditors.LookUpEdit lue_Cie;
        private DevExpress.XtraEditors.LabelControl lbl_Observaciones;
        private DevExpress.XtraEditors.TextEdit txtEdit_Observaciones;
        private DevExpress.XtraEditors.SimpleButton btn_Agregar;
        private DevExpress.XtraEditors.SimpleButton btn_Eliminar;
        private DevExpress.XtraEditors.GroupControl gc_Enfermedades;
        private DevExpress.XtraGrid.GridControl gridControl_Enfermedades;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Enfermedades;
    }
}
