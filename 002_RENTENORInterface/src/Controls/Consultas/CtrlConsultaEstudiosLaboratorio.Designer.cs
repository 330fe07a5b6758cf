namespace RENTENOR.Interface.Controls.Consultas
{
    partial class CtrlConsultaEstudiosLaboratorio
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
            this.gc_EstudiosDeLaboratorio = new DevExpress.XtraEditors.GroupControl();
            this.memoEdit_EstudiosDeLaboratorio = new DevExpress.XtraEditors.MemoEdit();
            this.gc_Resultados = new DevExpress.XtraEditors.GroupControl();
            this.memoEdit_Resultados = new DevExpress.XtraEditors.MemoEdit();
            this.gc_Estudios = new DevExpress.XtraEditors.GroupControl();
            this.lbl_Catalogo = new DevExpress.XtraEditors.LabelControl();
            this.lue_Catalogo = new DevExpress.XtraEditors.LookUpEdit();
            this.lbl_Notas = new DevExpress.XtraEditors.LabelControl();
            this.txtEdit_Notas = new DevExpress.XtraEditors.TextEdit();
            this.btn_Agregar = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Eliminar = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl_Estudios = new DevExpress.XtraGrid.GridControl();
            this.gridView_Estudios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gc_Estudios.SuspendLayout();
            this.SuspendLayout();
            // 
            // gc_EstudiosDeLaboratorio
            // 
            this.gc_EstudiosDeLaboratorio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gc_EstudiosDeLaboratorio.Controls.Add(this.memoEdit_EstudiosDeLaboratorio);
            this.gc_EstudiosDeLaboratorio.Location = new System.Drawing.Point(5, 303);
            this.gc_EstudiosDeLaboratorio.Name = "gc_EstudiosDeLaboratorio";
            this.gc_EstudiosDeLaboratorio.Size = new System.Drawing.Size(412, 190);
            this.gc_EstudiosDeLaboratorio.TabIndex = 1;
            this.gc_EstudiosDeLaboratorio.Text = "Estudios Solicitados (Indicaciones)";
            // 
            // memoEdit_EstudiosDeLaboratorio
            // 
            this.memoEdit_EstudiosDeLaboratorio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit_EstudiosDeLaboratorio.Location = new System.Drawing.Point(2, 21);
            this.memoEdit_EstudiosDeLaboratorio.Size = new System.Drawing.Size(408, 167);
            this.memoEdit_EstudiosDeLaboratorio.Name = "memoEdit_EstudiosDeLaboratorio";
            this.memoEdit_EstudiosDeLaboratorio.TabIndex = 0;
            this.memoEdit_EstudiosDeLaboratorio.TextChanged += new System.EventHandler(this.DatosModificados);
            // 
            // gc_Resultados
            // 
            this.gc_Resultados.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gc_Resultados.Controls.Add(this.memoEdit_Resultados);
            this.gc_Resultados.Location = new System.Drawing.Point(423, 303);
            this.gc_Resultados.Name = "gc_Resultados";
            this.gc_Resultados.Size = new System.Drawing.Size(413, 190);
            this.gc_Resultados.TabIndex = 2;
            this.gc_Resultados.Text = "Resultados";
            // 
            // memoEdit_Resultados
            // 
            this.memoEdit_Resultados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit_Resultados.Location = new System.Drawing.Point(2, 21);
            this.memoEdit_Resultados.Size = new System.Drawing.Size(409, 167);
            this.memoEdit_Resultados.Name = "memoEdit_Resultados";
            this.memoEdit_Resultados.TabIndex = 0;
            this.memoEdit_Resultados.TextChanged += new System.EventHandler(this.DatosModificados);
            // 
            // gc_Estudios
            // 
            this.gc_Estudios.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gc_Estudios.Controls.Add(this.lbl_Catalogo);
            this.gc_Estudios.Controls.Add(this.lue_Catalogo);
            this.gc_Estudios.Controls.Add(this.lbl_Notas);
            this.gc_Estudios.Controls.Add(this.txtEdit_Notas);
            this.gc_Estudios.Controls.Add(this.btn_Agregar);
            this.gc_Estudios.Controls.Add(this.btn_Eliminar);
            this.gc_Estudios.Controls.Add(this.gridControl_Estudios);
            this.gc_Estudios.Location = new System.Drawing.Point(5, 5);
            this.gc_Estudios.Name = "gc_Estudios";
            this.gc_Estudios.Size = new System.Drawing.Size(831, 292);
            this.gc_Estudios.TabIndex = 0;
            this.gc_Estudios.Text = "Estudios de Laboratorio de la consulta";
            // 
            // lbl_Catalogo
            // 
            this.lbl_Catalogo.Location = new System.Drawing.Point(8, 29);
            this.lbl_Catalogo.Name = "lbl_Catalogo";
            this.lbl_Catalogo.Text = "Estudio:";
            // 
            // lue_Catalogo
            // 
            this.lue_Catalogo.Location = new System.Drawing.Point(75, 26);
            this.lue_Catalogo.Name = "lue_Catalogo";
            this.lue_Catalogo.Size = new System.Drawing.Size(230, 20);
            this.lue_Catalogo.TabIndex = 0;
            // 
            // lbl_Notas
            // 
            this.lbl_Notas.Location = new System.Drawing.Point(315, 29);
            this.lbl_Notas.Name = "lbl_Notas";
            this.lbl_Notas.Text = "Notas:";
            // 
            // txtEdit_Notas
            // 
            this.txtEdit_Notas.Location = new System.Drawing.Point(355, 26);
            this.txtEdit_Notas.Name = "txtEdit_Notas";
            this.txtEdit_Notas.Size = new System.Drawing.Size(270, 20);
            this.txtEdit_Notas.TabIndex = 1;
            // 
            // btn_Agregar
            // 
            this.btn_Agregar.Image = global::RENTENOR.Interface.Properties.Resources.Add_16x16;
            this.btn_Agregar.Location = new System.Drawing.Point(635, 24);
            this.btn_Agregar.Name = "btn_Agregar";
            this.btn_Agregar.Size = new System.Drawing.Size(90, 23);
            this.btn_Agregar.TabIndex = 2;
            this.btn_Agregar.Text = "Agregar";
            this.btn_Agregar.Click += new System.EventHandler(this.BtnAgregarClick);
            // 
            // btn_Eliminar
            // 
            this.btn_Eliminar.Image = global::RENTENOR.Interface.Properties.Resources.Delete_16x16;
            this.btn_Eliminar.Location = new System.Drawing.Point(731, 24);
            this.btn_Eliminar.Name = "btn_Eliminar";
            this.btn_Eliminar.Size = new System.Drawing.Size(90, 23);
            this.btn_Eliminar.TabIndex = 3;
            this.btn_Eliminar.Text = "Eliminar";
            this.btn_Eliminar.Click += new System.EventHandler(this.BtnEliminarClick);
            // 
            // gridControl_Estudios
            // 
            this.gridControl_Estudios.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl_Estudios.Location = new System.Drawing.Point(5, 52);
            this.gridControl_Estudios.MainView = this.gridView_Estudios;
            this.gridControl_Estudios.Name = "gridControl_Estudios";
            this.gridControl_Estudios.Size = new System.Drawing.Size(821, 235);
            this.gridControl_Estudios.TabIndex = 4;
            this.gridControl_Estudios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Estudios});
            // 
            // gridView_Estudios
            // 
            this.gridView_Estudios.GridControl = this.gridControl_Estudios;
            this.gridView_Estudios.Name = "gridView_Estudios";
            this.gridView_Estudios.OptionsBehavior.Editable = false;
            this.gridView_Estudios.OptionsView.ShowGroupPanel = false;
            // 
            // CtrlConsultaEstudiosLaboratorio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_EstudiosDeLaboratorio);
            this.Controls.Add(this.gc_Resultados);
            this.Controls.Add(this.gc_Estudios);
            this.Name = "CtrlConsultaEstudiosLaboratorio";
            this.Size = new System.Drawing.Size(841, 498);
            this.gc_Estudios.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gc_EstudiosDeLaboratorio;
        private DevExpress.XtraEditors.MemoEdit memoEdit_EstudiosDeLaboratorio;
        private DevExpress.XtraEditors.GroupControl gc_Resultados;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Resultados;
        private DevExpress.XtraEditors.GroupControl gc_Estudios;
        private DevExpress.XtraEditors.LabelControl lbl_Catalogo;
        private DevExpress.XtraEditors.LookUpEdit lue_Catalogo;
        private DevExpress.XtraEditors.LabelControl lbl_Notas;
        private DevExpress.XtraEditors.TextEdit txtEdit_Notas;
        private DevExpress.XtraEditors.SimpleButton btn_Agregar;
        private DevExpress.XtraEditors.SimpleButton btn_Eliminar;
        private DevExpress.XtraGrid.GridControl gridControl_Estudios;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Estudios;
    }
}
