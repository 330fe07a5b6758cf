namespace RENTENOR.Interface.Controls.Consultas
{
    partial class CtrlConsultaFotografias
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
            this.gc_Agregar = new DevExpress.XtraEditors.GroupControl();
            this.lbl_Nombre = new DevExpress.XtraEditors.LabelControl();
            this.txtEdit_Nombre = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Notas = new DevExpress.XtraEditors.LabelControl();
            this.txtEdit_Notas = new DevExpress.XtraEditors.TextEdit();
            this.btn_Agregar = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Eliminar = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Ver = new DevExpress.XtraEditors.SimpleButton();
            this.gc_Fotografias = new DevExpress.XtraEditors.GroupControl();
            this.gridControl_Fotografias = new DevExpress.XtraGrid.GridControl();
            this.gridView_Fotografias = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gc_Vista = new DevExpress.XtraEditors.GroupControl();
            this.ctrlImageViewer2_Vista = new RENTENOR.Interface.Controls.Shared.CtrlImageViewer2();
            this.gc_Agregar.SuspendLayout();
            this.gc_Fotografias.SuspendLayout();
            this.gc_Vista.SuspendLayout();
            this.SuspendLayout();
            // 
            // gc_Agregar
            // 
            this.gc_Agregar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gc_Agregar.Controls.Add(this.lbl_Nombre);
            this.gc_Agregar.Controls.Add(this.txtEdit_Nombre);
            this.gc_Agregar.Controls.Add(this.lbl_Notas);
            this.gc_Agregar.Controls.Add(this.txtEdit_Notas);
            this.gc_Agregar.Controls.Add(this.btn_Agregar);
            this.gc_Agregar.Controls.Add(this.btn_Eliminar);
            this.gc_Agregar.Controls.Add(this.btn_Ver);
            this.gc_Agregar.Location = new System.Drawing.Point(5, 5);
            this.gc_Agregar.Name = "gc_Agregar";
            this.gc_Agregar.Size = new System.Drawing.Size(831, 58);
            this.gc_Agregar.TabIndex = 0;
            this.gc_Agregar.Text = "Imágenes de la Consulta";
            // 
            // lbl_Nombre
            // 
            this.lbl_Nombre.Location = new System.Drawing.Point(8, 29);
            this.lbl_Nombre.Name = "lbl_Nombre";
            this.lbl_Nombre.Text = "Nombre:";
            // 
            // txtEdit_Nombre
            // 
            this.txtEdit_Nombre.Location = new System.Drawing.Point(60, 26);
            this.txtEdit_Nombre.Name = "txtEdit_Nombre";
            this.txtEdit_Nombre.Size = new System.Drawing.Size(200, 20);
            this.txtEdit_Nombre.TabIndex = 0;
            // 
            // lbl_Notas
            // 
            this.lbl_Notas.Location = new System.Drawing.Point(270, 29);
            this.lbl_Notas.Name = "lbl_Notas";
            this.lbl_Notas.Text = "Notas:";
            // 
            // txtEdit_Notas
            // 
            this.txtEdit_Notas.Location = new System.Drawing.Point(310, 26);
            this.txtEdit_Notas.Name = "txtEdit_Notas";
            this.txtEdit_Notas.Size = new System.Drawing.Size(220, 20);
            this.txtEdit_Notas.TabIndex = 1;
            // 
            // btn_Agregar
            // 
            this.btn_Agregar.Image = global::RENTENOR.Interface.Properties.Resources.Add_16x16;
            this.btn_Agregar.Location = new System.Drawing.Point(540, 24);
            this.btn_Agregar.Name = "btn_Agregar";
            this.btn_Agregar.Size = new System.Drawing.Size(90, 23);
            this.btn_Agregar.TabIndex = 2;
            this.btn_Agregar.Text = "Agregar";
            this.btn_Agregar.Click += new System.EventHandler(this.BtnAgregarClick);
            // 
            // btn_Eliminar
            // 
            this.btn_Eliminar.Image = global::RENTENOR.Interface.Properties.Resources.Delete_16x16;
            this.btn_Eliminar.Location = new System.Drawing.Point(636, 24);
            this.btn_Eliminar.Name = "btn_Eliminar";
            this.btn_Eliminar.Size = new System.Drawing.Size(90, 23);
            this.btn_Eliminar.TabIndex = 3;
            this.btn_Eliminar.Text = "Eliminar";
            this.btn_Eliminar.Click += new System.EventHandler(this.BtnEliminarClick);
            // 
            // btn_Ver
            // 
            this.btn_Ver.Image = global::RENTENOR.Interface.Properties.Resources.folder_explore_16;
            this.btn_Ver.Location = new System.Drawing.Point(732, 24);
            this.btn_Ver.Name = "btn_Ver";
            this.btn_Ver.Size = new System.Drawing.Size(90, 23);
            this.btn_Ver.TabIndex = 4;
            this.btn_Ver.Text = "Ver Imagen";
            this.btn_Ver.Click += new System.EventHandler(this.BtnVerClick);
            // 
            // gc_Fotografias
            // 
            this.gc_Fotografias.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gc_Fotografias.Controls.Add(this.gridControl_Fotografias);
            this.gc_Fotografias.Location = new System.Drawing.Point(5, 69);
            this.gc_Fotografias.Name = "gc_Fotografias";
            this.gc_Fotografias.Size = new System.Drawing.Size(400, 424);
            this.gc_Fotografias.TabIndex = 1;
            this.gc_Fotografias.Text = "Lista de Imágenes";
            // 
            // gridControl_Fotografias
            // 
            this.gridControl_Fotografias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_Fotografias.MainView = this.gridView_Fotografias;
            this.gridControl_Fotografias.Name = "gridControl_Fotografias";
            this.gridControl_Fotografias.TabIndex = 0;
            this.gridControl_Fotografias.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Fotografias});
            this.gridControl_Fotografias.DoubleClick += new System.EventHandler(this.BtnVerClick);
            // 
            // gridView_Fotografias
            // 
            this.gridView_Fotografias.GridControl = this.gridControl_Fotografias;
            this.gridView_Fotografias.Name = "gridView_Fotografias";
            this.gridView_Fotografias.OptionsBehavior.Editable = false;
            this.gridView_Fotografias.OptionsView.ShowGroupPanel = false;
            this.gridView_Fotografias.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.GridViewFotografiasFocusedRowChanged);
            // 
            // gc_Vista
            // 
            this.gc_Vista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gc_Vista.Controls.Add(this.ctrlImageViewer2_Vista);
            this.gc_Vista.Location = new System.Drawing.Point(411, 69);
            this.gc_Vista.Name = "gc_Vista";
            this.gc_Vista.Size = new System.Drawing.Size(425, 424);
            this.gc_Vista.TabIndex = 2;
            this.gc_Vista.Text = "Vista Previa";
            // 
            // ctrlImageViewer2_Vista
            // 
            this.ctrlImageViewer2_Vista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlImageViewer2_Vista.Name = "ctrlImageViewer2_Vista";
            this.ctrlImageViewer2_Vista.TabIndex = 0;
            // 
            // CtrlConsultaFotografias
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_Agregar);
            this.Controls.Add(this.gc_Fotografias);
            this.Controls.Add(this.gc_Vista);
            this.Name = "CtrlConsultaFotografias";
            this.Size = new System.Drawing.Size(841, 498);
            this.gc_Agregar.ResumeLayout(false);
            this.gc_Fotografias.ResumeLayout(false);
            this.gc_Vista.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gc_Agregar;
        private DevExpress.XtraEditors.LabelControl lbl_Nombre;
        private DevExpress.XtraEditors.TextEdit txtEdit_Nombre;
        private DevExpress.XtraEditors.LabelControl lbl_Notas;
        private DevExpress.XtraEditors.TextEdit txtEdit_Notas;
        private DevExpress.XtraEditors.SimpleButton btn_Agregar;
        private DevExpress.XtraEditors.SimpleButton btn_Eliminar;
        private DevExpress.XtraEditors.SimpleButton btn_Ver;
        private DevExpress.XtraEditors.GroupControl gc_Fotografias;
        private DevExpress.XtraGrid.GridControl gridControl_Fotografias;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Fotografias;
        private DevExpress.XtraEditors.GroupControl gc_Vista;
        private RENTENOR.Interface.Controls.Shared.CtrlImageViewer2 ctrlImageViewer2_Vista;
    }
}
