namespace RENTENOR.Interface.Controls.Consultas
{
    partial class CtrlConsultaEvaluacion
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
            this.memoEdit_Diagnostico = new DevExpress.XtraEditors.MemoEdit();
            this.gc_Tratamiento = new DevExpress.XtraEditors.GroupControl();
            this.memoEdit_Tratamiento = new DevExpress.XtraEditors.MemoEdit();
            this.gc_Terapeutica = new DevExpress.XtraEditors.GroupControl();
            this.checkEdit_SplitRecetas = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabControl_Terapeutica = new DevExpress.XtraTab.XtraTabControl();
            this.xtp_Terapeutica1 = new DevExpress.XtraTab.XtraTabPage();
            this.memoEdit_Terapeutica1 = new DevExpress.XtraEditors.MemoEdit();
            this.xtp_Terapeutica2 = new DevExpress.XtraTab.XtraTabPage();
            this.memoEdit_Terapeutica2 = new DevExpress.XtraEditors.MemoEdit();
            this.xtp_Terapeutica3 = new DevExpress.XtraTab.XtraTabPage();
            this.memoEdit_Terapeutica3 = new DevExpress.XtraEditors.MemoEdit();
            this.xtp_Terapeutica4 = new DevExpress.XtraTab.XtraTabPage();
            this.memoEdit_Terapeutica4 = new DevExpress.XtraEditors.MemoEdit();
            this.xtp_Terapeutica5 = new DevExpress.XtraTab.XtraTabPage();
            this.memoEdit_Terapeutica5 = new DevExpress.XtraEditors.MemoEdit();
            this.gc_Medicamentos = new DevExpress.XtraEditors.GroupControl();
            this.lbl_Medicamento = new DevExpress.XtraEditors.LabelControl();
            this.lue_Medicamento = new DevExpress.XtraEditors.LookUpEdit();
            this.lbl_Dosis = new DevExpress.XtraEditors.LabelControl();
            this.txtEdit_Dosis = new DevExpress.XtraEditors.TextEdit();
            this.btn_AgregarMedicamento = new DevExpress.XtraEditors.SimpleButton();
            this.btn_EliminarMedicamento = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl_Medicamentos = new DevExpress.XtraGrid.GridControl();
            this.gridView_Medicamentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gc_Diagnostico.SuspendLayout();
            this.gc_Tratamiento.SuspendLayout();
            this.gc_Terapeutica.SuspendLayout();
            this.gc_Medicamentos.SuspendLayout();
            this.SuspendLayout();
            // 
            // gc_Diagnostico
            // 
            this.gc_Diagnostico.Controls.Add(this.memoEdit_Diagnostico);
            this.gc_Diagnostico.Location = new System.Drawing.Point(5, 5);
            this.gc_Diagnostico.Name = "gc_Diagnostico";
            this.gc_Diagnostico.Size = new System.Drawing.Size(412, 115);
            this.gc_Diagnostico.TabIndex = 0;
            this.gc_Diagnostico.Text = "Diagnóstico";
            // 
            // memoEdit_Diagnostico
            // 
            this.memoEdit_Diagnostico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit_Diagnostico.Location = new System.Drawing.Point(2, 21);
            this.memoEdit_Diagnostico.Size = new System.Drawing.Size(408, 92);
            this.memoEdit_Diagnostico.Name = "memoEdit_Diagnostico";
            this.memoEdit_Diagnostico.TabIndex = 0;
            this.memoEdit_Diagnostico.TextChanged += new System.EventHandler(this.DatosModificados);
            // 
            // gc_Tratamiento
            // 
            this.gc_Tratamiento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gc_Tratamiento.Controls.Add(this.memoEdit_Tratamiento);
            this.gc_Tratamiento.Location = new System.Drawing.Point(423, 5);
            this.gc_Tratamiento.Name = "gc_Tratamiento";
            this.gc_Tratamiento.Size = new System.Drawing.Size(413, 115);
            this.gc_Tratamiento.TabIndex = 1;
            this.gc_Tratamiento.Text = "Tratamiento";
            // 
            // memoEdit_Tratamiento
            // 
            this.memoEdit_Tratamiento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit_Tratamiento.Location = new System.Drawing.Point(2, 21);
            this.memoEdit_Tratamiento.Size = new System.Drawing.Size(409, 92);
            this.memoEdit_Tratamiento.Name = "memoEdit_Tratamiento";
            this.memoEdit_Tratamiento.TabIndex = 0;
            this.memoEdit_Tratamiento.TextChanged += new System.EventHandler(this.DatosModificados);
            // 
            // gc_Terapeutica
            // 
            this.gc_Terapeutica.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gc_Terapeutica.Controls.Add(this.checkEdit_SplitRecetas);
            this.gc_Terapeutica.Controls.Add(this.xtraTabControl_Terapeutica);
            this.gc_Terapeutica.Location = new System.Drawing.Point(5, 126);
            this.gc_Terapeutica.Name = "gc_Terapeutica";
            this.gc_Terapeutica.Size = new System.Drawing.Size(831, 180);
            this.gc_Terapeutica.TabIndex = 2;
            this.gc_Terapeutica.Text = "Terapéutica";
            // 
            // checkEdit_SplitRecetas
            // 
            this.checkEdit_SplitRecetas.Location = new System.Drawing.Point(8, 24);
            this.checkEdit_SplitRecetas.Name = "checkEdit_SplitRecetas";
            this.checkEdit_SplitRecetas.Properties.Caption = "Imprimir cada receta por separado";
            this.checkEdit_SplitRecetas.Size = new System.Drawing.Size(250, 19);
            this.checkEdit_SplitRecetas.TabIndex = 0;
            this.checkEdit_SplitRecetas.CheckedChanged += new System.EventHandler(this.DatosModificados);
            // 
            // xtraTabControl_Terapeutica
            // 
            this.xtraTabControl_Terapeutica.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl_Terapeutica.Location = new System.Drawing.Point(5, 48);
            this.xtraTabControl_Terapeutica.Name = "xtraTabControl_Terapeutica";
            this.xtraTabControl_Terapeutica.SelectedTabPage = this.xtp_Terapeutica1;
            this.xtraTabControl_Terapeutica.Size = new System.Drawing.Size(821, 127);
            this.xtraTabControl_Terapeutica.TabIndex = 1;
            this.xtraTabControl_Terapeutica.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtp_Terapeutica1,
            this.xtp_Terapeutica2,
            this.xtp_Terapeutica3,
            this.xtp_Terapeutica4,
            this.xtp_Terapeutica5});
            // 
            // xtp_Terapeutica1
            // 
            this.xtp_Terapeutica1.Controls.Add(this.memoEdit_Terapeutica1);
            this.xtp_Terapeutica1.Name = "xtp_Terapeutica1";
            this.xtp_Terapeutica1.Text = "Receta 1";
            // 
            // memoEdit_Terapeutica1
            // 
            this.memoEdit_Terapeutica1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit_Terapeutica1.Name = "memoEdit_Terapeutica1";
            this.memoEdit_Terapeutica1.TabIndex = 0;
            this.memoEdit_Terapeutica1.TextChanged += new System.EventHandler(this.DatosModificados);
            // 
            // xtp_Terapeutica2
            // 
            this.xtp_Terapeutica2.Controls.Add(this.memoEdit_Terapeutica2);
            this.xtp_Terapeutica2.Name = "xtp_Terapeutica2";
            this.xtp_Terapeutica2.Text = "Receta 2";
            // 
            // memoEdit_Terapeutica2
            // 
            this.memoEdit_Terapeutica2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit_Terapeutica2.Name = "memoEdit_Terapeutica2";
            this.memoEdit_Terapeutica2.TabIndex = 0;
            this.memoEdit_Terapeutica2.TextChanged += new System.EventHandler(this.DatosModificados);
            // 
            // xtp_Terapeutica3
            // 
            this.xtp_Terapeutica3.Controls.Add(this.memoEdit_Terapeutica3);
            this.xtp_Terapeutica3.Name = "xtp_Terapeutica3";
            this.xtp_Terapeutica3.Text = "Receta 3";
            // 
            // memoEdit_Terapeutica3
            // 
            this.memoEdit_Terapeutica3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit_Terapeutica3.Name = "memoEdit_Terapeutica3";
            this.memoEdit_Terapeutica3.TabIndex = 0;
            this.memoEdit_Terapeutica3.TextChanged += new System.EventHandler(this.DatosModificados);
            // 
            // xtp_Terapeutica4
            // 
            this.xtp_Terapeutica4.Controls.Add(this.memoEdit_Terapeutica4);
            this.xtp_Terapeutica4.Name = "xtp_Terapeutica4";
            this.xtp_Terapeutica4.Text = "Receta 4";
            // 
            // memoEdit_Terapeutica4
            // 
            this.memoEdit_Terapeutica4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit_Terapeutica4.Name = "memoEdit_Terapeutica4";
            this.memoEdit_Terapeutica4.TabIndex = 0;
            this.memoEdit_Terapeutica4.TextChanged += new System.EventHandler(this.DatosModificados);
            // 
            // xtp_Terapeutica5
            // 
            this.xtp_Terapeutica5.Controls.Add(this.memoEdit_Terapeutica5);
            this.xtp_Terapeutica5.Name = "xtp_Terapeutica5";
            this.xtp_Terapeutica5.Text = "Receta 5";
            // 
            // memoEdit_Terapeutica5
            // 
            this.memoEdit_Terapeutica5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit_Terapeutica5.Name = "memoEdit_Terapeutica5";
            this.memoEdit_Terapeutica5.TabIndex = 0;
            this.memoEdit_Terapeutica5.TextChanged += new System.EventHandler(this.DatosModificados);
            // 
            // gc_Medicamentos
            // 
            this.gc_Medicamentos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gc_Medicamentos.Controls.Add(this.lbl_Medicamento);
            this.gc_Medicamentos.Controls.Add(this.lue_Medicamento);
            this.gc_Medicamentos.Controls.Add(this.lbl_Dosis);
            this.gc_Medicamentos.Controls.Add(this.txtEdit_Dosis);
            this.gc_Medicamentos.Controls.Add(this.btn_AgregarMedicamento);
            this.gc_Medicamentos.Controls.Add(this.btn_EliminarMedicamento);
            this.gc_Medicamentos.Controls.Add(this.gridControl_Medicamentos);
            this.gc_Medicamentos.Location = new System.Drawing.Point(5, 312);
            this.gc_Medicamentos.Name = "gc_Medicamentos";
            this.gc_Medicamentos.Size = new System.Drawing.Size(831, 181);
            this.gc_Medicamentos.TabIndex = 3;
            this.gc_Medicamentos.Text = "Medicamentos";
            // 
            // lbl_Medicamento
            // 
            this.lbl_Medicamento.Location = new System.Drawing.Point(8, 29);
            this.lbl_Medicamento.Name = "lbl_Medicamento";
            this.lbl_Medicamento.Text = "Medicamento:";
            // 
            // lue_Medicamento
            // 
            this.lue_Medicamento.Location = new System.Drawing.Point(85, 26);
            this.lue_Medicamento.Name = "lue_Medicamento";
            this.lue_Medicamento.Size = new System.Drawing.Size(230, 20);
            this.lue_Medicamento.TabIndex = 0;
            this.lue_Medicamento.EditValueChanged += new System.EventHandler(this.LueMedicamentoEditValueChanged);
            // 
            // lbl_Dosis
            // 
            this.lbl_Dosis.Location = new System.Drawing.Point(325, 29);
            this.lbl_Dosis.Name = "lbl_Dosis";
            this.lbl_Dosis.Text = "Dosis:";
            // 
            // txtEdit_Dosis
            // 
            this.txtEdit_Dosis.Location = new System.Drawing.Point(365, 26);
            this.txtEdit_Dosis.Name = "txtEdit_Dosis";
            this.txtEdit_Dosis.Size = new System.Drawing.Size(260, 20);
            this.txtEdit_Dosis.TabIndex = 1;
            // 
            // btn_AgregarMedicamento
            // 
            this.btn_AgregarMedicamento.Image = global::RENTENOR.Interface.Properties.Resources.Add_16x16;
            this.btn_AgregarMedicamento.Location = new System.Drawing.Point(635, 24);
            this.btn_AgregarMedicamento.Name = "btn_AgregarMedicamento";
            this.btn_AgregarMedicamento.Size = new System.Drawing.Size(90, 23);
            this.btn_AgregarMedicamento.TabIndex = 2;
            this.btn_AgregarMedicamento.Text = "Agregar";
            this.btn_AgregarMedicamento.Click += new System.EventHandler(this.BtnAgregarMedicamentoClick);
            // 
            // btn_EliminarMedicamento
            // 
            this.btn_EliminarMedicamento.Image = global::RENTENOR.Interface.Properties.Resources.Delete_16x16;
            this.btn_EliminarMedicamento.Location = new System.Drawing.Point(731, 24);
            this.btn_EliminarMedicamento.Name = "btn_EliminarMedicamento";
            this.btn_EliminarMedicamento.Size = new System.Drawing.Size(90, 23);
            this.btn_EliminarMedicamento.TabIndex = 3;
            this.btn_EliminarMedicamento.Text = "Eliminar";
            this.btn_EliminarMedicamento.Click += new System.EventHandler(this.BtnEliminarMedicamentoClick);
            // 
            // gridControl_Medicamentos
            // 
            this.gridControl_Medicamentos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl_Medicamentos.Location = new System.Drawing.Point(5, 52);
            this.gridControl_Medicamentos.MainView = this.gridView_Medicamentos;
            this.gridControl_Medicamentos.Name = "gridControl_Medicamentos";
            this.gridControl_Medicamentos.Size = new System.Drawing.Size(821, 124);
            this.gridControl_Medicamentos.TabIndex = 4;
            this.gridControl_Medicamentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Medicamentos});
            // 
            // gridView_Medicamentos
            // 
            this.gridView_Medicamentos.GridControl = this.gridControl_Medicamentos;
            this.gridView_Medicamentos.Name = "gridView_Medicamentos";
            this.gridView_Medicamentos.OptionsBehavior.Editable = false;
            this.gridView_Medicamentos.OptionsView.ShowGroupPanel = false;
            // 
            // CtrlConsultaEvaluacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_Diagnostico);
            this.Controls.Add(this.gc_Tratamiento);
            this.Controls.Add(this.gc_Terapeutica);
            this.Controls.Add(this.gc_Medicamentos);
            this.Name = "CtrlConsultaEvaluacion";
            this.Size = new System.Drawing.Size(841, 498);
            this.gc_Diagnostico.ResumeLayout(false);
            this.gc_Tratamiento.ResumeLayout(false);
            this.gc_Terapeutica.ResumeLayout(false);
            this.gc_Medicamentos.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gc_Diagnostico;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Diagnostico;
        private DevExpress.XtraEditors.GroupControl gc_Tratamiento;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Tratamiento;
        private DevExpress.XtraEditors.GroupControl gc_Terapeutica;
        private DevExpress.XtraEditors.CheckEdit checkEdit_SplitRecetas;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl_Terapeutica;
        private DevExpress.XtraTab.XtraTabPage xtp_Terapeutica1;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Terapeutica1;
        private DevExpress.XtraTab.XtraTabPage xtp_Terapeutica2;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Terapeutica2;
        private DevExpress.XtraTab.XtraTabPage xtp_Terapeutica3;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Terapeutica3;
        private DevExpress.XtraTab.XtraTabPage xtp_Terapeutica4;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Terapeutica4;
        private DevExpress.XtraTab.XtraTabPage xtp_Terapeutica5;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Terapeutica5;
        private DevExpress.XtraEditors.GroupControl gc_Medicamentos;
        private DevExpress.XtraEditors.LabelControl lbl_Medicamento;
        private DevExpress.XtraEditors.LookUpEdit lue_Medicamento;
        private DevExpress.XtraEditors.LabelControl lbl_Dosis;
        private DevExpress.XtraEditors.TextEdit txtEdit_Dosis;
        private DevExpress.XtraEditors.SimpleButton btn_AgregarMedicamento;
        private DevExpress.XtraEditors.SimpleButton btn_EliminarMedicamento;
        private DevExpress.XtraGrid.GridControl gridControl_Medicamentos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Medicamentos;
    }
}
