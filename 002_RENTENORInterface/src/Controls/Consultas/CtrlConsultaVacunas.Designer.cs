namespace RENTENOR.Interface.Controls.Consultas
{
    partial class CtrlConsultaVacunas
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
            this.gc_Vacunas = new DevExpress.XtraEditors.GroupControl();
            this.lbl_Catalogo = new DevExpress.XtraEditors.LabelControl();
            this.lue_Catalogo = new DevExpress.XtraEditors.LookUpEdit();
            this.lbl_Notas = new DevExpress.XtraEditors.LabelControl();
            this.txtEdit_Notas = new DevExpress.XtraEditors.TextEdit();
            this.btn_Agregar = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Eliminar = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl_Vacunas = new DevExpress.XtraGrid.GridControl();
            this.gridView_Vacunas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gc_Vacunas.SuspendLayout();
            this.SuspendLayout();
            // 
            // gc_Vacunas
            // 
            this.gc_Vacunas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gc_Vacunas.Controls.Add(this.lbl_Catalogo);
            this.gc_Vacunas.Controls.Add(this.lue_Catalogo);
            this.gc_Vacunas.Controls.Add(this.lbl_Notas);
            this.gc_Vacunas.Controls.Add(this.txtEdit_Notas);
            this.gc_Vacunas.Controls.Add(this.btn_Agregar);
            this.gc_Vacunas.Controls.Add(this.btn_Eliminar);
            this.gc_Vacunas.Controls.Add(this.gridControl_Vacunas);
            this.gc_Vacunas.Location = new System.Drawing.Point(5, 5);
            this.gc_Vacunas.Name = "gc_Vacunas";
            this.gc_Vacunas.Size = new System.Drawing.Size(831, 488);
            this.gc_Vacunas.TabIndex = 0;
            this.gc_Vacunas.Text = "Vacunas aplicadas en la consulta";
            // 
            // lbl_Catalogo
            // 
            this.lbl_Catalogo.Location = new System.Drawing.Point(8, 29);
            this.lbl_Catalogo.Name = "lbl_Catalogo";
            this.lbl_Catalogo.Text = "Vacuna:";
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
            // gridControl_Vacunas
            // 
            this.gridControl_Vacunas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl_Vacunas.Location = new System.Drawing.Point(5, 52);
            this.gridControl_Vacunas.MainView = this.gridView_Vacunas;
            this.gridControl_Vacunas.Name = "gridControl_Vacunas";
            this.gridControl_Vacunas.Size = new System.Drawing.Size(821, 431);
            this.gridControl_Vacunas.TabIndex = 4;
            this.gridControl_Vacunas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Vacunas});
            // 
            // gridView_Vacunas
            // 
            this.gridView_Vacunas.GridControl = this.gridControl_Vacunas;
            this.gridView_Vacunas.Name = "gridView_Vacunas";
            this.gridView_Vacunas.OptionsBehavior.Editable = false;
            this.gridView_Vacunas.OptionsView.ShowGroupPanel = false;
            // 
            // CtrlConsultaVacunas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_Vacunas);
            this.Name = "CtrlConsultaVacunas";
            this.Size = new System.Drawing.Size(841, 498);
            this.gc_Vacunas.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gc_Vacunas;
        private DevExpress.XtraEditors.LabelControl lbl_Catalogo;
        private DevExpress.XtraEditors.LookUpEdit lue_Catalogo;
        private DevExpress.XtraEditors.LabelControl lbl_Notas;
        private DevExpress.XtraEditors.TextEdit txtEdit_Notas;
        private DevExpress.XtraEditors.SimpleButton btn_Agregar;
        private DevExpress.XtraEditors.SimpleButton btn_Eliminar;
        private DevExpress.XtraGrid.GridControl gridControl_Vacunas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Vacunas;
    }
}
