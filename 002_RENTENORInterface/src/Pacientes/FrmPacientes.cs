/*
 * Opens one patient's record in a tabbed window. The constructor shows a wait form, builds the
 * controls and starts loading the patient by id on a background worker. When the load completes on
 * the UI thread, permissions hide tabs or disable buttons, every tab control is initialised with
 * the same patient instance, the title is set and the wait form closes. Saving asks each tab
 * control to save before the patient is saved through the service. Closing checks the controls for
 * unsaved changes and offers to save, and other buttons create a visit, delete the record or
 * preview the clinical history.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using RENTENOR.Core.Entities;
using RENTENOR.Core.Enums;
using AccessControlModule = RENTENOR.Core.Enums.AccessControlModule;
using RENTENOR.Data.DataSets;
using RENTENOR.Interface.BaseForms;
using RENTENOR.Interface.Consultas;
using RENTENOR.Interface.Properties;
using RENTENOR.Interface.Reports;
using RENTENOR.Interface.Services;
using RENTENOR.Interface.Services.Reports.DevExpress;
using RENTENOR.Services;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;

#endregion

namespace RENTENOR.Interface.Pacientes
{
    /// <summary>
    /// Most handlers read _paciente, which stays null until BwPacienteRunWorkerCompleted assigns
    /// it, so they rely on the background load having finished.
    /// </summary>
    public class FrmPacientes : BaseWaitForm
    {
        #region  Global Vars

        private readonly PacienteService _pacienteService;
        private readonly MedicoService _medicoService;
        /// <summary>
        /// Passed to CtrlPacientesInit once the patient has loaded; it is not read anywhere else
        /// here.
        /// </summary>
        private readonly bool _isNewPaciente;

        /// <summary>
        /// One instance shared by every tab control through their Init calls and then passed to
        /// _pacienteService.Save, so edits made by the controls and the final save act on the same
        /// object.
        /// </summary>
        private Paciente _paciente;
        private Usuario _usuario;
        /// <summary>
        /// Non-null only when the logged-in user is a Recepcionista; BtnNewVisitClick uses this to
        /// choose which doctor a new visit belongs to.
        /// </summary>
        private Recepcionista _recepcionista;
        /// <summary>
        /// Stays empty until PacientesLoadName runs after the load, so save and close messages
        /// shown earlier would have no name in them.
        /// </summary>
        private string _nombreDelPaciente = string.Empty;
        private readonly DevExpressReportProvider _devExpressReportProvider;
        private readonly ConsultaBasicaService _consultaBasicaService;

        #endregion

        #region Constructor

        public FrmPacientes(Usuario usuario, int pacienteId, bool isNewPaciente = false)
        {
            // The wait form stays open across the asynchronous load and is closed in
            // BwPacienteRunWorkerCompleted, not here.
            ShowWaitForm(33);

            _pacienteService = new PacienteService();
            _medicoService = new MedicoService();
            _devExpressReportProvider = new DevExpressReportProvider();
            _consultaBasicaService = new ConsultaBasicaService();

            _isNewPaciente = isNewPaciente;

            // Must run before LoadForm, because InitializeComponent creates bwPaciente and wires
            // its DoWork and RunWorkerCompleted handlers that LoadAsync depends on.
            InitializeComponent();
            BrandUi();

            _recepcionista = null;
            LookAndFeel.ParentLookAndFeel = null;

            // Returns as soon as the worker starts; the form is filled in later, when the worker
            // completes.
            LoadForm(usuario, pacienteId);
        }

        #endregion

        #region GUI

        private void BrandUi()
        {
            Icon = BrandingService.Icon;
        }

        #endregion

        #region Form Load & Closing
        /// <summary>
        /// Loads the frm pacientes.
        /// </summary>
        /// <param name="usuario">The usuario.</param>
        /// <param name="pacienteId">The paciente id.</param>
        private void LoadForm(Usuario usuario, int pacienteId)
        {
            // The try covers only setting the user and starting the worker; the patient itself is
            // fetched later on the worker thread, outside this block.
            try
            {
                SetUser(usuario);
                LoadAsync(pacienteId);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Un error se ha producido al cargar la información del paciente " + _paciente.NombreApellido +
                                ".\n\n" + ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                Close();
            }
        }

        /// <summary>
        /// Method to set the current user and, when the user is a Recepcionista, the recepcionista.
        /// </summary>
        /// <param name="usuario">The usuario.</param>
        private void SetUser(Usuario usuario)
        {
           _usuario = usuario;
           // The as cast yields null for any user that is not a Recepcionista, so _recepcionista
           // doubles as the receptionist test.
           _recepcionista = usuario as Recepcionista;
        }

        /// <summary>
        /// Method to Set each tab access depending on the user that is accessing to this method for the particular paciente
        /// </summary>
        /// <param name="usuarioTipo">Type of the usuario.</param>
        private void SetAccessByModule(UsuarioTipo usuarioTipo)
        {
            // Reads _usuario and _paciente.MedicoId, so it must run after both are set, which is
            // why it is called from the worker's completion handler.
            var accessControlService = new AccessControlService();

            var modules = new List<AccessControlModule.AccessControlModulesEnum>
                       {
                           AccessControlModule.AccessControlModulesEnum.ExpedienteInformacionPersonal, // (8)
                           AccessControlModule.AccessControlModulesEnum.ExpedienteAntecedentesPersonales, // (6)
                           AccessControlModule.AccessControlModulesEnum.ExpedienteInterrogatorio, // (9)
                           AccessControlModule.AccessControlModulesEnum.ExpedienteExploracionFisica, // (7)
                           AccessControlModule.AccessControlModulesEnum.ExpedienteAlergias, // (5)
                           AccessControlModule.AccessControlModulesEnum.Consulta, // (10)
                           AccessControlModule.AccessControlModulesEnum.EliminarExpendiente, // (18)
                           AccessControlModule.AccessControlModulesEnum.Incapacidad, // (21)
                           AccessControlModule.AccessControlModulesEnum.LifeStyle // (22)
                       };

            foreach (var module in modules)
            {
                // A non-Medico user skips every check and nothing is hidden. For a Medico, a
                // module passes when CheckAccessControl allows it for this user and this patient's
                // doctor; only denied modules fall through to the switch.
                if (usuarioTipo != UsuarioTipo.Medico ||
                    accessControlService.CheckAccessControl(module, _usuario.Id, _paciente.MedicoId))
                {
                    continue;
                }

                switch (module)
                {
                    case AccessControlModule.AccessControlModulesEnum.ExpedienteInformacionPersonal:
                        xtraTabPage_InformacionPersonal.PageVisible = false;
                        break;
                    case AccessControlModule.AccessControlModulesEnum.ExpedienteAntecedentesPersonales:
                        xtraTabPage_Antecedentes.PageVisible = false;
                        break;
                    case AccessControlModule.AccessControlModulesEnum.ExpedienteExploracionFisica:
                        xtraTabPage_ExploracionFisica.PageVisible = false;
                        break;
                    case AccessControlModule.AccessControlModulesEnum.ExpedienteInterrogatorio:
                        xtraTabPage_Interrogatorio.PageVisible = false;
                        break;
                    case AccessControlModule.AccessControlModulesEnum.ExpedienteAlergias:
                        xtraTabPage_Alergias.PageVisible = false;
                        break;
                    // Denying visit access also disables the new-visit button, so a doctor who
                    // cannot see the visits tab cannot create a visit either.
                    case AccessControlModule.AccessControlModulesEnum.Consulta:
                        xtraTabPage_Consultas.PageVisible = false;
                        btn_NewVisit.Enabled = false;
                        break;
                    // This module hides no tab; it only disables deletion.
                    case AccessControlModule.AccessControlModulesEnum.EliminarExpendiente:
                        btn_DeletePaciente.Enabled = false;
                        break;
                    case AccessControlModule.AccessControlModulesEnum.Incapacidad:
                        xtraTabPage_Incapacidad.PageVisible = false;
                        break;
                    case AccessControlModule.AccessControlModulesEnum.LifeStyle:
                        xtraTabPage_LifeStyle.PageVisible = false;
                        break;
                }
            }
        }

        /// <summary>
        /// this method saves a paciente
        /// </summary>
        private void PacientesSave()
        {
            // Each tab control saves first and the patient is saved afterwards. The first
            // exception stops the remaining steps and shows an error, and controls that already
            // saved are not rolled back.
            try
            {
                ctrl_Pacientes1.Save();
                ctrl_Antecedentes1.Save();
                ctrl_Exploracion1.Save();
                ctrl_Interrogatorio1.Save();
                ctrl_Alergias1.Save();
                ctrl_LifeStyle1.Save();
                ctrl_PacienteLedger1.Save();

                _pacienteService.Save(_paciente);
                // Refreshes the personal-data tab after the save, in case the service changed
                // values on _paciente.
                ctrl_Pacientes1.UpdateUI();

                MessageBox.Show(string.Format("El expediente del paciente {0} ha sido guardado exitosamente.",
                    _nombreDelPaciente), "Mensaje del Sistema",

                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Un error se ha producido al guardar el expediente del paciente {0}. ERROR: {1}",
                                              _nombreDelPaciente,
                                              ex.Message), "Mensaje del Sistema",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// this method loads the paciente name
        /// </summary>
        private void PacientesLoadName()
        {
            // Also sets the window title, for example "Expediente: " followed by the patient's
            // full name.
            _nombreDelPaciente = _paciente.PacienteFullName;
            Text = string.Format("Expediente: {0}", _nombreDelPaciente);
        }

        /// <summary>
        /// Handles the Closing event of the FrmPacientes control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.CancelEventArgs"/> instance containing the event data.</param>
        private void FrmPacientesClosing(object sender, CancelEventArgs e)
        {
            // Each listed control that reports modified data sets the flag. With none modified the
            // handler returns and the window closes without a prompt.
            bool hayCambiosPendientes = false;
            if( ctrl_Pacientes1.GlobalModifiedData)
            {
                hayCambiosPendientes = true;
            }

            if (ctrl_Antecedentes1.GlobalModifiedData)
            {
                hayCambiosPendientes = true;
            }            

            if (ctrl_Exploracion1.GlobalModifiedData)
            {
                hayCambiosPendientes = true;
            }

            if (ctrl_Interrogatorio1.GlobalModifiedData)
            {
                hayCambiosPendientes = true;
            }

            if (ctrl_Alergias1.GlobalModifiedData)
            {
                hayCambiosPendientes = true;
            }

            if (ctrl_Consultas1.GlobalModifiedData)
            {
                hayCambiosPendientes = true;
            }
            if (ctrl_LifeStyle1.GlobalModifiedData)
            {
                hayCambiosPendientes = true;
            }
            if (ctrl_PacienteLedger1.GlobalModifiedData)
            {
                hayCambiosPendientes = true;
            }

            if (!hayCambiosPendientes)
            {
                return;
            }
            var msg = "Desea guardar las modificaciones realizadas al expediente del paciente " + _nombreDelPaciente +
                      " antes de cerrar la ventana?";

            var result = MessageBox.Show(msg, "Mensaje del Sistema",
               MessageBoxButtons.YesNoCancel,
               MessageBoxIcon.Question);
            // No lets the close go ahead and discards the edits; Cancel keeps the window open.
            switch (result)
            {
                case DialogResult.Yes:
                    // The close is cancelled first, and Close is called again only after
                    // PacientesSave has run. When _paciente.Id is 0, nothing is saved and the
                    // window stays open. PacientesSave catches its own errors, so Close still runs
                    // after a failed save.
                    e.Cancel = true;
                    if (_paciente.Id != 0)
                    {
                    PacientesSave();
                    Close();
                    }
                    break;
                case DialogResult.Cancel:
                    e.Cancel = true;
                    break;
            }
        }
        #endregion

        #region Events & Task

        /// <summary>
        /// Handles the Click event of the BtnGuardar control.
        /// </summary>
        private void BtnGuardarClick(object sender, EventArgs e)
        {
            PacientesSave();
        }

        /// <summary>
        /// Handles the Click event of the BtnDeletePaciente control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void BtnDeletePacienteClick(object sender, EventArgs e)
        {
            // The modal dialog receives the patient and user. Only an OK result closes this
            // window, and that close still runs FrmPacientesClosing, so unsaved edits can raise
            // the save prompt.
            var frm = new FrmDeletePaciente(_paciente, _usuario);
            var result = frm.ShowDialog();
            if (result == DialogResult.OK)
            {
                Close();
            }
        }

        /// <summary>
        /// Handles the Click event of the BtnCancelar control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void BtnCancelarClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// this button creates a new visit, and automatically the controls are refresh
        /// </summary>
        private void BtnNewVisitClick(object sender, EventArgs e)
        {
            try
            {
                //cretes a new visit
                var medicoId = _recepcionista != null
                           ? _paciente.MedicoId
                           : _medicoService.GetByUsuarioId(_usuario.Id).MedicoId;

                var consultaId = _pacienteService.CreateConsulta(medicoId, _paciente.Id);

                //opens the consultas form
                if (consultaId > 0)
                {
                    var frm = new FrmConsultaBasica(_usuario, _paciente, consultaId);
                    var result = frm.ShowDialog();

                    if (result == DialogResult.OK)
                    {
                        // The visits tab is reloaded only when the editor returns OK, so a
                        // cancelled editor leaves the list as it was.
                        ctrl_Consultas1.LoadConsultasList(_paciente.Id);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Un error se ha producido al crear una nueva Consulta en el expediente de {0}.\n\n{1}", _paciente.NombreApellido, ex.Message),
                                "Mensaje del Sistema",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Async Events
        /// <summary>
        /// Method to load async the paciente,
        /// </summary>
        /// <param name="pacienteId">The paciente id.</param>
        private void LoadAsync(int pacienteId)
        {
            // Passes the id as the worker argument, so DoWork receives it in e.Argument.
            bwPaciente.RunWorkerAsync(pacienteId);
        }
        /// <summary>
        /// Runs on a worker thread, so it only calls the service and hands the patient back through
        /// e.Result without touching any control.
        /// </summary>
        private void BwPacienteDoWork(object sender, DoWorkEventArgs e)
        {
            var pacienteId = (int)e.Argument;
            var paciente = _pacienteService.Get(pacienteId);

            e.Result = paciente;
        }

        /// <summary>
        /// Runs on the UI thread once DoWork finishes. _paciente is assigned first because the
        /// permission check and every control's Init read it.
        /// </summary>
        private void BwPacienteRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                CloseWaitForm();
                MessageBox.Show("Un error se ha producido al cargar la información del paciente.\n\n" + e.Error.Message,
                                "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
                return;
            }

            _paciente = (Paciente)e.Result;

            SetAccessByModule(_usuario.UsuarioTipo);

            ctrl_Pacientes1.CtrlPacientesInit(_paciente, _isNewPaciente);
            ctrl_Antecedentes1.CtrlAntecedentesInit(_paciente);
            ctrl_Exploracion1.CtrlExploracionInit(_paciente);
            ctrl_Interrogatorio1.CtrlInterrogatorioInit(_paciente);
            ctrl_Alergias1.CtrlAlergiasInit(_paciente);
            ctrl_Consultas1.CtrlConsultasInit(_usuario, _paciente);
            ctrl_Incapacidad1.CtrlIncapacidadInit(_usuario, _paciente);
            ctrl_LifeStyle1.CtrlLifeStyleInit(_usuario, _paciente);
            ctrl_Documentos1.CtrlDocumentosInit(_paciente);
            ctrl_PacienteLedger1.LoadControl(_paciente);

            // Runs last, so the title and _nombreDelPaciente reflect the loaded patient before the
            // wait form closes.
            PacientesLoadName();
            CloseWaitForm();
        } 
        #endregion

        #endregion

        private void btnPrintHistoriaClinica_Click(object sender, EventArgs e)
        {
            var pacienteId = _paciente.Id;
            var usuarioId = _usuario.Id;
            // When the patient has no consulta, GetFirst returns null and id 0 is passed on to
            // GetConsulta.
            var consulta = _consultaBasicaService.GetFirst(pacienteId);
            var consultaId = consulta == null ? 0 : consulta.Id;

            using (var reportViewer = new PacienteHistoriaClinica(1))
            {
                var dataSource1 = _devExpressReportProvider.ReporteHistoriaClinica(pacienteId);
                var dataSource2 = _devExpressReportProvider.GetConsulta(consultaId);
                var dataSource3 = _devExpressReportProvider.ReportePacientes(pacienteId, usuarioId);

                // The three separate datasets are merged into one ds_reporte so the report binds to a
                // single source: patient data first, then the clinical history, then the consulta.
                using (var dataSource = new ds_reporte())
                {
                    dataSource.Merge(dataSource3);
                    dataSource.Merge(dataSource1);
                    dataSource.Merge(dataSource2);

                    reportViewer.DataSource = dataSource;
                    // Opens the report's preview as a modal dialog.
                    reportViewer.ShowPreviewDialog();
                }
            }

        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_InformacionPersonal;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Antecedentes;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_ExploracionFisica;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Interrogatorio;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Alergias;
        private RENTENOR.Interface.Controls.Pacientes.CtrlPacientes ctrl_Pacientes1;
        private RENTENOR.Interface.Controls.Pacientes.CtrlAntecedentes ctrl_Antecedentes1;
        private RENTENOR.Interface.Controls.Pacientes.CtrlExploracion ctrl_Exploracion1;
        private DevExpress.XtraEditors.GroupControl gc_Acciones;
        private DevExpress.XtraEditors.SimpleButton btn_DeletePaciente;
        private DevExpress.XtraEditors.SimpleButton btn_Cancelar;
        private DevExpress.XtraEditors.SimpleButton btn_Guardar;
        private DevExpress.XtraEditors.SimpleButton btn_NewVisit;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Consultas;
        /// <summary>
        /// Public, unlike the other tab controls, so code outside this form can reach the visits
        /// control.
        /// </summary>
        public RENTENOR.Interface.Controls.Pacientes.CtrlConsultas ctrl_Consultas1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Incapacidad;
        private RENTENOR.Interface.Controls.Pacientes.CtrlIncapacidad ctrl_Incapacidad1;
        private RENTENOR.Interface.Controls.Pacientes.CtrlAlergias ctrl_Alergias1;
        private RENTENOR.Interface.Controls.Pacientes.CtrlInterrogatorio ctrl_Interrogatorio1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_LifeStyle;
        private RENTENOR.Interface.Controls.Pacientes.CtrlLifeStyle ctrl_LifeStyle1;
        /// <summary>
        /// Its handlers are attached in InitializeComponent; LoadAsync only starts it.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bwPaciente;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_UserFiles;
        private RENTENOR.Interface.Controls.Pacientes.CtrlDocumentos ctrl_Documentos1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_EstadoDeCuenta;
        private RENTENOR.Interface.Controls.Pacientes.CtrlPacienteLedger ctrl_PacienteLedger1;
        private DevExpress.XtraEditors.SimpleButton btnPrintHistoriaClinica;

        /// <summary>
        /// Disposes the designer's component container when disposing is true, then lets the base
        /// form dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds ten tab pages, each holding one patient control, plus a right-docked action
        /// panel. It also wires the button clicks, the worker's two handlers and the Closing
        /// prompt. The title set here is replaced by PacientesLoadName once the patient loads.
        /// </summary>
        private void InitializeComponent()
        {
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_InformacionPersonal = new DevExpress.XtraTab.XtraTabPage();
            this.ctrl_Pacientes1 = new RENTENOR.Interface.Controls.Pacientes.CtrlPacientes();
            this.xtraTabPage_Antecedentes = new DevExpress.XtraTab.XtraTabPage();
            this.ctrl_Antecedentes1 = new RENTENOR.Interface.Controls.Pacientes.CtrlAntecedentes();
            this.xtraTabPage_ExploracionFisica = new DevExpress.XtraTab.XtraTabPage();
            this.ctrl_Exploracion1 = new RENTENOR.Interface.Controls.Pacientes.CtrlExploracion();
            this.xtraTabPage_Interrogatorio = new DevExpress.XtraTab.XtraTabPage();
            this.ctrl_Interrogatorio1 = new RENTENOR.Interface.Controls.Pacientes.CtrlInterrogatorio();
            this.xtraTabPage_LifeStyle = new DevExpress.XtraTab.XtraTabPage();
            this.ctrl_LifeStyle1 = new RENTENOR.Interface.Controls.Pacientes.CtrlLifeStyle();
            this.xtraTabPage_UserFiles = new DevExpress.XtraTab.XtraTabPage();
            this.ctrl_Documentos1 = new RENTENOR.Interface.Controls.Pacientes.CtrlDocumentos();
            this.xtraTabPage_Alergias = new DevExpress.XtraTab.XtraTabPage();
            this.ctrl_Alergias1 = new RENTENOR.Interface.Controls.Pacientes.CtrlAlergias();
            this.xtraTabPage_Incapacidad = new DevExpress.XtraTab.XtraTabPage();
            this.ctrl_Incapacidad1 = new RENTENOR.Interface.Controls.Pacientes.CtrlIncapacidad();
            this.xtraTabPage_EstadoDeCuenta = new DevExpress.XtraTab.XtraTabPage();
            this.ctrl_PacienteLedger1 = new RENTENOR.Interface.Controls.Pacientes.CtrlPacienteLedger();
            this.xtraTabPage_Consultas = new DevExpress.XtraTab.XtraTabPage();
            this.ctrl_Consultas1 = new RENTENOR.Interface.Controls.Pacientes.CtrlConsultas();
            this.gc_Acciones = new DevExpress.XtraEditors.GroupControl();
            this.btn_NewVisit = new DevExpress.XtraEditors.SimpleButton();
            this.btn_DeletePaciente = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Cancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Guardar = new DevExpress.XtraEditors.SimpleButton();
            this.bwPaciente = new System.ComponentModel.BackgroundWorker();
            this.btnPrintHistoriaClinica = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage_InformacionPersonal.SuspendLayout();
            this.xtraTabPage_Antecedentes.SuspendLayout();
            this.xtraTabPage_ExploracionFisica.SuspendLayout();
            this.xtraTabPage_Interrogatorio.SuspendLayout();
            this.xtraTabPage_LifeStyle.SuspendLayout();
            this.xtraTabPage_UserFiles.SuspendLayout();
            this.xtraTabPage_Alergias.SuspendLayout();
            this.xtraTabPage_Incapacidad.SuspendLayout();
            this.xtraTabPage_EstadoDeCuenta.SuspendLayout();
            this.xtraTabPage_Consultas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Acciones)).BeginInit();
            this.gc_Acciones.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage_InformacionPersonal;
            this.xtraTabControl1.Size = new System.Drawing.Size(1037, 534);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_InformacionPersonal,
            this.xtraTabPage_Antecedentes,
            this.xtraTabPage_ExploracionFisica,
            this.xtraTabPage_Interrogatorio,
            this.xtraTabPage_LifeStyle,
            this.xtraTabPage_UserFiles,
            this.xtraTabPage_Alergias,
            this.xtraTabPage_Incapacidad,
            this.xtraTabPage_EstadoDeCuenta,
            this.xtraTabPage_Consultas});
            // 
            // xtraTabPage_InformacionPersonal
            // 
            this.xtraTabPage_InformacionPersonal.Controls.Add(this.ctrl_Pacientes1);
            this.xtraTabPage_InformacionPersonal.Name = "xtraTabPage_InformacionPersonal";
            this.xtraTabPage_InformacionPersonal.Size = new System.Drawing.Size(1030, 505);
            this.xtraTabPage_InformacionPersonal.Text = "Información Personal";
            // 
            // ctrl_Pacientes1
            // 
            this.ctrl_Pacientes1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrl_Pacientes1.Location = new System.Drawing.Point(0, 0);
            this.ctrl_Pacientes1.LookAndFeel.SkinName = "Black";
            this.ctrl_Pacientes1.Name = "ctrl_Pacientes1";
            this.ctrl_Pacientes1.Padding = new System.Windows.Forms.Padding(2);
            this.ctrl_Pacientes1.Size = new System.Drawing.Size(1030, 505);
            this.ctrl_Pacientes1.TabIndex = 0;
            // 
            // xtraTabPage_Antecedentes
            // 
            this.xtraTabPage_Antecedentes.Controls.Add(this.ctrl_Antecedentes1);
            this.xtraTabPage_Antecedentes.Name = "xtraTabPage_Antecedentes";
            this.xtraTabPage_Antecedentes.Size = new System.Drawing.Size(1030, 505);
            this.xtraTabPage_Antecedentes.Text = "Antecedentes";
            // 
            // ctrl_Antecedentes1
            // 
            this.ctrl_Antecedentes1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrl_Antecedentes1.Location = new System.Drawing.Point(0, 0);
            this.ctrl_Antecedentes1.LookAndFeel.SkinName = "Black";
            this.ctrl_Antecedentes1.Name = "ctrl_Antecedentes1";
            this.ctrl_Antecedentes1.Padding = new System.Windows.Forms.Padding(2);
            this.ctrl_Antecedentes1.Size = new System.Drawing.Size(1030, 505);
            this.ctrl_Antecedentes1.TabIndex = 0;
            // 
            // xtraTabPage_ExploracionFisica
            // 
            this.xtraTabPage_ExploracionFisica.Controls.Add(this.ctrl_Exploracion1);
            this.xtraTabPage_ExploracionFisica.Name = "xtraTabPage_ExploracionFisica";
            this.xtraTabPage_ExploracionFisica.Size = new System.Drawing.Size(1030, 505);
            this.xtraTabPage_ExploracionFisica.Text = "Exploración Física";
            // 
            // ctrl_Exploracion1
            // 
            this.ctrl_Exploracion1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrl_Exploracion1.Location = new System.Drawing.Point(0, 0);
            this.ctrl_Exploracion1.LookAndFeel.SkinName = "Black";
            this.ctrl_Exploracion1.Name = "ctrl_Exploracion1";
            this.ctrl_Exploracion1.Size = new System.Drawing.Size(1030, 505);
            this.ctrl_Exploracion1.TabIndex = 0;
            // 
            // xtraTabPage_Interrogatorio
            // 
            this.xtraTabPage_Interrogatorio.Controls.Add(this.ctrl_Interrogatorio1);
            this.xtraTabPage_Interrogatorio.Name = "xtraTabPage_Interrogatorio";
            this.xtraTabPage_Interrogatorio.Size = new System.Drawing.Size(1030, 505);
            this.xtraTabPage_Interrogatorio.Text = "Interrogatorio";
            // 
            // ctrl_Interrogatorio1
            // 
            this.ctrl_Interrogatorio1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrl_Interrogatorio1.Location = new System.Drawing.Point(0, 0);
            this.ctrl_Interrogatorio1.LookAndFeel.SkinName = "Black";
            this.ctrl_Interrogatorio1.Name = "ctrl_Interrogatorio1";
            this.ctrl_Interrogatorio1.Size = new System.Drawing.Size(1030, 505);
            this.ctrl_Interrogatorio1.TabIndex = 0;
            // 
            // xtraTabPage_LifeStyle
            // 
            this.xtraTabPage_LifeStyle.Controls.Add(this.ctrl_LifeStyle1);
            this.xtraTabPage_LifeStyle.Name = "xtraTabPage_LifeStyle";
            this.xtraTabPage_LifeStyle.Size = new System.Drawing.Size(1030, 505);
            this.xtraTabPage_LifeStyle.Text = "Estilo de Vida";
            // 
            // ctrl_LifeStyle1
            // 
            this.ctrl_LifeStyle1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrl_LifeStyle1.Location = new System.Drawing.Point(0, 0);
            this.ctrl_LifeStyle1.LookAndFeel.SkinName = "Black";
            this.ctrl_LifeStyle1.Name = "ctrl_LifeStyle1";
            this.ctrl_LifeStyle1.Padding = new System.Windows.Forms.Padding(2);
            this.ctrl_LifeStyle1.Size = new System.Drawing.Size(1030, 505);
            this.ctrl_LifeStyle1.TabIndex = 0;
            // 
            // xtraTabPage_UserFiles
            // 
            this.xtraTabPage_UserFiles.Controls.Add(this.ctrl_Documentos1);
            this.xtraTabPage_UserFiles.Name = "xtraTabPage_UserFiles";
            this.xtraTabPage_UserFiles.Size = new System.Drawing.Size(1030, 505);
            this.xtraTabPage_UserFiles.Text = "Documentos";
            // 
            // ctrl_Documentos1
            // 
            this.ctrl_Documentos1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrl_Documentos1.Location = new System.Drawing.Point(0, 0);
            this.ctrl_Documentos1.LookAndFeel.SkinName = "Black";
            this.ctrl_Documentos1.Name = "ctrl_Documentos1";
            this.ctrl_Documentos1.Size = new System.Drawing.Size(1030, 505);
            this.ctrl_Documentos1.TabIndex = 0;
            // 
            // xtraTabPage_Alergias
            // 
            this.xtraTabPage_Alergias.Controls.Add(this.ctrl_Alergias1);
            this.xtraTabPage_Alergias.Name = "xtraTabPage_Alergias";
            this.xtraTabPage_Alergias.Size = new System.Drawing.Size(1030, 505);
            this.xtraTabPage_Alergias.Text = "Alergias";
            // 
            // ctrl_Alergias1
            // 
            this.ctrl_Alergias1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrl_Alergias1.Location = new System.Drawing.Point(0, 0);
            this.ctrl_Alergias1.LookAndFeel.SkinName = "Black";
            this.ctrl_Alergias1.Name = "ctrl_Alergias1";
            this.ctrl_Alergias1.Padding = new System.Windows.Forms.Padding(2);
            this.ctrl_Alergias1.Size = new System.Drawing.Size(1027, 505);
            this.ctrl_Alergias1.TabIndex = 0;
            // 
            // xtraTabPage_Incapacidad
            // 
            this.xtraTabPage_Incapacidad.Controls.Add(this.ctrl_Incapacidad1);
            this.xtraTabPage_Incapacidad.Name = "xtraTabPage_Incapacidad";
            this.xtraTabPage_Incapacidad.Size = new System.Drawing.Size(1030, 505);
            this.xtraTabPage_Incapacidad.Text = "Incapacidad";
            // 
            // ctrl_Incapacidad1
            // 
            this.ctrl_Incapacidad1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrl_Incapacidad1.Location = new System.Drawing.Point(0, 0);
            this.ctrl_Incapacidad1.Name = "ctrl_Incapacidad1";
            this.ctrl_Incapacidad1.Padding = new System.Windows.Forms.Padding(2);
            this.ctrl_Incapacidad1.Size = new System.Drawing.Size(1027, 505);
            this.ctrl_Incapacidad1.TabIndex = 0;
            // 
            // xtraTabPage_EstadoDeCuenta
            // 
            this.xtraTabPage_EstadoDeCuenta.Controls.Add(this.ctrl_PacienteLedger1);
            this.xtraTabPage_EstadoDeCuenta.Name = "xtraTabPage_EstadoDeCuenta";
            this.xtraTabPage_EstadoDeCuenta.Size = new System.Drawing.Size(1030, 505);
            this.xtraTabPage_EstadoDeCuenta.Text = "Estado de Cuenta";
            // 
            // ctrl_PacienteLedger1
            // 
            this.ctrl_PacienteLedger1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrl_PacienteLedger1.Location = new System.Drawing.Point(0, 0);
            this.ctrl_PacienteLedger1.LookAndFeel.SkinName = "Black";
            this.ctrl_PacienteLedger1.Name = "ctrl_PacienteLedger1";
            this.ctrl_PacienteLedger1.Size = new System.Drawing.Size(1030, 505);
            this.ctrl_PacienteLedger1.TabIndex = 0;
            // 
            // xtraTabPage_Consultas
            // 
            this.xtraTabPage_Consultas.Controls.Add(this.ctrl_Consultas1);
            this.xtraTabPage_Consultas.Name = "xtraTabPage_Consultas";
            this.xtraTabPage_Consultas.Size = new System.Drawing.Size(1030, 505);
            this.xtraTabPage_Consultas.Text = "Consultas";
            // 
            // ctrl_Consultas1
            // 
            this.ctrl_Consultas1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrl_Consultas1.Location = new System.Drawing.Point(0, 0);
            this.ctrl_Consultas1.LookAndFeel.SkinName = "Black";
            this.ctrl_Consultas1.Name = "ctrl_Consultas1";
            this.ctrl_Consultas1.Padding = new System.Windows.Forms.Padding(2);
            this.ctrl_Consultas1.Size = new System.Drawing.Size(1027, 505);
            this.ctrl_Consultas1.TabIndex = 0;
            // 
            // gc_Acciones
            // 
            this.gc_Acciones.AppearanceCaption.Options.UseTextOptions = true;
            this.gc_Acciones.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gc_Acciones.Controls.Add(this.btnPrintHistoriaClinica);
            this.gc_Acciones.Controls.Add(this.btn_NewVisit);
            this.gc_Acciones.Controls.Add(this.btn_DeletePaciente);
            this.gc_Acciones.Controls.Add(this.btn_Cancelar);
            this.gc_Acciones.Controls.Add(this.btn_Guardar);
            this.gc_Acciones.Dock = System.Windows.Forms.DockStyle.Right;
            this.gc_Acciones.Location = new System.Drawing.Point(1041, 0);
            this.gc_Acciones.Name = "gc_Acciones";
            this.gc_Acciones.Size = new System.Drawing.Size(113, 534);
            this.gc_Acciones.TabIndex = 1;
            this.gc_Acciones.Text = "ACCIONES";
            // 
            // btn_NewVisit
            // 
            this.btn_NewVisit.Location = new System.Drawing.Point(4, 71);
            this.btn_NewVisit.Name = "btn_NewVisit";
            this.btn_NewVisit.Size = new System.Drawing.Size(105, 45);
            this.btn_NewVisit.TabIndex = 1;
            this.btn_NewVisit.Text = "Nueva Consulta";
            this.btn_NewVisit.Click += new System.EventHandler(this.BtnNewVisitClick);
            // 
            // btn_DeletePaciente
            // 
            this.btn_DeletePaciente.Appearance.Options.UseTextOptions = true;
            this.btn_DeletePaciente.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btn_DeletePaciente.Image = global::RENTENOR.Interface.Properties.Resources.report_delete_32;
            this.btn_DeletePaciente.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btn_DeletePaciente.Location = new System.Drawing.Point(5, 212);
            this.btn_DeletePaciente.Name = "btn_DeletePaciente";
            this.btn_DeletePaciente.Size = new System.Drawing.Size(105, 45);
            this.btn_DeletePaciente.TabIndex = 3;
            this.btn_DeletePaciente.Text = "Eliminar Expediente";
            this.btn_DeletePaciente.Click += new System.EventHandler(this.BtnDeletePacienteClick);
            // 
            // btn_Cancelar
            // 
            this.btn_Cancelar.Image = global::RENTENOR.Interface.Properties.Resources.Cancel_24x241;
            this.btn_Cancelar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btn_Cancelar.Location = new System.Drawing.Point(4, 165);
            this.btn_Cancelar.Name = "btn_Cancelar";
            this.btn_Cancelar.Size = new System.Drawing.Size(105, 45);
            this.btn_Cancelar.TabIndex = 2;
            this.btn_Cancelar.Text = "Cerrar";
            this.btn_Cancelar.Click += new System.EventHandler(this.BtnCancelarClick);
            // 
            // btn_Guardar
            // 
            this.btn_Guardar.Image = global::RENTENOR.Interface.Properties.Resources.page_save;
            this.btn_Guardar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btn_Guardar.Location = new System.Drawing.Point(4, 24);
            this.btn_Guardar.Name = "btn_Guardar";
            this.btn_Guardar.Size = new System.Drawing.Size(105, 45);
            this.btn_Guardar.TabIndex = 0;
            this.btn_Guardar.Text = "Guardar";
            this.btn_Guardar.Click += new System.EventHandler(this.BtnGuardarClick);
            // 
            // bwPaciente
            // 
            this.bwPaciente.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BwPacienteDoWork);
            this.bwPaciente.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BwPacienteRunWorkerCompleted);
            // 
            // btnPrintHistoriaClinica
            // 
            this.btnPrintHistoriaClinica.Image = global::RENTENOR.Interface.Properties.Resources.Print_24x24;
            this.btnPrintHistoriaClinica.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnPrintHistoriaClinica.Location = new System.Drawing.Point(4, 118);
            this.btnPrintHistoriaClinica.Name = "btnPrintHistoriaClinica";
            this.btnPrintHistoriaClinica.Size = new System.Drawing.Size(105, 45);
            this.btnPrintHistoriaClinica.TabIndex = 4;
            this.btnPrintHistoriaClinica.Text = "Imprimir \r\nHistoria Clínica";
            this.btnPrintHistoriaClinica.Click += new System.EventHandler(this.btnPrintHistoriaClinica_Click);
            // 
            // FrmPacientes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1154, 534);
            this.Controls.Add(this.gc_Acciones);
            this.Controls.Add(this.xtraTabControl1);
            this.LookAndFeel.SkinName = "Black";
            this.Name = "FrmPacientes";
            this.Text = "Busqueda de Pacientes";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FrmPacientesClosing);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage_InformacionPersonal.ResumeLayout(false);
            this.xtraTabPage_Antecedentes.ResumeLayout(false);
            this.xtraTabPage_ExploracionFisica.ResumeLayout(false);
            this.xtraTabPage_Interrogatorio.ResumeLayout(false);
            this.xtraTabPage_LifeStyle.ResumeLayout(false);
            this.xtraTabPage_UserFiles.ResumeLayout(false);
            this.xtraTabPage_Alergias.ResumeLayout(false);
            this.xtraTabPage_Incapacidad.ResumeLayout(false);
            this.xtraTabPage_EstadoDeCuenta.ResumeLayout(false);
            this.xtraTabPage_Consultas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Acciones)).EndInit();
            this.gc_Acciones.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
