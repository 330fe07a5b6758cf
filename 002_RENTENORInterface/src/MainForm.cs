/*
 * Hosts the application's main ribbon window as an MDI container. Construction builds the designer
 * controls and applies branding. It then matches the license state to the activation menu and the
 * window title, stores the signed-in user, shapes the navigation for a Medico or a Recepcionista,
 * fills the status bar and opens the dashboard. Navigation and ribbon handlers open child windows
 * through OpenNewForm, which brings an already open child to the front instead of creating a
 * duplicate. For a Recepcionista, actions tied to a chosen Medico first pass CheckAccessByModule.
 * The Cut, Copy, Paste and Undo buttons act on the focused masked text box inside the active
 * child.
 */
namespace RENTENOR.Interface
{
    using RENTENOR.Core;
    using RENTENOR.Core.Entities;
    using RENTENOR.Core.Enums;
    using RENTENOR.Core.Models;
    using RENTENOR.Core.Services.Branding;
    using RENTENOR.Data;
    using RENTENOR.Data.DataProvider;
    using RENTENOR.Interface.Classes;
    using RENTENOR.Interface.Consultorios;
    using RENTENOR.Interface.Dashboard;
    using RENTENOR.Interface.Medicos;
    using RENTENOR.Interface.PopUps;
    using RENTENOR.Interface.Pacientes;
    using RENTENOR.Interface.Services;
    using RENTENOR.Interface.Services.Activacion;
    using RENTENOR.Interface.Wizards;
    using RENTENOR.Interface.Recepcionistas;
    using RENTENOR.Services;
    using RENTENOR.Services.Interfaces;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Mask;
    using InteractiveStudios.QlmLicenseLib;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Diagnostics;
    using System.Windows.Forms;
    using Functions = RENTENOR.Interface.Classes.Functions;

    /// <summary>
    /// Main shell window. Its ribbon, navigation bar and status bar are built in
    /// InitializeComponent, and every child window it opens is given this form as MdiParent.
    /// </summary>
    public class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Status that the response of DeactivateLicense must carry for the deactivation handler to
        /// treat the license as released and end the process. Any other status falls through to the
        /// generic error message.
        /// </summary>
        private const ELicenseStatus LicenseStatusDeactivated = (ELicenseStatus)4;

        /// <summary>
        /// The order of these steps matters. The status bar panels and services must exist before
        /// LoadForm uses them. InitializeComponent must run before BrandUi and LoadForm, because
        /// both set properties on designer controls. BrandUi runs before LoadForm so that the
        /// license branches can replace the plain product-name title BrandUi writes.
        /// </summary>
        public MainForm(RENTENOR.Core.Entities.Usuario usuario)
        {
            _activationService = new ActivacionDataProvider();
            _pacienteService = new PacienteService();
            _activacionUiService = new ActivacionUiService();
            _panel6 = new System.Windows.Forms.StatusBarPanel();
            _panel5 = new System.Windows.Forms.StatusBarPanel();
            _panel4 = new System.Windows.Forms.StatusBarPanel();
            _panel3 = new System.Windows.Forms.StatusBarPanel();
            _panel2 = new System.Windows.Forms.StatusBarPanel();
            _panel0 = new System.Windows.Forms.StatusBarPanel();
            InitializeComponent();
            BrandUi();
            LoadForm(usuario);
        }

        /// <summary>
        /// Sets up the session in a fixed order: activation menu state, license checks, event
        /// wiring for three navigation items, user and access rules, status bar, and then the
        /// dashboard. SetUser must come before MainFormStatusBarLoad and LoadDashboard, because
        /// both read the user fields it fills.
        /// </summary>
        private void LoadForm(RENTENOR.Core.Entities.Usuario usuario)
        {
            // The Desactivar button starts out enabled only when a server address is stored in the
            // configuration. The license branches below can still turn it on or off; for example,
            // a permanent license enables it even when no address is stored.
            var configurationMgr = new RENTENOR.Services.CvConfigurationManagerService();
            var dbLoc = configurationMgr.Get(CvConfigurationKey.IpAddress);
            if (!string.IsNullOrEmpty(dbLoc))
            {
                barButtonItem_Desactivar.Enabled = true;
            }
            else
            {
                barButtonItem_Desactivar.Enabled = false;
            }

            // An invalid license is replaced by the demo key, and the current license is read
            // again, so the type checks below see the demo state instead of the rejected one.
            if (!_activationService.IsValid())
            {
                _activationService.SetDemoKey();
                _activationService.GetCurrentLicense();
            }

            // Only the first matching license type is handled, in this order: subscription,
            // evaluation, permanent, tampered key. If none of them matches, the menu keeps its
            // earlier state and the title stays as BrandUi set it.
            if (_activationService.IsSubscription())
            {
                var expiryDate = _activationService.ExpiryDate().ToShortDateString();
                // An expired subscription is shown to the user with its expiry date and the
                // patient-record limit from CvSecurity.PacientesPermitidos. It then falls back to
                // the demo key, so the rest of the session runs under the basic license and cannot
                // be deactivated.
                if (_activationService.IsExpired())
                {
                    var msg = string.Format("Su licencia expiró el dia {0}. " + "\n\r" + "\n\r" +
                        "{1} seguirá trabajando en su modalidad Básica con la cual únicamente podrá ver/ingresar hasta {2} expedientes. " + "\n\r" + "\n\r" +
                        "Por favor contacte a uno de nuestros representante en caso de que quiera adquirir una licencia permanente.", expiryDate, _productName,
                            CvSecurity.PacientesPermitidos);

                    var result = MessageBox.Show(msg, "Su Licencia de SUSCRIPCION ha expirado", MessageBoxButtons.OK);

                    _activationService.SetDemoKey();
                    _activationService.GetCurrentLicense();
                    Text = string.Format("Licencia BASICA de {0}", _productName);
                    barButtonItem_Desactivar.Enabled = false;
                }
                else
                {
                    // An active subscription shows its expiry date in the title. Activation and
                    // activation-code generation are disabled because a license is already in
                    // place.
                    Text = string.Format("Licencia de SUSCRIPCION de {0} - Valida hasta: {1}", _productName, expiryDate);
                    barButtonItem_Activar.Enabled = false;
                    barButtonItem_GenerarCodigoDeActivacion.Enabled = false;
                }
            }
            else if (_activationService.IsEvaluation())
            {
                Text = string.Format("Licencia BASICA de {0}", _productName);
                barButtonItem_Desactivar.Enabled = false;
            }
            else if (_activationService.IsPermanent())
            {
                barButtonItem_Activar.Enabled = false;
                barButtonItem_GenerarCodigoDeActivacion.Enabled = false;
                barButtonItem_Desactivar.Enabled = true;
            }
            else if (_activationService.IsKeyTampered())
            {
                var msg = "Nuestro sistema ha detectado que su licencia fue manipulada " +
                          "ó modificada sin autorización. Por favor contacte a uno de nuestros representantes para solucionar este problema.";
                MessageBox.Show(msg, Properties.Resources.ErrorTitle, MessageBoxButtons.OK);
                Environment.Exit(1);
            }

            // These three navigation items get their click handlers only here; InitializeComponent
            // wires the other items. Because LoadForm is called only from the constructor, each
            // handler is attached exactly once.
            navBarItem_Medicos_Perfil.LinkClicked += NavBarItemMedicoPerfilLinkClicked;
            navBarItem_Pacientes_Lista.LinkClicked += NavBarItemPacientesListaLinkClicked;
            navBarItem_Pacientes_Agregar.LinkClicked += NavBarItemPacientesAgregarLinkClicked;

            SetUser(usuario);
            MainFormStatusBarLoad();
            LoadDashboard();
        }

        /// <summary>
        /// Applies the icon and product name from the branding service to the window, the ribbon
        /// and two button captions. For the ExpedienteLite product, the support button is hidden
        /// for good.
        /// </summary>
        private void BrandUi()
        {
            Icon = BrandingService.Icon;
            ribbonControl_Main.ApplicationIcon = BrandingService.Icon.ToBitmap();
            barButtonItem_about.Caption = string.Format("Acerca de {0}", _productName);
            barButtonItem_Activar.Caption = string.Format("Activar {0}", _productName);
            Text = string.Format("{0}", _productName);

            if (_productName == StealthBrandingService.Product.ExpedienteLite)
            {
                barButtonItem_Soporte.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// The two casts depend on the runtime type of the user. A Medico fills _medico, a
        /// Recepcionista fills _recepcionista, and any other type leaves both null, which skips
        /// every role-specific branch in the handlers.
        /// </summary>
        private void SetUser(Usuario usuario)
        {
            _usuario = usuario;
            _medico = usuario as Medico;
            _recepcionista = usuario as Recepcionista;
            SetAccess(usuario.UsuarioTipo);
        }

        /// <summary>
        ///     Activate a Nav Item depending on the security access level
        /// </summary>
        private void SetAccess(UsuarioTipo usuarioTipo)
        {
            // Roles other than the two handled here keep the visibility set in the designer. For a
            // Recepcionista, the ribbon's add-receptionist item is removed from the ribbon's Items
            // collection rather than hidden, so it cannot be shown again later in the session.
            switch (usuarioTipo)
            {
                case UsuarioTipo.Medico:
                    navBarItem_RecepcionistaMiPerfil.Visible = false;
                    navBarItem_MisRecepcionistas.Visible = true;
                    navBarItem_Consultorio_Medico_Detalle.Visible = true;
                    navBarItem_Consultorio_Recepcionista_Detalle.Visible = false;
                    navBarGroup_Medicos.Visible = true;
                    navBarGroup_Dashboard.Visible = true;
                    break;
                case UsuarioTipo.Recepcionista:
                    navBarItem_RecepcionistaAgregar.Visible = false;
                    navBarItem_MisRecepcionistas.Visible = false;
                    navBarItem_RecepcionistaAgregar.Enabled = false;
                    navBarItem_Consultorio_Medico_Detalle.Visible = false;
                    navBarItem_Consultorio_Recepcionista_Detalle.Visible = true;
                    navBarGroup_Medicos.Visible = false;
                    ribbonControl_Main.Items.Remove(barButtonItem_Recepcionista_Agregar);
                    navBarGroup_Dashboard.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Returns true for any user who is not a Recepcionista, so a Medico is never restricted
        /// here. For a Recepcionista, the access-control service is asked whether this user may use
        /// the module for the chosen Medico. A denial returns false only for the five modules
        /// listed in the switch; any other module value still returns true. Agenda denials hide the
        /// Agenda group without a message, while the other four show a message naming the Medico.
        /// </summary>
        private bool CheckAccessByModule(int medicoId, AccessControlModule.AccessControlModulesEnum modulo)
        {
            var accessOk = true;
            if (_recepcionista != null)
            {
                var medicoService = new MedicoService();
                // The Medico is loaded before the permission check so that denial messages can
                // name them. With Nombre and Apellido joined by the ' ' argument, the text starts
                // as "Nombre Apellido no le ha otorgado permiso…".
                var medico = medicoService.Get(medicoId);

                var accessControlService = new AccessControlService();
                if (!accessControlService.CheckAccessControl(modulo, _usuario.Id, medicoId))
                {
                    switch (modulo)
                    {
                        case AccessControlModule.AccessControlModulesEnum.Agenda:
                            navBarGroup_Agenda.Visible = false;
                            accessOk = false;
                            break;
                        case AccessControlModule.AccessControlModulesEnum.Consultorios:
                            {
                                MessageBox.Show(
                                    string.Format("{0}{1}{2} no le ha otorgado permiso para accesar al módulo 'Consultorios'.",
                                        medico.Nombre, ' ', medico.Apellido), "Mensaje del Sistema");
                                accessOk = false;
                                break;
                            }
                        case AccessControlModule.AccessControlModulesEnum.CrearExpedientes:
                            {
                                MessageBox.Show(
                                    string.Format("{0}{1}{2} no le ha otorgado permiso para crear expedientes.",
                                        medico.Nombre, ' ', medico.Apellido), "Mensaje del Sistema");
                                accessOk = false;
                                break;
                            }
                        case AccessControlModule.AccessControlModulesEnum.Expedientes:
                            {
                                MessageBox.Show(
                                    string.Format("{0}{1}{2} no le ha otorgado permiso para accesar al módulo 'Expedientes'.",
                                        medico.Nombre, ' ', medico.Apellido), "Mensaje del Sistema");
                                accessOk = false;
                                break;
                            }
                        case AccessControlModule.AccessControlModulesEnum.Reportes:
                            {
                                MessageBox.Show(
                                    string.Format("{0}{1}{2} no le ha otorgado permiso para accesar al módulo 'Reportes'.",
                                        medico.Nombre, ' ', medico.Apellido), "Mensaje del Sistema");
                                accessOk = false;
                                break;
                            }
                    }
                }
            }

            return accessOk;
        }

        #region StatusBar

        /// <summary>
        /// Configures six panels and adds them in the order user, work mode, date, clock, software
        /// version and database version, which is also their order on screen from left to right.
        /// Only the work-mode panel uses Spring sizing, so it takes up whatever width the others
        /// leave. The clock and the date are written once, when the form loads.
        /// </summary>
        private void MainFormStatusBarLoad()
        {
            var updateService = new UpdateService();
            
            VScroll = false;
            HScroll = false;

            // Default
            _panel4.BorderStyle = StatusBarPanelBorderStyle.Sunken;
            _panel4.Text = string.Format("Usuario: {0}", _usuario.NombreDeUsuario);
            _panel4.AutoSize = StatusBarPanelAutoSize.Contents;
            _panel4.Alignment = HorizontalAlignment.Left;

            // Mode
            _panel0.BorderStyle = StatusBarPanelBorderStyle.Sunken;
            var securityService = new SecurityService();
            CvSecurity.WorkMode workMode = securityService.GetWorkMode();
            var workModeText = "Modo: " + workMode;
            // The work mode is matched by its enum text. In "Network" mode the panel reads "Modo:
            // Network  //" followed by the server name; in any other mode it reads "Modo: " plus
            // the mode, " | " and the local computer name.
            if (workMode.ToString().Equals("Network"))
            {
                workModeText += "  //" + securityService.GetServerName();
            } 
            else
            {
                workModeText += " | " + securityService.GetComputerName();
            }
            _panel0.Text = workModeText;
            _panel0.AutoSize = StatusBarPanelAutoSize.Spring;
            _panel0.Alignment = HorizontalAlignment.Left;

            // Date
            _panel2.BorderStyle = StatusBarPanelBorderStyle.Sunken;
            _panel2.Text = DateTime.Today.ToLongDateString();
            _panel2.AutoSize = StatusBarPanelAutoSize.Contents;

            // Clock
            _panel3.BorderStyle = StatusBarPanelBorderStyle.Sunken;
            _panel3.Text = DateTime.Now.ToShortTimeString();
            _panel3.AutoSize = StatusBarPanelAutoSize.Contents;

            // Version
            _panel5.BorderStyle = StatusBarPanelBorderStyle.Sunken;
            _panel5.Text = string.Format("{0} {1}", "Versión ", updateService.GetTextSoftwareVersion());
            _panel5.AutoSize = StatusBarPanelAutoSize.Contents;

            // DBVersion
            _panel6.BorderStyle = StatusBarPanelBorderStyle.Sunken;
            _panel6.Text = string.Format("Versión BD {0}", updateService.GetTextDatabaseVersion());
            _panel6.AutoSize = StatusBarPanelAutoSize.Contents;

            sbar_main.ShowPanels = true;
            sbar_main.Font = new Font("Tahoma", 9);
            sbar_main.Panels.Add(_panel4);
            sbar_main.Panels.Add(_panel0);
            sbar_main.Panels.Add(_panel2);
            sbar_main.Panels.Add(_panel3);
            sbar_main.Panels.Add(_panel5);
            sbar_main.Panels.Add(_panel6);

            Controls.Add(sbar_main);
        }

        #endregion

        /// <summary>
        /// Opens the dashboard automatically only for a Medico. The child is skipped if a dashboard
        /// is already open, in which case OpenNewForm brings it to the front, or if the new form is
        /// already disposed right after construction.
        /// </summary>
        private void LoadDashboard()
        {
            if (_medico != null && _recepcionista == null)
            {
                var openForm = OpenNewForm(this, "FrmDashboardMedico", string.Format("Dashboard"));
                if (openForm == false)
                    return;
    
                var frmDashboardMedico = new FrmDashboardMedicoAcct(_usuario);
                    if (frmDashboardMedico.IsDisposed)
                        return;
    
                frmDashboardMedico.MdiParent = this;
                frmDashboardMedico.Show();
            }
        }

        #region Medico

        /// <summary>
        /// Opens the profile of the signed-in user. It is wired in LoadForm, not in the designer.
        /// </summary>
        private void NavBarItemMedicoPerfilLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            var openForm = OpenNewForm(this, "FrmMedicos", string.Format("Mi Perfil"));
            if (openForm == false)
                return;

            var formMedicos = new FrmMedicos(_usuario.Id)
            {
                MdiParent = this
            };
            formMedicos.Show();
        }

        /// <summary>
        /// Opens the personal settings window for the signed-in user, unless one with the same name
        /// and caption is already open.
        /// </summary>
        private void NavBarItemAccesoLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            var openForm = OpenNewForm(this, "FrmMedicoConfiguracion", "Configuración Personal");
            if (openForm == false)
                return;

            var formAccess = new FrmMedicoConfiguracion(_usuario)
                {
                    MdiParent = this
                };
            formAccess.Show();
        }

        #endregion

        #region Pacientes

        /// <summary>
        /// Wired in LoadForm; shares the search flow with the ribbon's search button.
        /// </summary>
        private void NavBarItemPacientesListaLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            OpenSearchExpediente();
        }

        /// <summary>
        /// The navigation item and the ribbon button both go through the same activation gate
        /// before a patient record is created.
        /// </summary>
        private void NavBarItemPacientesAgregarLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            ValidatePacienteAgregar();
        }

        private void BarButtonItemPacienteAgregarItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ValidatePacienteAgregar();
        }

        /// <summary>
        /// When activation is needed, nothing happens here; a record is created only when the
        /// activation service reports that no activation is needed.
        /// </summary>
        private void ValidatePacienteAgregar()
        {
            var needsActivacion = _activacionUiService.NeedsActivation();
            if (!needsActivacion)
            {
                PacienteAgregar();
            }
        }

        /// <summary>
        /// The modal dialog collects the record number, the names and the responsible Medico. The
        /// access check uses the Medico picked in the dialog, so a Recepcionista can be stopped
        /// after filling it in. Errors from saving or from opening the record are caught and shown
        /// with the patient's name and the exception message.
        /// </summary>
        private void PacienteAgregar()
        {
            var frm = new FrmInsertPaciente(_usuario);
            var result = frm.ShowDialog();

            if (result != DialogResult.OK)
                return;

            var medicoId = frm.MedicoId;
            if (CheckAccessByModule(medicoId, AccessControlModule.AccessControlModulesEnum.CrearExpedientes))
            {
                var paciente = new Paciente
                {
                    ExpedienteNo = frm.ExpedienteNo,
                    Nombre = frm.Nombre,
                    SegundoNombre = frm.SegundoNombre,
                    Apellido = frm.Apellido,
                    SegundoApellido = frm.SegundoApellido,
                    MedicoId = medicoId
                };

                try
                {
                    // The full-name lookup and the new window use paciente.Id as Save leaves it on
                    // the object.
                    _pacienteService.Save(paciente);

                    var nombreApellido = _pacienteService.GetPacienteFullName(paciente.Id);
                    var openForm = OpenNewForm(this, "FrmPacientes", nombreApellido);
                    if (openForm)
                    {
                        // The new record window receives true as its third argument; the search
                        // flow passes false for an existing record.
                        var formPaciente = new FrmPacientes(_usuario, paciente.Id, true)
                            {
                                MdiParent = this
                            };
                        formPaciente.Show();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(
                        string.Format(Properties.Resources.CrearPacienteError, paciente.NombreApellido, ex.Message),
                        Properties.Resources.MensajeDelSistema, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// The steps run in this order: the search dialog must return OK, the Recepcionista must
        /// have access to Expedientes for the selected Medico, and the patient id must be positive.
        /// Only then is the record window opened, captioned "Expediente: " followed by the
        /// patient's full name.
        /// </summary>
        private void OpenSearchExpediente()
        {
            var frm = new FrmSearch(_usuario);
            var result = frm.ShowDialog();

            if (result != DialogResult.OK) return;

            var medicoId = frm.SelectedMedicoId;

            if (!CheckAccessByModule(medicoId, AccessControlModule.AccessControlModulesEnum.Expedientes)) return;

            var pacienteId = frm.SelectedPacienteId;
            if (pacienteId <= 0) return;

            var nombreApellido = _pacienteService.GetPacienteFullName(pacienteId);
            var formName = "Expediente: " + nombreApellido;
            var openForm = OpenNewForm(this, "FrmPacientes", formName);
            if (openForm == false)
                return;

            var expedienteForm = new FrmPacientes(_usuario, pacienteId, false);
            if (expedienteForm.IsDisposed)
                return;

            expedienteForm.MdiParent = this;
            expedienteForm.Show();
        }

        #endregion

        #region Consultorio

        /// <summary>
        /// Visible only to a Medico through SetAccess. It relies on _medico being set and opens the
        /// consultorio linked to that Medico.
        /// </summary>
        private void NavBarItemConsultorioDetallesLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            var openForm = OpenNewForm(this, "FrmConsultorio", "Consultorio Médico");
            if (openForm)
            {
                // LoadConsultorio runs the same OpenNewForm check again with the same name and
                // caption before it creates the window.
                LoadConsultorio(_medico.ConsultorioId);
            }
        }

        /// <summary>
        /// Recepcionista path: a picker chooses one of the Medicos linked to this Recepcionista,
        /// then the Consultorios permission is checked, and the chosen Medico's consultorio is
        /// opened. The permission check runs before the positive-id check, so an id of zero still
        /// reaches CheckAccessByModule.
        /// </summary>
        private void NavBarItemConsultorioRecepcionistaDetalleLinkClicked(object sender,
                                                                          DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            var openForm = OpenNewForm(this, "FrmBuscarRecepcionistaMedico", "Buscar Médico");
            if (openForm == false)
                return;

            var frmBuscarRecepcionistaMedico = new FrmBuscarRecepcionistaMedico(_recepcionista);
            var result = frmBuscarRecepcionistaMedico.ShowDialog();
            if (result != DialogResult.OK) return;

            var medicoId = frmBuscarRecepcionistaMedico.SelectedRecordId;
            if (!CheckAccessByModule(medicoId, AccessControlModule.AccessControlModulesEnum.Consultorios)) return;

            if (frmBuscarRecepcionistaMedico.SelectedRecordId <= 0) return;

            var medicoService = new MedicoService();
            var medico = medicoService.Get(medicoId);

            LoadConsultorio(medico.ConsultorioId);
        }

        /// <summary>
        /// Shared by both consultorio paths. The window is created only if no child with the
        /// "FrmConsultorio" name and caption is already open.
        /// </summary>
        private void LoadConsultorio(int consultorioId)
        {
            var openForm = OpenNewForm(this, "FrmConsultorio", "Consultorio Médico");
            if (openForm)
            {
                var formConsultorio = new FrmConsultorio(consultorioId)
                    {
                        MdiParent = this
                    };
                formConsultorio.Show();
            }
        }

        #endregion

        #region Agenda

        /// <summary>
        /// A Medico always gets their own agenda. A Recepcionista's per-user setting decides
        /// whether they see their own combined agenda or must first pick one Medico.
        /// </summary>
        private void NavBarItemAgendaLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            if (_medico != null)
            {
                LoadAgenda(_medico, _medico.Id);
                return;
            }

            if (_recepcionista != null)
            {
                var configService = new ConfigurationUsuarioService();
                // The setting is created with "TRUE" if it is missing. A null result is also
                // treated as true. Boolean.Parse accepts only true or false text,
                // case-insensitively, and throws on anything else.
                var configUser = configService.GetOrSetIfDoesntExist(_recepcionista.Id,
                    ConfigUsuarioCategoria.AgendaViewAppointmentsAllMedicos, "TRUE");

                var viewMedicos = configUser == null || Boolean.Parse(configUser.Valor);
                if (viewMedicos)
                {
                    LoadAgenda(_recepcionista, _recepcionista.Id);
                }
                else
                {
                    // The picker path: the chosen Medico must pass the Agenda permission check,
                    // and a denial hides the Agenda navigation group. The agenda then opens for
                    // that Medico's id with the signed-in user as the viewer.
                    var openForm = OpenNewForm(this, "FrmBuscarRecepcionistaMedico", "Buscar Medico");
                    if (openForm == false)
                        return;

                    var frmBuscarRecepcionistaMedico = new FrmBuscarRecepcionistaMedico(_usuario);
                    var result = frmBuscarRecepcionistaMedico.ShowDialog();
                    if (result != DialogResult.OK) return;

                    var medicoId = frmBuscarRecepcionistaMedico.SelectedRecordId;
                    if (!CheckAccessByModule(medicoId, AccessControlModule.AccessControlModulesEnum.Agenda)) return;

                    if (medicoId > 0)
                    {
                        var medicoService = new MedicoService();
                        var medico = medicoService.Get(medicoId);
                        LoadAgenda(_usuario, medico.Id);
                    }
                }
            }
        }

        /// <summary>
        /// The caption is built from the login name of the user whose id is shown, for example
        /// "Agenda de Citas - " plus that name. Because the caption is part of the OpenNewForm
        /// lookup, agendas for different users can be open side by side. The third argument to
        /// FrmAgenda is always 0 here.
        /// </summary>
        private void LoadAgenda(Usuario usuario, int usuarioId)
        {
            var userService = new UsuarioService();
            var user = userService.Get(usuarioId);
            var formName = string.Format("Agenda de Citas - {0}", user.NombreDeUsuario);

            var openForm = OpenNewForm(this, "FrmAgenda", formName);
            if (openForm == false)
                return;

            var formAgenda = new FrmAgenda(usuario, usuarioId, 0)
                {
                    MdiParent = this
                };
            formAgenda.Show();
        }

        #endregion

        #region Recepcionista

        /// <summary>
        /// Navigation and ribbon entries share RecepcionistaAgregar; SetAccess hides or removes
        /// both for a Recepcionista.
        /// </summary>
        private void NavBarItemRecepcionistaAgregarLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            RecepcionistaAgregar();
        }

        /// <summary>
        /// Opens the profile of the signed-in Recepcionista, captioned with their login name.
        /// </summary>
        private void NavBarItemRecepcionistaMiPerfilLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            var formName = "Mi Perfil - " + _usuario.NombreDeUsuario;
            var openForm = OpenNewForm(this, "FrmRecepcionistaPerfil", formName);
            if (openForm == false)
                return;

            var formRecepcionistaMiPerfil = new FrmRecepcionistaPerfil(_recepcionista)
                {
                    MdiParent = this
                };
            formRecepcionistaMiPerfil.Show();
        }

        /// <summary>
        /// Lists the Recepcionistas of the signed-in Medico. A profile opens only when the dialog
        /// returns OK with a positive id, and it is marked as an existing record (false).
        /// </summary>
        private void NavBarItemMisRecepcionistasLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            var openForm = OpenNewForm(this, "FrmBuscarRecepcionista", "Buscar Recepcionista");
            if (openForm)
            {
                var frmBuscarRecepcionista = new FrmBuscarRecepcionista(_medico);
                var result = frmBuscarRecepcionista.ShowDialog();
                if (result == DialogResult.OK && frmBuscarRecepcionista.SelectedRecordId > 0)
                {
                    LoadMedicoRecepcionistaPerfil(frmBuscarRecepcionista.SelectedRecordId, false);
                }
            }
        }

        private void BarButtonItemRecepcionistaAgregarItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RecepcionistaAgregar();
        }

        /// <summary>
        /// After the add dialog returns OK with a positive id, the new Recepcionista's profile
        /// opens marked as new (true).
        /// </summary>
        private void RecepcionistaAgregar()
        {    
            if (OpenNewForm(this, "frm_Recepcionista_Agregar", "Agregar Recepcionista"))
            {
                var formAgregarRecepcionista = new FrmRecepcionistaAgregar(_medico);
                var result = formAgregarRecepcionista.ShowDialog();
                if (result == DialogResult.OK && formAgregarRecepcionista.SelectedRecepcionistaId > 0)
                {
                    LoadMedicoRecepcionistaPerfil(formAgregarRecepcionista.SelectedRecepcionistaId, true);
                }
            }
        }

        /// <summary>
        /// Loads the Recepcionista to build the caption "Recepcionista - " plus their name. The
        /// caption and the form name together decide whether an already open profile is reused.
        /// </summary>
        private void LoadMedicoRecepcionistaPerfil(int recepcionistaId, bool isNew)
        {
            var recepcionistaService = new RecepcionistaService();
            var recepcionista = recepcionistaService.Get(recepcionistaId);

            var formName = "Recepcionista - " + recepcionista.Nombre;

            if (OpenNewForm(this, "FrmMedicoRecepcionistaPerfil", formName))
            {
                var formMedicoPerfil = new FrmMedicoRecepcionistaPerfil(_medico, recepcionistaId, isNew)
                    {
                        MdiParent = this
                    };
                formMedicoPerfil.Show();
            }
        }

        #endregion

        #region Reportes

        /// <summary>
        /// A Medico opens reports for their own MedicoId. A Recepcionista picks a Medico first, and
        /// reports open only when the dialog returns OK, the Reportes permission passes and the
        /// selected id is positive.
        /// </summary>
        private void NavBarItemCentroDeReportesLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            if (_medico != null)
            {
                LoadReport(_medico, _medico.MedicoId);
            }
            else if (_recepcionista != null)
            {
                var openForm = OpenNewForm(this, "FrmBuscarRecepcionistaMedico", "Buscar Medico");
                if (openForm == false)
                    return;

                var frmBuscarRecepcionistaMedico = new FrmBuscarRecepcionistaMedico(_recepcionista);
                var result = frmBuscarRecepcionistaMedico.ShowDialog();
                if (result == DialogResult.OK)
                {
                    var medicoId = frmBuscarRecepcionistaMedico.SelectedRecordId;
                    if (CheckAccessByModule(medicoId, AccessControlModule.AccessControlModulesEnum.Reportes) && frmBuscarRecepcionistaMedico.SelectedRecordId > 0)
                    {
                        LoadReport(_recepcionista, frmBuscarRecepcionistaMedico.SelectedRecordId);
                    }
                }
            }
        }

        /// <summary>
        /// The Medico is always loaded, but their name is used only when the viewer is a
        /// Recepcionista. For a Medico the caption is "Centro de Reportes " with an empty suffix.
        /// For a Recepcionista it is "Centro de Reportes  - Médico Nombre Apellido". The same text
        /// serves both as the OpenNewForm caption and as the window title.
        /// </summary>
        private void LoadReport(Usuario usuario, int medicoId)
        {
            var isRecepcionista = false;
            var recepcionista = usuario as Recepcionista;
            if (recepcionista != null)
            {
                isRecepcionista = true;
            }

            var medicoService = new MedicoService();
            var medico = medicoService.Get(medicoId);
            var textRecepcionista = isRecepcionista ? string.Format(" - Médico {0} {1}", medico.Nombre, medico.Apellido) : string.Empty;

            var formText = string.Format("Centro de Reportes {0}", textRecepcionista);

            var openForm = OpenNewForm(this, "FrmReportes", formText);
            if (openForm == false)
                return;

            var formReportes = new FrmReportes(usuario, medicoId)
                                    {
                                        Text = formText,
                                        MdiParent = this
                                    };
            formReportes.Show();
        }

        #endregion

        #region ScreenEdition

        /// <summary>
        /// The four edit buttons find the focused control in the active child and pass it on with
        /// an action name. If nothing suitable has focus, the call does nothing.
        /// </summary>
        private void BarButtonItemPegarItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var ctl = FindControl();
            CutCopyPaste(ctl, "Paste");
        }

        private void BarButtonItemCopiarItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var ctl = FindControl();
            CutCopyPaste(ctl, "Copy");
        }

        private void BarButtonItemCortarItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var ctl = FindControl();
            CutCopyPaste(ctl, "Cut");
        }

        private void BarButtonItemDeshacerItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var ctl = FindControl();
            CutCopyPaste(ctl, "Undo");
        }

        #endregion

        #region Aplicacion

        /// <summary>
        /// Shows the About window as a modal dialog; nothing is read back from it.
        /// </summary>
        private void BarButtonItemAboutItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var frm = new FrmAboutCv();
            frm.ShowDialog();
        }

        /// <summary>
        /// Asks for confirmation, because the message says the application will close. It then
        /// starts the configuration tool through Functions, and any exception is shown in an error
        /// box instead of escaping.
        /// </summary>
        private void BarButtonItemConfiguracionItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var warningMessage = string.Format("{0} se cerrará para poder abrir la Herramienta de Configuración. " +
                                               "¿Desea continuar?", _productName);
            var result = MessageBox.Show(warningMessage, Properties.Resources.MensajeDelSistema,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                try
                {
                    var functions = new Functions();
                    functions.ConfigurationManagerOpen();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(
                        string.Format(
                            "Un error se ha producido al cargar el la Herramienta de Configuración. " + "\n\r" +
                            "\n\r" + "{0}",
                            ex.Message), Properties.Resources.ErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Asks for confirmation, because an Internet connection is required, then runs the update
        /// check. Exceptions are shown with their message.
        /// </summary>
        private void BarButtonItemActualizacionesItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var informationMessage = string.Format("{0} verificará si existen actualización gratuitas para " +
                                                       "su aplicación. Para esto debe de contar con una conexión de Internet activa. ¿Desea continuar?", _productName);
            var result = MessageBox.Show(informationMessage, Properties.Resources.MensajeDelSistema,
                MessageBoxButtons.YesNo, MessageBoxIcon.Information);

            if (result == DialogResult.Yes)
            {
                try
                {
                    var updateApp = new UpdateService();
                    updateApp.CheckForUpdate();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(
                        string.Format(
                            "Un error se ha producido al buscar actualizaciones." + "\r\n" + "\r\n" + "{0}",
                            ex.Message), Properties.Resources.ErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Builds the online manual's web address from the branding domain and opens it through the
        /// operating-system shell, which uses the default browser. Failures are shown in an error
        /// box.
        /// </summary>
        private void BarButtonItemManualItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var messageInformation = string.Format("Para utilizar el Manual de Usuario en linea de {0} " +
                "es necesario que su computadora cuente con una conexión de Internet activa. ¿Desea continuar?", _productName);
            var result = MessageBox.Show(messageInformation, Properties.Resources.MensajeDelSistema,
                                         MessageBoxButtons.YesNo, MessageBoxIcon.Information);

            if (result == DialogResult.Yes)
            {
                try
                {
                    var linkToManual = string.Format("http://www.{0}/manual-de-usuario/", _domainName);
                    System.Diagnostics.Process.Start(linkToManual);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(
                        string.Format("Un error se ha producido al conectarse a Internet. " + "{0}" + "\r\n" + "\r\n",
                                      ex.Message), Properties.Resources.ErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Builds a mail link to the support mailbox on the branding domain and opens it through
        /// the shell, which uses the default mail client. Failures are shown in an error box.
        /// </summary>
        private void BarButtonItemSoporteItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var messageInformation = "Para contactar a nuestro departamento de Soporte Técnico es necesario " +
                "que su computadora cuente con una conexión de Internet activa. ¿Desea continuar?";
            var result = MessageBox.Show(messageInformation, Properties.Resources.MensajeDelSistema,
                                         MessageBoxButtons.YesNo, MessageBoxIcon.Information);

            if (result == DialogResult.Yes)
            {
                try
                {
                    var linkToManual = string.Format("mailto:soporte@{0}?subject=Soporte técnico", _domainName);
                    System.Diagnostics.Process.Start(linkToManual);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(
                        string.Format("Un error se ha producido al conectarse a Internet. " + "{0}" + "\r\n" + "\r\n",
                                        ex.Message), Properties.Resources.ErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        #endregion

        #region ribbonControl_Main

        /// <summary>
        /// Ends the whole application after confirmation, not only the session.
        /// </summary>
        private void BarSubItemSalirItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var result = MessageBox.Show("¿Desea terminar su sesión?",
                Properties.Resources.MensajeDelSistema, MessageBoxButtons.YesNo,
                MessageBoxIcon.Information);

            if (result == DialogResult.Yes)
            {
                Application.Exit();
            }
        }

        #endregion

        #region Listado
        /// <summary>
        /// Opens the list editor as a modal dialog.
        /// </summary>
        private void BarButtonItemListadoEditarItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var formEditarListado = new FrmEditarListado();
            formEditarListado.ShowDialog();
        }

        /// <summary>
        /// Opens the activation-code window as a modal dialog.
        /// </summary>
        private void BarButtonItemCodigoDeActivacionItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var formCodigoDeActivacion = new FrmCodigoDeActivacion();
            formCodigoDeActivacion.ShowDialog();
        }
        
        #endregion

        #region Activacion

        /// <summary>
        /// Runs the activation wizard. When it finishes with OK, the application exits, so the new
        /// license is read on the next start.
        /// </summary>
        private void BarButtonItemActivarItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var wiz = new Wizards.FrmActivacion(Wizards.FrmActivacion.ActionWhenFinishEnum.GoToLogin);
            var result = wiz.ShowDialog();
            if (result == DialogResult.OK)
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// Deactivation is refused unless the license was activated over the Internet. After
        /// confirmation, the stored server address is passed to DeactivateLicense and the response
        /// message is shown. Only a response whose status equals LicenseStatusDeactivated ends the
        /// process; every other status leads to the generic error message. Any exception, including
        /// one from the call itself, is caught and shown with its message.
        /// </summary>
        private void BarButtonItemDesactivarItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var dataProvider = new ActivacionDataProvider();
            var activatedOverTheInternet = dataProvider.WasActivatedOverTheInternet();

            var configMgr = new CvConfigurationManagerService();
            var serverLocation = configMgr.Get(CvConfigurationKey.IpAddress);

            if (!activatedOverTheInternet)
            {
                var errormessage =
                    "Su licencia no puede ser desactivada por medio de Internet. Por favor contacte " +
                    "a uno de nuestros representantes para realizar la desactivación.";
                MessageBox.Show(errormessage, Properties.Resources.ErrorTitle, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }

            try
            {
                var result = MessageBox.Show("¿Desea continuar con la desactivación de su licencia?",
                    Properties.Resources.MensajeDelSistema, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    var responseActivation = dataProvider.DeactivateLicense(serverLocation);
                    MessageBox.Show(responseActivation.Message);

                    if (responseActivation.Status == LicenseStatusDeactivated)
                    {
                        MessageBox.Show("A continuación se cerrara el programa.", Properties.Resources.MensajeDelSistema, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Environment.Exit(1);
                    }

                    MessageBox.Show(
                        string.Format("Un error se ha producido al intentar de desactivar su licencia. " + "\r\n" +
                                        "\r\n" +
                                        " Por favor contacte a uno de nuestros representantes para realizar " +
                                        "la desactivación." + "\r\n" + "\r\n"), Properties.Resources.ErrorTitle,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Un error se ha producido al intentar de desactivar su licencia. " + "\r\n" +
                                "\r\n" +
                                " Por favor contacte a uno de nuestros representantes para realizar " +
                                "la desactivación." + "\r\n" + "\r\n" + " {0}", ex.Message), Properties.Resources.ErrorTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        /// <summary>
        /// The ribbon's search button uses the same flow as the "Buscar Expediente" navigation
        /// item.
        /// </summary>
        private void BarButtonItem1ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OpenSearchExpediente();
        }

        /// <summary>
        /// Returns the focused control inside the MDI child that contains the focus, or null when
        /// no child has focus. Each top-level control of that child is checked in order, and the
        /// first one that yields a focused control wins.
        /// </summary>
        private Control FindControl()
        {
            foreach (Form f in MdiChildren)
            {
                if (f.ContainsFocus)
                {
                    foreach (Control c in f.Controls)
                    {
                        var ctl = GetActiveControlOnSender(c);
                        if (ctl != null)
                        {
                            return ctl;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Null-safe entry point to the recursive search: a null sender returns null instead of
        /// being walked.
        /// </summary>
        public Control GetActiveControlOnSender(Control sender)
        {
            return sender != null ? GetActiveControl(sender) : null;

        }

        /// <summary>
        /// Follows the chain of children that contain the focus down to a leaf. For example, form
        /// panel → editor → its inner mask box returns the mask box, which has no children. If a
        /// control contains the focus but none of its children does, that control itself is
        /// returned. A control without the focus returns null.
        /// </summary>
        private static Control GetActiveControl(Control control)
        {
            if (!control.ContainsFocus) return null;

            foreach (Control ctl in control.Controls)
            {
                if (ctl.ContainsFocus)
                {
                    return ctl.Controls.Count == 0 ? ctl : GetActiveControl(ctl);
                }
            }
            return control;
        }

        /// <summary>
        /// Acts only when the focused control is a DevExpress TextBoxMaskBox; any other control, or
        /// null, is ignored. The action is matched by its exact name, and Undo is routed to the
        /// mask box's own undo.
        /// </summary>
        private static void CutCopyPaste(Control ctl, string action)
        {
            if (!(ctl is TextBoxMaskBox)) return;

            switch (action)
            {
                case "Cut":
                    ((TextBoxMaskBox)ctl).Cut();
                    break;
                case "Copy":
                    ((TextBoxMaskBox)ctl).Copy();
                    break;
                case "Paste":
                    ((TextBoxMaskBox)ctl).Paste();
                    break;
                case "SelectAll":
                    ((TextBoxMaskBox)ctl).MaskBoxSelectAll();
                    break;
                case "Undo":
                    ((TextBoxMaskBox)ctl).MaskBoxUndo();
                    break;
            }
        }

        /// <summary>
        /// The name and caption are handed to Functions.OpenNewForm to look for an existing child.
        /// If one is found, the child at the reported index in this form's MdiChildren is
        /// activated, which is why callers pass this form as mdiParent. Returns true only when the
        /// caller should create a new window.
        /// </summary>
        public bool OpenNewForm(DevExpress.XtraEditors.XtraForm mdiParent, string mdiChildName, string formCaption)
        {
            var functions = new Functions();
            OpenFormModel openForm = functions.OpenNewForm(mdiParent, mdiChildName, formCaption);
            if (openForm.IsFormAlreadyOpen)
            {
                MdiChildren[openForm.IndexOfOpenedForm].Activate();
            }
            return openForm.IsFormAlreadyOpen == false;
        }

        /// <summary>
        /// After a successful activation wizard, the license is read again and validated, the title
        /// is cleared and the application exits. When the wizard does not return OK, the form stays
        /// as it is.
        /// </summary>
        public void LoadActivationScreen(int noOfCurrentExpedientes)
        {
            var activationForm = new Wizards.FrmActivacion(Wizards.FrmActivacion.ActionWhenFinishEnum.GoToLogin);
            if (activationForm.ShowDialog() == DialogResult.OK)
            {
                _activationService.GetCurrentLicense();
                _activationService.ValidateLicense();
                Text = string.Empty;
                Application.Exit();
            }
        }

        /// <summary>
        /// Same flow as LoadDashboard but without the role check; SetAccess hides this group from a
        /// Recepcionista.
        /// </summary>
        private void NavBarItemDashboardLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            var openForm = OpenNewForm(this, "FrmDashboardMedico", "Dashboard");
            if (openForm == false)
                return;

            var frmDashboardMedico = new FrmDashboardMedicoAcct(_usuario);
            if (frmDashboardMedico.IsDisposed)
                return;

            frmDashboardMedico.MdiParent = this;
            frmDashboardMedico.Show();
        }

        #region BackgroundLicenseCheck

        private void BgwLicenseCheckDoWork(object sender, DoWorkEventArgs e)
        {
        }

        private void BgwLicenseCheckRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// Disposes the components container, which owns the image lists, the dock manager and the
        /// tabbed MDI manager created with it in InitializeComponent.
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
        /// Builds the ribbon, navigation bar, status bar and managers. The ImageIndex and
        /// LargeImageIndex values point at the key order set on the two image lists; for example,
        /// the Pegar button's large index 8 is "Paste.ico". The tabbed MDI manager shows the child
        /// windows as tabs. Three navigation items get no click handler here and are wired in
        /// LoadForm.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.ribbonControl_Main = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.imageList_Small = new System.Windows.Forms.ImageList(this.components);
            this.barButtonItem_Cortar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Copiar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Pegar = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem_Salir = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem_TerminarSesion = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Salir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem_Paciente_Agregar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Recepcionista_Agregar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Deshacer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_about = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Actualizaciones = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Configuracion = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem_Activacion = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem_Activar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_GenerarCodigoDeActivacion = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Desactivar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Listado_Editar = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem_Desactivacion = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem_Ayuda = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem_ManualDeUsuario = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Soporte = new DevExpress.XtraBars.BarButtonItem();
            this.imageList_Large = new System.Windows.Forms.ImageList(this.components);
            this.ribbonPage_Inicio = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup_Archivo = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_Editar = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_Listado = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_Ayuda = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup_Sesion = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.dockManager_Main = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.navBarControl_MainMenu = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup_Pacientes = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItem_Pacientes_Lista = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_Pacientes_Agregar = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroup_Agenda = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItem_Agenda = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroup_Consultorio = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItem_Consultorio_Medico_Detalle = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_Consultorio_Recepcionista_Detalle = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroup_Dashboard = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItem_Dashboard = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroup_Medicos = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItem_Medicos_Perfil = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_Acceso = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroup_Recepcionista = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItem_RecepcionistaAgregar = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_RecepcionistaMiPerfil = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_MisRecepcionistas = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroup_Reportes = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItem_CentroDeReportes = new DevExpress.XtraNavBar.NavBarItem();
            this.xtraTabbedMdiManager_Main = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.sbar_main = new System.Windows.Forms.StatusBar();
            this.bgwLicenseCheck = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl_MainMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl_Main
            // 
            this.ribbonControl_Main.ApplicationButtonText = null;
            this.ribbonControl_Main.BackColor = System.Drawing.Color.White;
            this.ribbonControl_Main.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ribbonControl_Main.Images = this.imageList_Small;
            this.ribbonControl_Main.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem_Cortar,
            this.barButtonItem_Copiar,
            this.barButtonItem_Pegar,
            this.barSubItem_Salir,
            this.barButtonItem_TerminarSesion,
            this.barButtonItem_Salir,
            this.barButtonItem7,
            this.barButtonItem8,
            this.barSubItem2,
            this.barButtonItem_Paciente_Agregar,
            this.barButtonItem_Recepcionista_Agregar,
            this.barButtonItem_Deshacer,
            this.barButtonItem_about,
            this.barButtonItem_Actualizaciones,
            this.barButtonItem_Configuracion,
            this.barSubItem_Activacion,
            this.barButtonItem_GenerarCodigoDeActivacion,
            this.barButtonItem_Listado_Editar,
            this.barButtonItem_Activar,
            this.barSubItem_Desactivacion,
            this.barButtonItem_Desactivar,
            this.barButtonItem1,
            this.barSubItem_Ayuda,
            this.barButtonItem_ManualDeUsuario,
            this.barButtonItem_Soporte});
            this.ribbonControl_Main.LargeImages = this.imageList_Large;
            this.ribbonControl_Main.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl_Main.MaxItemId = 61;
            this.ribbonControl_Main.Name = "ribbonControl_Main";
            this.ribbonControl_Main.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage_Inicio});
            this.ribbonControl_Main.SelectedPage = this.ribbonPage_Inicio;
            this.ribbonControl_Main.Size = new System.Drawing.Size(1016, 143);
            // 
            // imageList_Small
            // 
            this.imageList_Small.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_Small.ImageStream")));
            this.imageList_Small.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList_Small.Images.SetKeyName(0, "Cut.ico");
            this.imageList_Small.Images.SetKeyName(1, "Undo.ico");
            this.imageList_Small.Images.SetKeyName(2, "Copy.ico");
            this.imageList_Small.Images.SetKeyName(3, "address_book_help.ico");
            this.imageList_Small.Images.SetKeyName(4, "mail_help.ico");
            // 
            // barButtonItem_Cortar
            // 
            this.barButtonItem_Cortar.Caption = "Cortar";
            this.barButtonItem_Cortar.Id = 4;
            this.barButtonItem_Cortar.ImageIndex = 0;
            this.barButtonItem_Cortar.Name = "barButtonItem_Cortar";
            this.barButtonItem_Cortar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemCortarItemClick);
            // 
            // barButtonItem_Copiar
            // 
            this.barButtonItem_Copiar.Caption = "Copiar";
            this.barButtonItem_Copiar.Id = 5;
            this.barButtonItem_Copiar.ImageIndex = 2;
            this.barButtonItem_Copiar.Name = "barButtonItem_Copiar";
            this.barButtonItem_Copiar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemCopiarItemClick);
            // 
            // barButtonItem_Pegar
            // 
            this.barButtonItem_Pegar.Caption = "Pegar";
            this.barButtonItem_Pegar.Id = 6;
            this.barButtonItem_Pegar.LargeImageIndex = 8;
            this.barButtonItem_Pegar.Name = "barButtonItem_Pegar";
            this.barButtonItem_Pegar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemPegarItemClick);
            // 
            // barSubItem_Salir
            // 
            this.barSubItem_Salir.Caption = "Salir";
            this.barSubItem_Salir.Id = 7;
            this.barSubItem_Salir.LargeImageIndex = 1;
            this.barSubItem_Salir.Name = "barSubItem_Salir";
            this.barSubItem_Salir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarSubItemSalirItemClick);
            // 
            // barButtonItem_TerminarSesion
            // 
            this.barButtonItem_TerminarSesion.Caption = "Terminar Sesion";
            this.barButtonItem_TerminarSesion.Id = 8;
            this.barButtonItem_TerminarSesion.Name = "barButtonItem_TerminarSesion";
            // 
            // barButtonItem_Salir
            // 
            this.barButtonItem_Salir.Caption = "Salir";
            this.barButtonItem_Salir.Id = 9;
            this.barButtonItem_Salir.Name = "barButtonItem_Salir";
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "Expediente";
            this.barButtonItem7.Id = 10;
            this.barButtonItem7.Name = "barButtonItem7";
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "Recepcionista";
            this.barButtonItem8.Id = 11;
            this.barButtonItem8.Name = "barButtonItem8";
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "Nuevo";
            this.barSubItem2.Id = 13;
            this.barSubItem2.LargeImageIndex = 9;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Paciente_Agregar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Recepcionista_Agregar)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // barButtonItem_Paciente_Agregar
            // 
            this.barButtonItem_Paciente_Agregar.Caption = "Expediente";
            this.barButtonItem_Paciente_Agregar.Id = 14;
            this.barButtonItem_Paciente_Agregar.Name = "barButtonItem_Paciente_Agregar";
            this.barButtonItem_Paciente_Agregar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemPacienteAgregarItemClick);
            // 
            // barButtonItem_Recepcionista_Agregar
            // 
            this.barButtonItem_Recepcionista_Agregar.Caption = "Recepcionista";
            this.barButtonItem_Recepcionista_Agregar.Id = 15;
            this.barButtonItem_Recepcionista_Agregar.Name = "barButtonItem_Recepcionista_Agregar";
            this.barButtonItem_Recepcionista_Agregar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemRecepcionistaAgregarItemClick);
            // 
            // barButtonItem_Deshacer
            // 
            this.barButtonItem_Deshacer.Caption = "Deshacer";
            this.barButtonItem_Deshacer.Id = 16;
            this.barButtonItem_Deshacer.ImageIndex = 1;
            this.barButtonItem_Deshacer.Name = "barButtonItem_Deshacer";
            this.barButtonItem_Deshacer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemDeshacerItemClick);
            // 
            // barButtonItem_about
            // 
            this.barButtonItem_about.Id = 18;
            this.barButtonItem_about.LargeImageIndex = 6;
            this.barButtonItem_about.Name = "barButtonItem_about";
            this.barButtonItem_about.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemAboutItemClick);
            // 
            // barButtonItem_Actualizaciones
            // 
            this.barButtonItem_Actualizaciones.Caption = "Actualizaciones";
            this.barButtonItem_Actualizaciones.Id = 19;
            this.barButtonItem_Actualizaciones.LargeImageIndex = 0;
            this.barButtonItem_Actualizaciones.Name = "barButtonItem_Actualizaciones";
            this.barButtonItem_Actualizaciones.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemActualizacionesItemClick);
            // 
            // barButtonItem_Configuracion
            // 
            this.barButtonItem_Configuracion.Caption = "Configuración";
            this.barButtonItem_Configuracion.Id = 23;
            this.barButtonItem_Configuracion.LargeImageIndex = 3;
            this.barButtonItem_Configuracion.Name = "barButtonItem_Configuracion";
            this.barButtonItem_Configuracion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemConfiguracionItemClick);
            // 
            // barSubItem_Activacion
            // 
            this.barSubItem_Activacion.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.barSubItem_Activacion.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.barSubItem_Activacion.Appearance.Options.UseBackColor = true;
            this.barSubItem_Activacion.Appearance.Options.UseBorderColor = true;
            this.barSubItem_Activacion.Caption = "Activación";
            this.barSubItem_Activacion.Id = 27;
            this.barSubItem_Activacion.LargeImageIndex = 7;
            this.barSubItem_Activacion.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Activar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_GenerarCodigoDeActivacion),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Desactivar)});
            this.barSubItem_Activacion.Name = "barSubItem_Activacion";
            // 
            // barButtonItem_Activar
            // 
            this.barButtonItem_Activar.Id = 35;
            this.barButtonItem_Activar.Name = "barButtonItem_Activar";
            this.barButtonItem_Activar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemActivarItemClick);
            // 
            // barButtonItem_GenerarCodigoDeActivacion
            // 
            this.barButtonItem_GenerarCodigoDeActivacion.Caption = "Generar Codigo de Activación";
            this.barButtonItem_GenerarCodigoDeActivacion.Id = 30;
            this.barButtonItem_GenerarCodigoDeActivacion.Name = "barButtonItem_GenerarCodigoDeActivacion";
            this.barButtonItem_GenerarCodigoDeActivacion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemCodigoDeActivacionItemClick);
            // 
            // barButtonItem_Desactivar
            // 
            this.barButtonItem_Desactivar.Caption = "Desactivar Licencia";
            this.barButtonItem_Desactivar.Id = 39;
            this.barButtonItem_Desactivar.Name = "barButtonItem_Desactivar";
            toolTipItem1.Text = "Utilice esta opción para transferir su licencia a una nueva computadora.";
            superToolTip1.Items.Add(toolTipItem1);
            this.barButtonItem_Desactivar.SuperTip = superToolTip1;
            this.barButtonItem_Desactivar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemDesactivarItemClick);
            // 
            // barButtonItem_Listado_Editar
            // 
            this.barButtonItem_Listado_Editar.Appearance.Options.UseTextOptions = true;
            this.barButtonItem_Listado_Editar.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barButtonItem_Listado_Editar.Caption = "Administrar Listados";
            this.barButtonItem_Listado_Editar.Id = 34;
            this.barButtonItem_Listado_Editar.LargeImageIndex = 0;
            this.barButtonItem_Listado_Editar.Name = "barButtonItem_Listado_Editar";
            this.barButtonItem_Listado_Editar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemListadoEditarItemClick);
            // 
            // barSubItem_Desactivacion
            // 
            this.barSubItem_Desactivacion.Caption = "Desactivar Licencia";
            this.barSubItem_Desactivacion.Id = 36;
            this.barSubItem_Desactivacion.Name = "barSubItem_Desactivacion";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Buscar";
            this.barButtonItem1.Id = 43;
            this.barButtonItem1.LargeImageIndex = 10;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem1ItemClick);
            // 
            // barSubItem_Ayuda
            // 
            this.barSubItem_Ayuda.Caption = "Ayuda";
            this.barSubItem_Ayuda.Id = 58;
            this.barSubItem_Ayuda.LargeImageIndex = 5;
            this.barSubItem_Ayuda.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem_ManualDeUsuario, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem_Soporte, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.barSubItem_Ayuda.Name = "barSubItem_Ayuda";
            // 
            // barButtonItem_ManualDeUsuario
            // 
            this.barButtonItem_ManualDeUsuario.Caption = "Manual de Usuario";
            this.barButtonItem_ManualDeUsuario.Id = 59;
            this.barButtonItem_ManualDeUsuario.ImageIndex = 3;
            this.barButtonItem_ManualDeUsuario.Name = "barButtonItem_ManualDeUsuario";
            this.barButtonItem_ManualDeUsuario.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemManualItemClick);
            // 
            // barButtonItem_Soporte
            // 
            this.barButtonItem_Soporte.Caption = "Soporte Técnico";
            this.barButtonItem_Soporte.Id = 60;
            this.barButtonItem_Soporte.ImageIndex = 4;
            this.barButtonItem_Soporte.Name = "barButtonItem_Soporte";
            this.barButtonItem_Soporte.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemSoporteItemClick);
            // 
            // imageList_Large
            // 
            this.imageList_Large.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_Large.ImageStream")));
            this.imageList_Large.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList_Large.Images.SetKeyName(0, "application-edit.ico");
            this.imageList_Large.Images.SetKeyName(1, "Apps-session-logout.ico");
            this.imageList_Large.Images.SetKeyName(2, "Categories-applications-system.ico");
            this.imageList_Large.Images.SetKeyName(3, "Settings.ico");
            this.imageList_Large.Images.SetKeyName(4, "drive-key.ico");
            this.imageList_Large.Images.SetKeyName(5, "user_help.ico");
            this.imageList_Large.Images.SetKeyName(6, "application_info.png");
            this.imageList_Large.Images.SetKeyName(7, "Key.ico");
            this.imageList_Large.Images.SetKeyName(8, "Paste.ico");
            this.imageList_Large.Images.SetKeyName(9, "Group_Patients_Add.png");
            this.imageList_Large.Images.SetKeyName(10, "Group_Patients_Search.png");
            // 
            // ribbonPage_Inicio
            // 
            this.ribbonPage_Inicio.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup_Archivo,
            this.ribbonPageGroup_Editar,
            this.ribbonPageGroup_Listado,
            this.ribbonPageGroup1,
            this.ribbonPageGroup_Ayuda,
            this.ribbonPageGroup_Sesion});
            this.ribbonPage_Inicio.Name = "ribbonPage_Inicio";
            this.ribbonPage_Inicio.Text = "Inicio";
            // 
            // ribbonPageGroup_Archivo
            // 
            this.ribbonPageGroup_Archivo.ItemLinks.Add(this.barSubItem2);
            this.ribbonPageGroup_Archivo.ItemLinks.Add(this.barButtonItem1);
            this.ribbonPageGroup_Archivo.Name = "ribbonPageGroup_Archivo";
            this.ribbonPageGroup_Archivo.ShowCaptionButton = false;
            this.ribbonPageGroup_Archivo.Text = "Expedientes";
            // 
            // ribbonPageGroup_Editar
            // 
            this.ribbonPageGroup_Editar.ItemLinks.Add(this.barButtonItem_Pegar);
            this.ribbonPageGroup_Editar.ItemLinks.Add(this.barButtonItem_Copiar);
            this.ribbonPageGroup_Editar.ItemLinks.Add(this.barButtonItem_Cortar);
            this.ribbonPageGroup_Editar.ItemLinks.Add(this.barButtonItem_Deshacer);
            this.ribbonPageGroup_Editar.Name = "ribbonPageGroup_Editar";
            this.ribbonPageGroup_Editar.Text = "Editar";
            // 
            // ribbonPageGroup_Listado
            // 
            this.ribbonPageGroup_Listado.ItemLinks.Add(this.barButtonItem_Listado_Editar);
            this.ribbonPageGroup_Listado.Name = "ribbonPageGroup_Listado";
            this.ribbonPageGroup_Listado.Text = "Herramientas";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barSubItem_Activacion);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem_Configuracion);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Configuraión";
            // 
            // ribbonPageGroup_Ayuda
            // 
            this.ribbonPageGroup_Ayuda.ItemLinks.Add(this.barSubItem_Ayuda);
            this.ribbonPageGroup_Ayuda.ItemLinks.Add(this.barButtonItem_about);
            this.ribbonPageGroup_Ayuda.Name = "ribbonPageGroup_Ayuda";
            this.ribbonPageGroup_Ayuda.Text = "Ayuda";
            // 
            // ribbonPageGroup_Sesion
            // 
            this.ribbonPageGroup_Sesion.ItemLinks.Add(this.barSubItem_Salir);
            this.ribbonPageGroup_Sesion.Name = "ribbonPageGroup_Sesion";
            this.ribbonPageGroup_Sesion.ShowCaptionButton = false;
            this.ribbonPageGroup_Sesion.Text = "Sesión";
            // 
            // dockManager_Main
            // 
            this.dockManager_Main.Form = this;
            this.dockManager_Main.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // navBarControl_MainMenu
            // 
            this.navBarControl_MainMenu.ActiveGroup = this.navBarGroup_Pacientes;
            this.navBarControl_MainMenu.BackColor = System.Drawing.Color.White;
            this.navBarControl_MainMenu.ContentButtonHint = null;
            this.navBarControl_MainMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarControl_MainMenu.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup_Agenda,
            this.navBarGroup_Consultorio,
            this.navBarGroup_Dashboard,
            this.navBarGroup_Pacientes,
            this.navBarGroup_Medicos,
            this.navBarGroup_Recepcionista,
            this.navBarGroup_Reportes});
            this.navBarControl_MainMenu.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navBarItem_Pacientes_Lista,
            this.navBarItem_Medicos_Perfil,
            this.navBarItem_Pacientes_Agregar,
            this.navBarItem_Consultorio_Medico_Detalle,
            this.navBarItem_Agenda,
            this.navBarItem_RecepcionistaAgregar,
            this.navBarItem_RecepcionistaMiPerfil,
            this.navBarItem_MisRecepcionistas,
            this.navBarItem_Consultorio_Recepcionista_Detalle,
            this.navBarItem_CentroDeReportes,
            this.navBarItem_Acceso,
            this.navBarItem_Dashboard});
            this.navBarControl_MainMenu.Location = new System.Drawing.Point(0, 143);
            this.navBarControl_MainMenu.Name = "navBarControl_MainMenu";
            this.navBarControl_MainMenu.OptionsNavPane.ExpandedWidth = 386;
            this.navBarControl_MainMenu.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navBarControl_MainMenu.Size = new System.Drawing.Size(116, 599);
            this.navBarControl_MainMenu.StoreDefaultPaintStyleName = true;
            this.navBarControl_MainMenu.TabIndex = 0;
            this.navBarControl_MainMenu.Text = "navBarControl1";
            // 
            // navBarGroup_Pacientes
            // 
            this.navBarGroup_Pacientes.Caption = "Expedientes";
            this.navBarGroup_Pacientes.Expanded = true;
            this.navBarGroup_Pacientes.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.SmallIconsList;
            this.navBarGroup_Pacientes.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_Pacientes_Lista),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_Pacientes_Agregar)});
            this.navBarGroup_Pacientes.Name = "navBarGroup_Pacientes";
            // 
            // navBarItem_Pacientes_Lista
            // 
            this.navBarItem_Pacientes_Lista.Caption = "Buscar Expediente";
            this.navBarItem_Pacientes_Lista.LargeImage = global::RENTENOR.Interface.Properties.Resources.Group_Patients_Search;
            this.navBarItem_Pacientes_Lista.Name = "navBarItem_Pacientes_Lista";
            // 
            // navBarItem_Pacientes_Agregar
            // 
            this.navBarItem_Pacientes_Agregar.Caption = "Crear Expediente";
            this.navBarItem_Pacientes_Agregar.LargeImage = global::RENTENOR.Interface.Properties.Resources.Group_Patients_Add;
            this.navBarItem_Pacientes_Agregar.Name = "navBarItem_Pacientes_Agregar";
            // 
            // navBarGroup_Agenda
            // 
            this.navBarGroup_Agenda.Caption = "Agenda";
            this.navBarGroup_Agenda.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.SmallIconsList;
            this.navBarGroup_Agenda.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_Agenda)});
            this.navBarGroup_Agenda.Name = "navBarGroup_Agenda";
            // 
            // navBarItem_Agenda
            // 
            this.navBarItem_Agenda.Caption = "Agenda";
            this.navBarItem_Agenda.LargeImage = global::RENTENOR.Interface.Properties.Resources.Calendar;
            this.navBarItem_Agenda.Name = "navBarItem_Agenda";
            this.navBarItem_Agenda.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemAgendaLinkClicked);
            // 
            // navBarGroup_Consultorio
            // 
            this.navBarGroup_Consultorio.Caption = "Consultorios";
            this.navBarGroup_Consultorio.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.SmallIconsText;
            this.navBarGroup_Consultorio.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_Consultorio_Medico_Detalle),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_Consultorio_Recepcionista_Detalle)});
            this.navBarGroup_Consultorio.Name = "navBarGroup_Consultorio";
            // 
            // navBarItem_Consultorio_Medico_Detalle
            // 
            this.navBarItem_Consultorio_Medico_Detalle.Caption = "Mi Consultorio Médico";
            this.navBarItem_Consultorio_Medico_Detalle.LargeImage = global::RENTENOR.Interface.Properties.Resources.Hospital1;
            this.navBarItem_Consultorio_Medico_Detalle.Name = "navBarItem_Consultorio_Medico_Detalle";
            this.navBarItem_Consultorio_Medico_Detalle.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemConsultorioDetallesLinkClicked);
            // 
            // navBarItem_Consultorio_Recepcionista_Detalle
            // 
            this.navBarItem_Consultorio_Recepcionista_Detalle.Caption = "Consultorios Médicos";
            this.navBarItem_Consultorio_Recepcionista_Detalle.LargeImage = global::RENTENOR.Interface.Properties.Resources.Medical_Office;
            this.navBarItem_Consultorio_Recepcionista_Detalle.Name = "navBarItem_Consultorio_Recepcionista_Detalle";
            this.navBarItem_Consultorio_Recepcionista_Detalle.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemConsultorioRecepcionistaDetalleLinkClicked);
            // 
            // navBarGroup_Dashboard
            // 
            this.navBarGroup_Dashboard.Caption = "Dashboard";
            this.navBarGroup_Dashboard.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.SmallIconsList;
            this.navBarGroup_Dashboard.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_Dashboard)});
            this.navBarGroup_Dashboard.Name = "navBarGroup_Dashboard";
            // 
            // navBarItem_Dashboard
            // 
            this.navBarItem_Dashboard.Caption = "Dashboard";
            this.navBarItem_Dashboard.LargeImage = global::RENTENOR.Interface.Properties.Resources.dashboard_icon;
            this.navBarItem_Dashboard.Name = "navBarItem_Dashboard";
            this.navBarItem_Dashboard.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemDashboardLinkClicked);
            // 
            // navBarGroup_Medicos
            // 
            this.navBarGroup_Medicos.Caption = "Médicos";
            this.navBarGroup_Medicos.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.SmallIconsList;
            this.navBarGroup_Medicos.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_Medicos_Perfil),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_Acceso)});
            this.navBarGroup_Medicos.Name = "navBarGroup_Medicos";
            // 
            // navBarItem_Medicos_Perfil
            // 
            this.navBarItem_Medicos_Perfil.Caption = "Mi Perfil";
            this.navBarItem_Medicos_Perfil.LargeImage = global::RENTENOR.Interface.Properties.Resources.Group_Doctors;
            this.navBarItem_Medicos_Perfil.Name = "navBarItem_Medicos_Perfil";
            // 
            // navBarItem_Acceso
            // 
            this.navBarItem_Acceso.Caption = "Configuración Personal";
            this.navBarItem_Acceso.LargeImage = global::RENTENOR.Interface.Properties.Resources.Properties_48x48;
            this.navBarItem_Acceso.Name = "navBarItem_Acceso";
            this.navBarItem_Acceso.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemAccesoLinkClicked);
            // 
            // navBarGroup_Recepcionista
            // 
            this.navBarGroup_Recepcionista.Caption = "Asistentes";
            this.navBarGroup_Recepcionista.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.SmallIconsList;
            this.navBarGroup_Recepcionista.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_RecepcionistaAgregar),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_RecepcionistaMiPerfil),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_MisRecepcionistas)});
            this.navBarGroup_Recepcionista.Name = "navBarGroup_Recepcionista";
            // 
            // navBarItem_RecepcionistaAgregar
            // 
            this.navBarItem_RecepcionistaAgregar.Caption = "Agregar";
            this.navBarItem_RecepcionistaAgregar.LargeImage = global::RENTENOR.Interface.Properties.Resources.User_Nurse_Female_Add;
            this.navBarItem_RecepcionistaAgregar.Name = "navBarItem_RecepcionistaAgregar";
            this.navBarItem_RecepcionistaAgregar.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemRecepcionistaAgregarLinkClicked);
            // 
            // navBarItem_RecepcionistaMiPerfil
            // 
            this.navBarItem_RecepcionistaMiPerfil.Caption = "Mi Perfil";
            this.navBarItem_RecepcionistaMiPerfil.LargeImage = global::RENTENOR.Interface.Properties.Resources.User_Nurse_Female;
            this.navBarItem_RecepcionistaMiPerfil.Name = "navBarItem_RecepcionistaMiPerfil";
            this.navBarItem_RecepcionistaMiPerfil.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemRecepcionistaMiPerfilLinkClicked);
            // 
            // navBarItem_MisRecepcionistas
            // 
            this.navBarItem_MisRecepcionistas.Caption = "Mis Asistentes";
            this.navBarItem_MisRecepcionistas.LargeImage = global::RENTENOR.Interface.Properties.Resources.User_Nurse_Female;
            this.navBarItem_MisRecepcionistas.Name = "navBarItem_MisRecepcionistas";
            this.navBarItem_MisRecepcionistas.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemMisRecepcionistasLinkClicked);
            // 
            // navBarGroup_Reportes
            // 
            this.navBarGroup_Reportes.Caption = "Reportes";
            this.navBarGroup_Reportes.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.SmallIconsList;
            this.navBarGroup_Reportes.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem_CentroDeReportes)});
            this.navBarGroup_Reportes.Name = "navBarGroup_Reportes";
            // 
            // navBarItem_CentroDeReportes
            // 
            this.navBarItem_CentroDeReportes.Caption = "Reportes";
            this.navBarItem_CentroDeReportes.LargeImage = global::RENTENOR.Interface.Properties.Resources.reports_icon_48;
            this.navBarItem_CentroDeReportes.Name = "navBarItem_CentroDeReportes";
            this.navBarItem_CentroDeReportes.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.NavBarItemCentroDeReportesLinkClicked);
            // 
            // xtraTabbedMdiManager_Main
            // 
            this.xtraTabbedMdiManager_Main.MdiParent = this;
            // 
            // sbar_main
            // 
            this.sbar_main.Location = new System.Drawing.Point(0, 742);
            this.sbar_main.Name = "sbar_main";
            this.sbar_main.Size = new System.Drawing.Size(1016, 22);
            this.sbar_main.TabIndex = 4;
            this.sbar_main.Text = "statusBar1";
            // 
            // bgwLicenseCheck
            // 
            this.bgwLicenseCheck.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BgwLicenseCheckDoWork);
            this.bgwLicenseCheck.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BgwLicenseCheckRunWorkerCompleted);
            // 
            // MainForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 764);
            this.Controls.Add(this.navBarControl_MainMenu);
            this.Controls.Add(this.sbar_main);
            this.Controls.Add(this.ribbonControl_Main);
            this.IsMdiContainer = true;
            this.Name = "MainForm";
            this.Ribbon = this.ribbonControl_Main;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl_MainMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager_Main)).EndInit();
            this.ResumeLayout(false);

        }

        #region Private Fields

        /// <summary>
        /// Filled once by SetUser. Because they come from type casts, at most one of _medico and
        /// _recepcionista is non-null, and many handlers branch on which one it is.
        /// </summary>
        private Medico _medico;
        private Recepcionista _recepcionista;
        private Usuario _usuario;

        /// <summary>
        /// Created in the constructor before InitializeComponent and shared by the license checks,
        /// activation gating and patient creation for the whole life of the form.
        /// </summary>
        private readonly PacienteService _pacienteService;
        private readonly ActivacionDataProvider _activationService;
        private readonly ActivacionUiService _activacionUiService;

        /// <summary>
        /// Given their text and sizing in MainFormStatusBarLoad, which adds them to sbar_main in
        /// the order 4, 0, 2, 3, 5, 6.
        /// </summary>
        private readonly StatusBarPanel _panel0;
        private readonly StatusBarPanel _panel2;
        private readonly StatusBarPanel _panel3;
        private readonly StatusBarPanel _panel4;
        private readonly StatusBarPanel _panel5;
        private readonly StatusBarPanel _panel6;

        /// <summary>
        /// Field initializers run before the constructor body, so both values are already set when
        /// BrandUi and LoadForm build captions, messages and links from them.
        /// </summary>
        private readonly string _productName = StealthBrandingService.ProductName;
        private readonly string _domainName = StealthBrandingService.DomainName;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl_Main;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage_Inicio;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_Archivo;
        private DevExpress.XtraBars.Docking.DockManager dockManager_Main;
        private DevExpress.XtraNavBar.NavBarControl navBarControl_MainMenu;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup_Pacientes;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_Pacientes_Lista;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup_Medicos;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_Medicos_Perfil;
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager_Main;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_Pacientes_Agregar;
        /// <summary>
        /// Holds the six text panels. The designer adds it to Controls, and MainFormStatusBarLoad
        /// adds it again after filling the panels.
        /// </summary>
        private System.Windows.Forms.StatusBar sbar_main;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup_Consultorio;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_Consultorio_Medico_Detalle;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup_Agenda;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_Agenda;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup_Recepcionista;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_RecepcionistaAgregar;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_RecepcionistaMiPerfil;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_MisRecepcionistas;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_Consultorio_Recepcionista_Detalle;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup_Reportes;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_CentroDeReportes;
        private System.Windows.Forms.ImageList imageList_Large;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Cortar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Copiar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Pegar;
        private System.Windows.Forms.ImageList imageList_Small;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_Sesion;
        private DevExpress.XtraBars.BarSubItem barSubItem_Salir;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_TerminarSesion;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Salir;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Paciente_Agregar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Recepcionista_Agregar;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_Editar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Deshacer;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_about;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_Ayuda;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Actualizaciones;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Configuracion;
        private DevExpress.XtraBars.BarSubItem barSubItem_Activacion;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_GenerarCodigoDeActivacion;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Listado_Editar;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup_Listado;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Activar;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_Acceso;
        private DevExpress.XtraBars.BarSubItem barSubItem_Desactivacion;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Desactivar;
        private System.ComponentModel.BackgroundWorker bgwLicenseCheck;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup_Dashboard;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_Dashboard;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarSubItem barSubItem_Ayuda;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_ManualDeUsuario;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Soporte;

        #endregion
    }
}
