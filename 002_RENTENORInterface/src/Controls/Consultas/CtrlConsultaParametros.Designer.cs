namespace RENTENOR.Interface.Controls.Consultas
{
    partial class CtrlConsultaParametros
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
            this.gc_SignosVitales = new DevExpress.XtraEditors.GroupControl();
            this.lbl_Peso = new DevExpress.XtraEditors.LabelControl();
            this.txtEdit_Peso = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Talla = new DevExpress.XtraEditors.LabelControl();
            this.txtEdit_Talla = new DevExpress.XtraEditors.TextEdit();
            this.lbl_PesoRegular = new DevExpress.XtraEditors.LabelControl();
            this.txtEdit_PesoRegular = new DevExpress.XtraEditors.TextEdit();
            this.lbl_PesoIdeal = new DevExpress.XtraEditors.LabelControl();
            this.txtEdit_PesoIdeal = new DevExpress.XtraEditors.TextEdit();
            this.lbl_PresionSistolica = new DevExpress.XtraEditors.LabelControl();
            this.txtEdit_PresionSistolica = new DevExpress.XtraEditors.TextEdit();
            this.lbl_PresionDiastolica = new DevExpress.XtraEditors.LabelControl();
            this.txtEdit_PresionDiastolica = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Pulso = new DevExpress.XtraEditors.LabelControl();
            this.txtEdit_Pulso = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Temperatura = new DevExpress.XtraEditors.LabelControl();
            this.txtEdit_Temperatura = new DevExpress.XtraEditors.TextEdit();
            this.lbl_FrecuenciaRespiratoria = new DevExpress.XtraEditors.LabelControl();
            this.txtEdit_FrecuenciaRespiratoria = new DevExpress.XtraEditors.TextEdit();
            this.lbl_FrecuenciaCardiaca = new DevExpress.XtraEditors.LabelControl();
            this.txtEdit_FrecuenciaCardiaca = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Oximetria = new DevExpress.XtraEditors.LabelControl();
            this.txtEdit_Oximetria = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Somatometria = new DevExpress.XtraEditors.LabelControl();
            this.txtEdit_Somatometria = new DevExpress.XtraEditors.TextEdit();
            this.btn_PesoIdeal = new DevExpress.XtraEditors.SimpleButton();
            this.lbl_RangosPesoIdeal = new DevExpress.XtraEditors.LabelControl();
            this.gc_Parametros = new DevExpress.XtraEditors.GroupControl();
            this.lbl_Parametro = new DevExpress.XtraEditors.LabelControl();
            this.lue_Parametro = new DevExpress.XtraEditors.LookUpEdit();
            this.lbl_ParametroValor = new DevExpress.XtraEditors.LabelControl();
            this.txtEdit_ParametroValor = new DevExpress.XtraEditors.TextEdit();
            this.btn_AgregarParametro = new DevExpress.XtraEditors.SimpleButton();
            this.btn_EliminarParametro = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl_Parametros = new DevExpress.XtraGrid.GridControl();
            this.gridView_Parametros = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gc_SignosVitales.SuspendLayout();
            this.gc_Parametros.SuspendLayout();
            this.SuspendLayout();
            // 
            // gc_SignosVitales
            // 
            this.gc_SignosVitales.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gc_SignosVitales.Controls.Add(this.lbl_Peso);
            this.gc_SignosVitales.Controls.Add(this.txtEdit_Peso);
            this.gc_SignosVitales.Controls.Add(this.lbl_Talla);
            this.gc_SignosVitales.Controls.Add(this.txtEdit_Talla);
            this.gc_SignosVitales.Controls.Add(this.lbl_PesoRegular);
            this.gc_SignosVitales.Controls.Add(this.txtEdit_PesoRegular);
            this.gc_SignosVitales.Controls.Add(this.lbl_PesoIdeal);
            this.gc_SignosVitales.Controls.Add(this.txtEdit_PesoIdeal);
            this.gc_SignosVitales.Controls.Add(this.lbl_PresionSistolica);
            this.gc_SignosVitales.Controls.Add(this.txtEdit_PresionSistolica);
            this.gc_SignosVitales.Controls.Add(this.lbl_PresionDiastolica);
            this.gc_SignosVitales.Controls.Add(this.txtEdit_PresionDiastolica);
            this.gc_SignosVitales.Controls.Add(this.lbl_Pulso);
            this.gc_SignosVitales.Controls.Add(this.txtEdit_Pulso);
            this.gc_SignosVitales.Controls.Add(this.lbl_Temperatura);
            this.gc_SignosVitales.Controls.Add(this.txtEdit_Temperatura);
            this.gc_SignosVitales.Controls.Add(this.lbl_FrecuenciaRespiratoria);
            this.gc_SignosVitales.Controls.Add(this.txtEdit_FrecuenciaRespiratoria);
            this.gc_SignosVitales.Controls.Add(this.lbl_FrecuenciaCardiaca);
            this.gc_SignosVitales.Controls.Add(this.txtEdit_FrecuenciaCardiaca);
            this.gc_SignosVitales.Controls.Add(this.lbl_Oximetria);
            this.gc_SignosVitales.Controls.Add(this.txtEdit_Oximetria);
            this.gc_SignosVitales.Controls.Add(this.lbl_Somatometria);
            this.gc_SignosVitales.Controls.Add(this.txtEdit_Somatometria);
            this.gc_SignosVitales.Controls.Add(this.btn_PesoIdeal);
            this.gc_SignosVitales.Controls.Add(this.lbl_RangosPesoIdeal);
            this.gc_SignosVitales.Location = new System.Drawing.Point(5, 5);
            this.gc_SignosVitales.Name = "gc_SignosVitales";
            this.gc_SignosVitales.Size = new System.Drawing.Size(831, 185);
            this.gc_SignosVitales.TabIndex = 0;
            this.gc_SignosVitales.Text = "Signos Vitales y Somatometría";
            // 
            // lbl_Peso
            // 
            this.lbl_Peso.Location = new System.Drawing.Point(8, 32);
            this.lbl_Peso.Name = "lbl_Peso";
            this.lbl_Peso.Text = "Peso (kg):";
            // 
            // txtEdit_Peso
            // 
            this.txtEdit_Peso.Location = new System.Drawing.Point(123, 29);
            this.txtEdit_Peso.Name = "txtEdit_Peso";
            this.txtEdit_Peso.Size = new System.Drawing.Size(140, 20);
            this.txtEdit_Peso.TabIndex = 0;
            this.txtEdit_Peso.TextChanged += new System.EventHandler(this.DatosModificados);
            // 
            // lbl_Talla
            // 
            this.lbl_Talla.Location = new System.Drawing.Point(283, 32);
            this.lbl_Talla.Name = "lbl_Talla";
            this.lbl_Talla.Text = "Talla (m):";
            // 
            // txtEdit_Talla
            // 
            this.txtEdit_Talla.Location = new System.Drawing.Point(398, 29);
            this.txtEdit_Talla.Name = "txtEdit_Talla";
            this.txtEdit_Talla.Size = new System.Drawing.Size(140, 20);
            this.txtEdit_Talla.TabIndex = 1;
            this.txtEdit_Talla.TextChanged += new System.EventHandler(this.DatosModificados);
            // 
            // lbl_PesoRegular
            // 
            this.lbl_PesoRegular.Location = new System.Drawing.Point(558, 32);
            this.lbl_PesoRegular.Name = "lbl_PesoRegular";
            this.lbl_PesoRegular.Text = "Peso Regular (kg):";
            // 
            // txtEdit_PesoRegular
            // 
            this.txtEdit_PesoRegular.Location = new System.Drawing.Point(673, 29);
            this.txtEdit_PesoRegular.Name = "txtEdit_PesoRegular";
            this.txtEdit_PesoRegular.Size = new System.Drawing.Size(140, 20);
            this.txtEdit_PesoRegular.TabIndex = 2;
            this.txtEdit_PesoRegular.TextChanged += new System.EventHandler(this.DatosModificados);
            // 
            // lbl_PesoIdeal
            // 
            this.lbl_PesoIdeal.Location = new System.Drawing.Point(8, 62);
            this.lbl_PesoIdeal.Name = "lbl_PesoIdeal";
            this.lbl_PesoIdeal.Text = "Peso Ideal (kg):";
            // 
            // txtEdit_PesoIdeal
            // 
            this.txtEdit_PesoIdeal.Location = new System.Drawing.Point(123, 59);
            this.txtEdit_PesoIdeal.Name = "txtEdit_PesoIdeal";
            this.txtEdit_PesoIdeal.Size = new System.Drawing.Size(140, 20);
            this.txtEdit_PesoIdeal.TabIndex = 3;
            this.txtEdit_PesoIdeal.TextChanged += new System.EventHandler(this.DatosModificados);
            // 
            // lbl_PresionSistolica
            // 
            this.lbl_PresionSistolica.Location = new System.Drawing.Point(283, 62);
            this.lbl_PresionSistolica.Name = "lbl_PresionSistolica";
            this.lbl_PresionSistolica.Text = "Presión Sistólica:";
            // 
            // txtEdit_PresionSistolica
            // 
            this.txtEdit_PresionSistolica.Location = new System.Drawing.Point(398, 59);
            this.txtEdit_PresionSistolica.Name = "txtEdit_PresionSistolica";
            this.txtEdit_PresionSistolica.Size = new System.Drawing.Size(140, 20);
            this.txtEdit_PresionSistolica.TabIndex = 4;
            this.txtEdit_PresionSistolica.TextChanged += new System.EventHandler(this.DatosModificados);
            // 
            // lbl_PresionDiastolica
            // 
            this.lbl_PresionDiastolica.Location = new System.Drawing.Point(558, 62);
            this.lbl_PresionDiastolica.Name = "lbl_PresionDiastolica";
            this.lbl_PresionDiastolica.Text = "Presión Diastólica:";
            // 
            // txtEdit_PresionDiastolica
            // 
            this.txtEdit_PresionDiastolica.Location = new System.Drawing.Point(673, 59);
            this.txtEdit_PresionDiastolica.Name = "txtEdit_PresionDiastolica";
            this.txtEdit_PresionDiastolica.Size = new System.Drawing.Size(140, 20);
            this.txtEdit_PresionDiastolica.TabIndex = 5;
            this.txtEdit_PresionDiastolica.TextChanged += new System.EventHandler(this.DatosModificados);
            // 
            // lbl_Pulso
            // 
            this.lbl_Pulso.Location = new System.Drawing.Point(8, 92);
            this.lbl_Pulso.Name = "lbl_Pulso";
            this.lbl_Pulso.Text = "Pulso:";
            // 
            // txtEdit_Pulso
            // 
            this.txtEdit_Pulso.Location = new System.Drawing.Point(123, 89);
            this.txtEdit_Pulso.Name = "txtEdit_Pulso";
            this.txtEdit_Pulso.Size = new System.Drawing.Size(140, 20);
            this.txtEdit_Pulso.TabIndex = 6;
            this.txtEdit_Pulso.TextChanged += new System.EventHandler(this.DatosModificados);
            // 
            // lbl_Temperatura
            // 
            this.lbl_Temperatura.Location = new System.Drawing.Point(283, 92);
            this.lbl_Temperatura.Name = "lbl_Temperatura";
            this.lbl_Temperatura.Text = "Temperatura (°C):";
            // 
            // txtEdit_Temperatura
            // 
            this.txtEdit_Temperatura.Location = new System.Drawing.Point(398, 89);
            this.txtEdit_Temperatura.Name = "txtEdit_Temperatura";
            this.txtEdit_Temperatura.Size = new System.Drawing.Size(140, 20);
            this.txtEdit_Temperatura.TabIndex = 7;
            this.txtEdit_Temperatura.TextChanged += new System.EventHandler(this.DatosModificados);
            // 
            // lbl_FrecuenciaRespiratoria
            // 
            this.lbl_FrecuenciaRespiratoria.Location = new System.Drawing.Point(558, 92);
            this.lbl_FrecuenciaRespiratoria.Name = "lbl_FrecuenciaRespiratoria";
            this.lbl_FrecuenciaRespiratoria.Text = "Frec. Respiratoria:";
            // 
            // txtEdit_FrecuenciaRespiratoria
            // 
            this.txtEdit_FrecuenciaRespiratoria.Location = new System.Drawing.Point(673, 89);
            this.txtEdit_FrecuenciaRespiratoria.Name = "txtEdit_FrecuenciaRespiratoria";
            this.txtEdit_FrecuenciaRespiratoria.Size = new System.Drawing.Size(140, 20);
            this.txtEdit_FrecuenciaRespiratoria.TabIndex = 8;
            this.txtEdit_FrecuenciaRespiratoria.TextChanged += new System.EventHandler(this.DatosModificados);
            // 
            // lbl_FrecuenciaCardiaca
            // 
            this.lbl_FrecuenciaCardiaca.Location = new System.Drawing.Point(8, 122);
            this.lbl_FrecuenciaCardiaca.Name = "lbl_FrecuenciaCardiaca";
            this.lbl_FrecuenciaCardiaca.Text = "Frec. Cardiaca:";
            // 
            // txtEdit_FrecuenciaCardiaca
            // 
            this.txtEdit_FrecuenciaCardiaca.Location = new System.Drawing.Point(123, 119);
            this.txtEdit_FrecuenciaCardiaca.Name = "txtEdit_FrecuenciaCardiaca";
            this.txtEdit_FrecuenciaCardiaca.Size = new System.Drawing.Size(140, 20);
            this.txtEdit_FrecuenciaCardiaca.TabIndex = 9;
            this.txtEdit_FrecuenciaCardiaca.TextChanged += new System.EventHandler(this.DatosModificados);
            // 
            // lbl_Oximetria
            // 
            this.lbl_Oximetria.Location = new System.Drawing.Point(283, 122);
            this.lbl_Oximetria.Name = "lbl_Oximetria";
            this.lbl_Oximetria.Text = "Oximetría (%):";
            // 
            // txtEdit_Oximetria
            // 
            this.txtEdit_Oximetria.Location = new System.Drawing.Point(398, 119);
            this.txtEdit_Oximetria.Name = "txtEdit_Oximetria";
            this.txtEdit_Oximetria.Size = new System.Drawing.Size(140, 20);
            this.txtEdit_Oximetria.TabIndex = 10;
            this.txtEdit_Oximetria.TextChanged += new System.EventHandler(this.DatosModificados);
            // 
            // lbl_Somatometria
            // 
            this.lbl_Somatometria.Location = new System.Drawing.Point(558, 122);
            this.lbl_Somatometria.Name = "lbl_Somatometria";
            this.lbl_Somatometria.Text = "Somatometría:";
            // 
            // txtEdit_Somatometria
            // 
            this.txtEdit_Somatometria.Location = new System.Drawing.Point(673, 119);
            this.txtEdit_Somatometria.Name = "txtEdit_Somatometria";
            this.txtEdit_Somatometria.Size = new System.Drawing.Size(140, 20);
            this.txtEdit_Somatometria.TabIndex = 11;
            this.txtEdit_Somatometria.TextChanged += new System.EventHandler(this.DatosModificados);
            // 
            // btn_PesoIdeal
            // 
            this.btn_PesoIdeal.Location = new System.Drawing.Point(8, 150);
            this.btn_PesoIdeal.Name = "btn_PesoIdeal";
            this.btn_PesoIdeal.Size = new System.Drawing.Size(130, 23);
            this.btn_PesoIdeal.TabIndex = 12;
            this.btn_PesoIdeal.Text = "Calcular Peso Ideal";
            this.btn_PesoIdeal.Click += new System.EventHandler(this.BtnPesoIdealClick);
            // 
            // lbl_RangosPesoIdeal
            // 
            this.lbl_RangosPesoIdeal.Location = new System.Drawing.Point(150, 155);
            this.lbl_RangosPesoIdeal.Name = "lbl_RangosPesoIdeal";
            this.lbl_RangosPesoIdeal.Text = "";
            // 
            // gc_Parametros
            // 
            this.gc_Parametros.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gc_Parametros.Controls.Add(this.lbl_Parametro);
            this.gc_Parametros.Controls.Add(this.lue_Parametro);
            this.gc_Parametros.Controls.Add(this.lbl_ParametroValor);
            this.gc_Parametros.Controls.Add(this.txtEdit_ParametroValor);
            this.gc_Parametros.Controls.Add(this.btn_AgregarParametro);
            this.gc_Parametros.Controls.Add(this.btn_EliminarParametro);
            this.gc_Parametros.Controls.Add(this.gridControl_Parametros);
            this.gc_Parametros.Location = new System.Drawing.Point(5, 196);
            this.gc_Parametros.Name = "gc_Parametros";
            this.gc_Parametros.Size = new System.Drawing.Size(831, 297);
            this.gc_Parametros.TabIndex = 1;
            this.gc_Parametros.Text = "Otros Parámetros";
            // 
            // lbl_Parametro
            // 
            this.lbl_Parametro.Location = new System.Drawing.Point(8, 29);
            this.lbl_Parametro.Name = "lbl_Parametro";
            this.lbl_Parametro.Text = "Parámetro:";
            // 
            // lue_Parametro
            // 
            this.lue_Parametro.Location = new System.Drawing.Point(75, 26);
            this.lue_Parametro.Name = "lue_Parametro";
            this.lue_Parametro.Size = new System.Drawing.Size(230, 20);
            this.lue_Parametro.TabIndex = 0;
            // 
            // lbl_ParametroValor
            // 
            this.lbl_ParametroValor.Location = new System.Drawing.Point(315, 29);
            this.lbl_ParametroValor.Name = "lbl_ParametroValor";
            this.lbl_ParametroValor.Text = "Valor:";
            // 
            // txtEdit_ParametroValor
            // 
            this.txtEdit_ParametroValor.Location = new System.Drawing.Point(355, 26);
            this.txtEdit_ParametroValor.Name = "txtEdit_ParametroValor";
            this.txtEdit_ParametroValor.Size = new System.Drawing.Size(270, 20);
            this.txtEdit_ParametroValor.TabIndex = 1;
            // 
            // btn_AgregarParametro
            // 
            this.btn_AgregarParametro.Image = global::RENTENOR.Interface.Properties.Resources.Add_16x16;
            this.btn_AgregarParametro.Location = new System.Drawing.Point(635, 24);
            this.btn_AgregarParametro.Name = "btn_AgregarParametro";
            this.btn_AgregarParametro.Size = new System.Drawing.Size(90, 23);
            this.btn_AgregarParametro.TabIndex = 2;
            this.btn_AgregarParametro.Text = "Agregar";
            this.btn_AgregarParametro.Click += new System.EventHandler(this.BtnAgregarParametroClick);
            // 
            // btn_EliminarParametro
            // 
            this.btn_EliminarParametro.Image = global::RENTENOR.Interface.Properties.Resources.Delete_16x16;
            this.btn_EliminarParametro.Location = new System.Drawing.Point(731, 24);
            this.btn_EliminarParametro.Name = "btn_EliminarParametro";
            this.btn_EliminarParametro.Size = new System.Drawing.Size(90, 23);
            this.btn_EliminarParametro.TabIndex = 3;
            this.btn_EliminarParametro.Text = "Eliminar";
            this.btn_EliminarParametro.Click += new System.EventHandler(this.BtnEliminarParametroClick);
            // 
            // gridControl_Parametros
            // 
            this.gridControl_Parametros.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl_Parametros.Location = new System.Drawing.Point(5, 52);
            this.gridControl_Parametros.MainView = this.gridView_Parametros;
            this.gridControl_Parametros.Name = "gridControl_Parametros";
            this.gridControl_Parametros.Size = new System.Drawing.Size(821, 240);
            this.gridControl_Parametros.TabIndex = 4;
            this.gridControl_Parametros.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Parametros});
            // 
            // gridView_Parametros
            // 
            this.gridView_Parametros.GridControl = this.gridControl_Parametros;
            this.gridView_Parametros.Name = "gridView_Parametros";
            this.gridView_Parametros.OptionsBehavior.Editable = false;
            this.gridView_Parametros.OptionsView.ShowGroupPanel = false;
            // 
            // CtrlConsultaParametros
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gc_SignosVitales);
            this.Controls.Add(this.gc_Parametros);
            this.Name = "CtrlConsultaParametros";
            this.Size = new System.Drawing.Size(841, 498);
            this.gc_SignosVitales.ResumeLayout(false);
            this.gc_Parametros.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gc_SignosVitales;
        private DevExpress.XtraEditors.LabelControl lbl_Peso;
        private DevExpress.XtraEditors.TextEdit txtEdit_Peso;
        private DevExpress.XtraEditors.LabelControl lbl_Talla;
        private DevExpress.XtraEditors.TextEdit txtEdit_Talla;
        private DevExpress.XtraEditors.LabelControl lbl_PesoRegular;
        private DevExpress.XtraEditors.TextEdit txtEdit_PesoRegular;
        private DevExpress.XtraEditors.LabelControl lbl_PesoIdeal;
        private DevExpress.XtraEditors.TextEdit txtEdit_PesoIdeal;
        private DevExpress.XtraEditors.LabelControl lbl_PresionSistolica;
        private DevExpress.XtraEditors.TextEdit txtEdit_PresionSistolica;
        private DevExpress.XtraEditors.LabelControl lbl_PresionDiastolica;
        private DevExpress.XtraEditors.TextEdit txtEdit_PresionDiastolica;
        private DevExpress.XtraEditors.LabelControl lbl_Pulso;
        private DevExpress.XtraEditors.TextEdit txtEdit_Pulso;
        private DevExpress.XtraEditors.LabelControl lbl_Temperatura;
        private DevExpress.XtraEditors.TextEdit txtEdit_Temperatura;
        private DevExpress.XtraEditors.LabelControl lbl_FrecuenciaRespiratoria;
        private DevExpress.XtraEditors.TextEdit txtEdit_FrecuenciaRespiratoria;
        private DevExpress.XtraEditors.LabelControl lbl_FrecuenciaCardiaca;
        private DevExpress.XtraEditors.TextEdit txtEdit_FrecuenciaCardiaca;
        private DevExpress.XtraEditors.LabelControl lbl_Oximetria;
        private DevExpress.XtraEditors.TextEdit txtEdit_Oximetria;
        private DevExpress.XtraEditors.LabelControl lbl_Somatometria;
        private DevExpress.XtraEditors.TextEdit txtEdit_Somatometria;
        private DevExpress.XtraEditors.SimpleButton btn_PesoIdeal;
        private DevExpress.XtraEditors.LabelControl lbl_RangosPesoIdeal;
        private DevExpress.XtraEditors.GroupControl gc_Parametros;
        private DevExpress.XtraEditors.LabelControl lbl_Parametro;
        private DevExpress.XtraEditors.LookUpEdit lue_Parametro;
        private DevExpress.XtraEditors.LabelControl lbl_ParametroValor;
        private DevExpress.XtraEditors.TextEdit txtEdit_ParametroValor;
        private DevExpress.XtraEditors.SimpleButton btn_AgregarParametro;
        private DevExpress.XtraEditors.SimpleButton btn_EliminarParametro;
        private DevExpress.XtraGrid.GridControl gridControl_Parametros;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Parametros;
    }
}
