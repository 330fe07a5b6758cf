namespace RENTENOR.Interface.Consultas
{
    partial class FrmConsultaBasica
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        /// <c>true</c> if managed resources should be disposed; otherwise, <c>false</c>.
        /// </param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmConsultaBasica));
            this.xtraTabControl_Consultas = new DevExpress.XtraTab.XtraTabControl();
            this.xtp_Interrogatorio = new DevExpress.XtraTab.XtraTabPage();
            this.ctrl_Consulta_Interrogatorio1 = new RENTENOR.Interface.Controls.Consultas.CtrlConsultaInterrogatorio();
            this.xtp_Exploracion = new DevExpress.XtraTab.XtraTabPage();
            this.ctrl_Consulta_Exploracion1 = new RENTENOR.Interface.Controls.Consultas.CtrlConsultaExploracion();
            this.xtra_Enfermedades = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ctrl_Consulta_Enfermedad_Lista1 = new RENTENOR.Interface.Controls.Consultas.CtrlConsultaEnfermedadLista();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtp_Evaluacion = new DevExpress.XtraTab.XtraTabPage();
            this.ctrl_Consulta_Evaluacion1 = new RENTENOR.Interface.Controls.Consultas.CtrlConsultaEvaluacion();
            this.xtp_Parametros = new DevExpress.XtraTab.XtraTabPage();
            this.ctrl_Consulta_Parametros1 = new RENTENOR.Interface.Controls.Consultas.CtrlConsultaParametros();
            this.xtp_Estudios = new DevExpress.XtraTab.XtraTabPage();
            this.ctrlConsultaEstudiosLaboratorio = new RENTENOR.Interface.Controls.Consultas.CtrlConsultaEstudiosLaboratorio();
            this.xtp_Vacunas = new DevExpress.XtraTab.XtraTabPage();
            this.ctrlConsultaVacunas = new RENTENOR.Interface.Controls.Consultas.CtrlConsultaVacunas();
            this.xtp_Cargos = new DevExpress.XtraTab.XtraTabPage();
            this.ctrlConsultaLedger = new RENTENOR.Interface.Controls.Consultas.CtrlConsultaLedger();
            this.xtp_Imagenes = new DevExpress.XtraTab.XtraTabPage();
            this.ctrlConsultaFotografias = new RENTENOR.Interface.Controls.Consultas.CtrlConsultaFotografias();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnConsultaSummary = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cerrar = new DevExpress.XtraEditors.SimpleButton();
            this.btn_ImprimirReceta = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Guardar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Consultas)).BeginInit();
            this.xtraTabControl_Consultas.SuspendLayout();
            this.xtp_Interrogatorio.SuspendLayout();
            this.xtp_Exploracion.SuspendLayout();
            this.xtra_Enfermedades.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.xtp_Evaluacion.SuspendLayout();
            this.xtp_Parametros.SuspendLayout();
            this.xtp_Estudios.SuspendLayout();
            this.xtp_Vacunas.SuspendLayout();
            this.xtp_Cargos.SuspendLayout();
            this.xtp_Imagenes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl_Consultas
            // 
            this.xtraTabControl_Consultas.Anchor = (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.xtraTabControl_Consultas.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl_Consultas.Name = "xtraTabControl_Consultas";
            this.xtraTabControl_Consultas.SelectedTabPage = this.xtp_Interrogatorio;
            this.xtraTabControl_Consultas.Size = new System.Drawing.Size(848, 527);
            this.xtraTabControl_Consultas.TabIndex = 0;
            this.xtraTabControl_Consultas.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtp_Interrogatorio,
            this.xtp_Exploracion,
            this.xtra_Enfermedades,
            this.xtp_Evaluacion,
            this.xtp_Parametros,
            this.xtp_Estudios,
            this.xtp_Vacunas,
            this.xtp_Cargos,
            this.xtp_Imagenes});
            // 
            // xtp_Interrogatorio
            // 
            this.xtp_Interrogatorio.Controls.Add(this.ctrl_Consulta_Interrogatorio1);
            this.xtp_Interrogatorio.Name = "xtp_Interrogatorio";
            this.xtp_Interrogatorio.Size = new System.Drawing.Size(841, 498);
            this.xtp_Interrogatorio.Text = "Interrogatorio";
            // 
            // ctrl_Consulta_Interrogatorio1
            // 
            this.ctrl_Consulta_Interrogatorio1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrl_Consulta_Interrogatorio1.Location = new System.Drawing.Point(0, 0);
            this.ctrl_Consulta_Interrogatorio1.LookAndFeel.SkinName = "Black";
            this.ctrl_Consulta_Interrogatorio1.Name = "ctrl_Consulta_Interrogatorio1";
            this.ctrl_Consulta_Interrogatorio1.Padding = new System.Windows.Forms.Padding(2);
            this.ctrl_Consulta_Interrogatorio1.Size = new System.Drawing.Size(841, 498);
            this.ctrl_Consulta_Interrogatorio1.TabIndex = 0;
            // 
            // xtp_Exploracion
            // 
            this.xtp_Exploracion.Controls.Add(this.ctrl_Consulta_Exploracion1);
            this.xtp_Exploracion.Name = "xtp_Exploracion";
            this.xtp_Exploracion.Size = new System.Drawing.Size(841, 498);
            this.xtp_Exploracion.Text = "Exploración";
            // 
            // ctrl_Consulta_Exploracion1
            // 
            this.ctrl_Consulta_Exploracion1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrl_Consulta_Exploracion1.Location = new System.Drawing.Point(0, 0);
            this.ctrl_Consulta_Exploracion1.LookAndFeel.SkinName = "Black";
            this.ctrl_Consulta_Exploracion1.Name = "ctrl_Consulta_Exploracion1";
            this.ctrl_Consulta_Exploracion1.Padding = new System.Windows.Forms.Padding(2);
            this.ctrl_Consulta_Exploracion1.Size = new System.Drawing.Size(841, 498);
            this.ctrl_Consulta_Exploracion1.TabIndex = 0;
            // 
            // xtra_Enfermedades
            // 
            this.xtra_Enfermedades.Controls.Add(this.layoutControl1);
            this.xtra_Enfermedades.Name = "xtra_Enfermedades";
            this.xtra_Enfermedades.Size = new System.Drawing.Size(841, 498);
            this.xtra_Enfermedades.Text = "Enfermedades - CIE";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.ctrl_Consulta_Enfermedad_Lista1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(841, 498);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // ctrl_Consulta_Enfermedad_Lista1
            // 
            this.ctrl_Consulta_Enfermedad_Lista1.Location = new System.Drawing.Point(2, 2);
            this.ctrl_Consulta_Enfermedad_Lista1.Name = "ctrl_Consulta_Enfermedad_Lista1";
            this.ctrl_Consulta_Enfermedad_Lista1.Padding = new System.Windows.Forms.Padding(2);
            this.ctrl_Consulta_Enfermedad_Lista1.Size = new System.Drawing.Size(837, 494);
            this.ctrl_Consulta_Enfermedad_Lista1.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(841, 498);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.ctrl_Consulta_Enfermedad_Lista1;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(841, 498);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // xtp_Evaluacion
            // 
            this.xtp_Evaluacion.Controls.Add(this.ctrl_Consulta_Evaluacion1);
            this.xtp_Evaluacion.Name = "xtp_Evaluacion";
            this.xtp_Evaluacion.Size = new System.Drawing.Size(841, 498);
            this.xtp_Evaluacion.Text = "Evaluación";
            // 
            // ctrl_Consulta_Evaluacion1
            // 
            this.ctrl_Consulta_Evaluacion1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrl_Consulta_Evaluacion1.Location = new System.Drawing.Point(0, 0);
            this.ctrl_Consulta_Evaluacion1.LookAndFeel.SkinName = "Black";
            this.ctrl_Consulta_Evaluacion1.Name = "ctrl_Consulta_Evaluacion1";
            this.ctrl_Consulta_Evaluacion1.Padding = new System.Windows.Forms.Padding(2);
            this.ctrl_Consulta_Evaluacion1.Size = new System.Drawing.Size(841, 498);
            this.ctrl_Consulta_Evaluacion1.TabIndex = 0;
            // 
            // xtp_Parametros
            // 
            this.xtp_Parametros.Controls.Add(this.ctrl_Consulta_Parametros1);
            this.xtp_Parametros.Name = "xtp_Parametros";
            this.xtp_Parametros.Size = new System.Drawing.Size(841, 498);
            this.xtp_Parametros.Text = "Parametros";
            // 
            // ctrl_Consulta_Parametros1
            // 
            this.ctrl_Consulta_Parametros1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrl_Consulta_Parametros1.Location = new System.Drawing.Point(0, 0);
            this.ctrl_Consulta_Parametros1.LookAndFeel.SkinName = "Black";
            this.ctrl_Consulta_Parametros1.Name = "ctrl_Consulta_Parametros1";
            this.ctrl_Consulta_Parametros1.Padding = new System.Windows.Forms.Padding(2);
            this.ctrl_Consulta_Parametros1.Size = new System.Drawing.Size(841, 498);
            this.ctrl_Consulta_Parametros1.TabIndex = 0;
            // 
            // xtp_Estudios
            // 
            this.xtp_Estudios.Controls.Add(this.ctrlConsultaEstudiosLaboratorio);
            this.xtp_Estudios.Name = "xtp_Estudios";
            this.xtp_Estudios.Size = new System.Drawing.Size(841, 498);
            this.xtp_Estudios.Text = "Estudios de Laboratorio";
            // 
            // ctrlConsultaEstudiosLaboratorio
            // 
            this.ctrlConsultaEstudiosLaboratorio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlConsultaEstudiosLaboratorio.Location = new System.Drawing.Point(0, 0);
            this.ctrlConsultaEstudiosLaboratorio.LookAndFeel.SkinName = "Black";
            this.ctrlConsultaEstudiosLaboratorio.Name = "ctrlConsultaEstudiosLaboratorio";
            this.ctrlConsultaEstudiosLaboratorio.Padding = new System.Windows.Forms.Padding(2);
            this.ctrlConsultaEstudiosLaboratorio.Size = new System.Drawing.Size(841, 498);
            this.ctrlConsultaEstudiosLaboratorio.TabIndex = 0;
            // 
            // xtp_Vacunas
            // 
            this.xtp_Vacunas.Controls.Add(this.ctrlConsultaVacunas);
            this.xtp_Vacunas.Name = "xtp_Vacunas";
            this.xtp_Vacunas.Size = new System.Drawing.Size(841, 498);
            this.xtp_Vacunas.Text = "Vacunas";
            // 
            // ctrlConsultaVacunas
            // 
            this.ctrlConsultaVacunas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlConsultaVacunas.Location = new System.Drawing.Point(0, 0);
            this.ctrlConsultaVacunas.LookAndFeel.SkinName = "Black";
            this.ctrlConsultaVacunas.Name = "ctrlConsultaVacunas";
            this.ctrlConsultaVacunas.Padding = new System.Windows.Forms.Padding(2);
            this.ctrlConsultaVacunas.Size = new System.Drawing.Size(841, 498);
            this.ctrlConsultaVacunas.TabIndex = 0;
            // 
            // xtp_Cargos
            // 
            this.xtp_Cargos.Controls.Add(this.ctrlConsultaLedger);
            this.xtp_Cargos.Name = "xtp_Cargos";
            this.xtp_Cargos.Size = new System.Drawing.Size(841, 498);
            this.xtp_Cargos.Text = "Cargos por Consulta";
            // 
            // ctrlConsultaLedger
            // 
            this.ctrlConsultaLedger.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlConsultaLedger.Location = new System.Drawing.Point(0, 0);
            this.ctrlConsultaLedger.LookAndFeel.SkinName = "Black";
            this.ctrlConsultaLedger.Name = "ctrlConsultaLedger";
            this.ctrlConsultaLedger.Padding = new System.Windows.Forms.Padding(2);
            this.ctrlConsultaLedger.Size = new System.Drawing.Size(841, 498);
            this.ctrlConsultaLedger.TabIndex = 0;
            // 
            // xtp_Imagenes
            // 
            this.xtp_Imagenes.Controls.Add(this.ctrlConsultaFotografias);
            this.xtp_Imagenes.Name = "xtp_Imagenes";
            this.xtp_Imagenes.Size = new System.Drawing.Size(841, 498);
            this.xtp_Imagenes.Text = "Imagenes";
            // 
            // ctrlConsultaFotografias
            // 
            this.ctrlConsultaFotografias.AutoScroll = true;
            this.ctrlConsultaFotografias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlConsultaFotografias.Location = new System.Drawing.Point(0, 0);
            this.ctrlConsultaFotografias.LookAndFeel.SkinName = "Black";
            this.ctrlConsultaFotografias.Name = "ctrlConsultaFotografias";
            this.ctrlConsultaFotografias.Padding = new System.Windows.Forms.Padding(2);
            this.ctrlConsultaFotografias.Size = new System.Drawing.Size(841, 498);
            this.ctrlConsultaFotografias.TabIndex = 0;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnConsultaSummary);
            this.groupControl1.Controls.Add(this.btn_Cerrar);
            this.groupControl1.Controls.Add(this.btn_ImprimirReceta);
            this.groupControl1.Controls.Add(this.btn_Guardar);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupControl1.Location = new System.Drawing.Point(852, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(113, 527);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "ACCIONES";
            // 
            // btnConsultaSummary
            // 
            this.btnConsultaSummary.Appearance.Options.UseTextOptions = true;
            this.btnConsultaSummary.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnConsultaSummary.Image = global::RENTENOR.Interface.Properties.Resources.Print_32x32;
            this.btnConsultaSummary.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnConsultaSummary.Location = new System.Drawing.Point(3, 118);
            this.btnConsultaSummary.Name = "btnConsultaSummary";
            this.btnConsultaSummary.Size = new System.Drawing.Size(105, 45);
            this.btnConsultaSummary.TabIndex = 2;
            this.btnConsultaSummary.Text = "Imprimir Resumen";
            this.btnConsultaSummary.Click += new System.EventHandler(this.BtnConsultaSummaryClick);
            // 
            // btn_Cerrar
            // 
            this.btn_Cerrar.Image = global::RENTENOR.Interface.Properties.Resources.Cancel_24x241;
            this.btn_Cerrar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btn_Cerrar.Location = new System.Drawing.Point(3, 165);
            this.btn_Cerrar.Name = "btn_Cerrar";
            this.btn_Cerrar.Size = new System.Drawing.Size(105, 45);
            this.btn_Cerrar.TabIndex = 3;
            this.btn_Cerrar.Text = "Cerrar";
            this.btn_Cerrar.Click += new System.EventHandler(this.BtnCerrarClick);
            // 
            // btn_ImprimirReceta
            // 
            this.btn_ImprimirReceta.Appearance.Options.UseTextOptions = true;
            this.btn_ImprimirReceta.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btn_ImprimirReceta.Image = global::RENTENOR.Interface.Properties.Resources.Medical_Report1;
            this.btn_ImprimirReceta.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btn_ImprimirReceta.Location = new System.Drawing.Point(3, 71);
            this.btn_ImprimirReceta.Name = "btn_ImprimirReceta";
            this.btn_ImprimirReceta.Size = new System.Drawing.Size(105, 45);
            this.btn_ImprimirReceta.TabIndex = 1;
            this.btn_ImprimirReceta.Text = "Receta Médica";
            this.btn_ImprimirReceta.Click += new System.EventHandler(this.BtnImprimirRecetaClick);
            // 
            // btn_Guardar
            // 
            this.btn_Guardar.Image = global::RENTENOR.Interface.Properties.Resources.Save_24x24;
            this.btn_Guardar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btn_Guardar.Location = new System.Drawing.Point(3, 24);
            this.btn_Guardar.Name = "btn_Guardar";
            this.btn_Guardar.Size = new System.Drawing.Size(105, 45);
            this.btn_Guardar.TabIndex = 0;
            this.btn_Guardar.Text = "Guadar";
            this.btn_Guardar.Click += new System.EventHandler(this.BtnGuardarClick);
            // 
            // FrmConsultaBasica
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(965, 527);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.xtraTabControl_Consultas);
            this.LookAndFeel.SkinName = "Black";
            this.Name = "FrmConsultaBasica";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Consulta Médica";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FrmConsultaBasicaClosing);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Consultas)).EndInit();
            this.xtraTabControl_Consultas.ResumeLayout(false);
            this.xtp_Interrogatorio.ResumeLayout(false);
            this.xtp_Exploracion.ResumeLayout(false);
            this.xtra_Enfermedades.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.xtp_Evaluacion.ResumeLayout(false);
            this.xtp_Parametros.ResumeLayout(false);
            this.xtp_Estudios.ResumeLayout(false);
            this.xtp_Vacunas.ResumeLayout(false);
            this.xtp_Cargos.ResumeLayout(false);
            this.xtp_Imagenes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl_Consultas;
        private DevExpress.XtraTab.XtraTabPage xtp_Interrogatorio;
        private DevExpress.XtraTab.XtraTabPage xtp_Exploracion;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraTab.XtraTabPage xtp_Evaluacion;
        private DevExpress.XtraEditors.SimpleButton btn_Guardar;
        private RENTENOR.Interface.Controls.Consultas.CtrlConsultaEvaluacion ctrl_Consulta_Evaluacion1;
        private DevExpress.XtraTab.XtraTabPage xtp_Parametros;
        private DevExpress.XtraTab.XtraTabPage xtp_Estudios;
        private DevExpress.XtraTab.XtraTabPage xtp_Vacunas;
        private RENTENOR.Interface.Controls.Consultas.CtrlConsultaParametros ctrl_Consulta_Parametros1;
        private RENTENOR.Interface.Controls.Consultas.CtrlConsultaEstudiosLaboratorio ctrlConsultaEstudiosLaboratorio;
        private RENTENOR.Interface.Controls.Consultas.CtrlConsultaVacunas ctrlConsultaVacunas;
        private RENTENOR.Interface.Controls.Consultas.CtrlConsultaInterrogatorio ctrl_Consulta_Interrogatorio1;
        private RENTENOR.Interface.Controls.Consultas.CtrlConsultaExploracion ctrl_Consulta_Exploracion1;
        private DevExpress.XtraTab.XtraTabPage xtp_Cargos;
        private DevExpress.XtraTab.XtraTabPage xtp_Imagenes;
        private DevExpress.XtraEditors.SimpleButton btn_ImprimirReceta;
        private DevExpress.XtraEditors.SimpleButton btn_Cerrar;
        private DevExpress.XtraTab.XtraTabPage xtra_Enfermedades;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private RENTENOR.Interface.Controls.Consultas.CtrlConsultaEnfermedadLista ctrl_Consulta_Enfermedad_Lista1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton btnConsultaSummary;
        private RENTENOR.Interface.Controls.Consultas.CtrlConsultaLedger ctrlConsultaLedger;
        private RENTENOR.Interface.Controls.Consultas.CtrlConsultaFotografias ctrlConsultaFotografias;

    }
}
