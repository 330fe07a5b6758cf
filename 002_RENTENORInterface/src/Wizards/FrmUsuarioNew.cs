/*
 * Runs a four-page wizard (welcome, add user, configuration, completion) that creates a first
 * physician account and stores the initial culture, theme and time zone.
 * WizardControl1SelectedPageChanging drives the flow. Entering the add-user page fills the
 * user-type list. Leaving it forward either validates and prepares the configuration lists or
 * sends the user back. Leaving the configuration page forward builds a Medico from the text boxes,
 * saves it, then saves the three settings. The form's DialogResult starts as Abort and becomes OK
 * only in the Finish handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RENTENOR.Core;
using RENTENOR.Core.Entities;
using RENTENOR.Core.Enums;
using RENTENOR.Core.Models;
using RENTENOR.Data;
using RENTENOR.Data.Interfaces;
using RENTENOR.Interface.Services;
using RENTENOR.Services;
using RENTENOR.Services.Helpers;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraScheduler.Localization;
using DevExpress.XtraWizard;

namespace RENTENOR.Interface.Wizards
{
    public class FrmUsuarioNew : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Reads and writes the culture and theme settings by CvConfigurationKey; the time zone
        /// goes through _configuracionService instead.
        /// </summary>
        private readonly ICvConfigurationManager _configurationManager;
        private readonly CVConfigurationService _configuracionService;

        /// <summary>
        /// Assigned only when the configuration page is left forward; the catch block there reads
        /// it to build the error message.
        /// </summary>
        private Medico _medico;

        private IContainer components;
        private WizardControl wizardControl1;
        private WelcomeWizardPage welcomeWizardPage1;
        private WizardPage wizardPage_AgregarUsuario;
        private CompletionWizardPage completionWizardPage1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit txt_NombreDeUsuario;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.LookUpEdit lue_TipoDeUsuario;
        private TextBox txt_Contrasena2;
        private TextBox txt_Contrasena;
        private DevExpress.XtraEditors.TextEdit txt_ApellidoMaterno;
        private DevExpress.XtraEditors.TextEdit txt_ApellidoPaterno;
        private DevExpress.XtraEditors.TextEdit txt_SegundoNombre;
        private DevExpress.XtraEditors.TextEdit txt_Nombre;
        private DevExpress.XtraEditors.TextEdit txt_MedicoNo;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem9;
        private EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider_Agregar;
        private EmptySpaceItem emptySpaceItem2;
        private ErrorProvider errorProvider1;
        private WizardPage wizardPageConfiguracion;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.LookUpEdit lue_Culture;
        private LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.LookUpEdit lue_Theme;
        private LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private LayoutControlItem layoutControlItem14;
        private DevExpress.XtraScheduler.UI.TimeZoneEdit timeZoneEdit1;
        private EmptySpaceItem emptySpaceItem3;
        private EmptySpaceItem emptySpaceItem4;
        private EmptySpaceItem emptySpaceItem5;
        private LayoutControlItem layoutControlItem15;

        public FrmUsuarioNew()
        {
            // Set before anything else, so a caller that shows this dialog sees Abort unless the
            // Finish handler later sets OK.
            DialogResult = DialogResult.Abort;
            _configurationManager = new CvConfigurationManager();
            _configuracionService = new CVConfigurationService();

            InitializeComponent();
            // Runs after InitializeComponent, so the icon is applied on top of the designer
            // settings.
            BrandUi();
        }

        /// <summary>
        /// Fires before the wizard switches pages. Assigning e.Page redirects the move and e.Cancel
        /// stops it. The three checks are independent and are tested in this order on every change.
        /// </summary>
        private void WizardControl1SelectedPageChanging(object sender, WizardPageChangingEventArgs e)
        {
            if (e.Page == wizardPage_AgregarUsuario)
            {
                // Runs every time the page is entered, including via Back, so the list is rebound
                // each time.
                LoadTipoUsuarioDropdown();
            }

            // Only forward moves validate; Back from the add-user page skips validation and keeps
            // the typed values.
            if (e.PrevPage == wizardPage_AgregarUsuario && e.Direction == Direction.Forward)
            {
                if (ValidateForm())
                {
                    // The lists are loaded here so the configuration page is populated when it
                    // appears. Each loader keeps any selection already made.
                    LoadCulture();
                    LoadTheme();
                }
                else
                {
                    // Redirecting the target back to the same page keeps the user on the form
                    // while the error icons set by ValidateForm stay visible.
                    e.Page = wizardPage_AgregarUsuario;

                    completionWizardPage1.AllowNext = false;
                    completionWizardPage1.AllowCancel = false;
                }

                // Applied whether or not validation passed, so the completion page never offers
                // Back.
                completionWizardPage1.AllowBack = false;
            }

            if (e.PrevPage == wizardPageConfiguracion && e.Direction == Direction.Forward)
            {
                try
                {
                    // ConsultorioId is fixed at 1 and UsuarioTipo is always Medico, whatever
                    // lue_TipoDeUsuario shows. That editor is read-only. NombreDeUsuario is
                    // recomputed here rather than read from the display box.
                    _medico = new Medico
                        {
                            MedicoNo = txt_MedicoNo.Text,
                            Nombre = txt_Nombre.Text,
                            SegundoNombre = txt_SegundoNombre.Text,
                            Apellido = txt_ApellidoPaterno.Text,
                            SegundoApellido = txt_ApellidoMaterno.Text,
                            NombreDeUsuario = UserNameBuild(),
                            Contrasena = txt_Contrasena.Text,
                            ConsultorioId = 1,
                            UsuarioTipo = UsuarioTipo.Medico,
                            IsDeleted = 0,
                            FechaDeCreacion = DateTime.Today
                        };

                    var medicoService = new MedicoService();
                    // The physician is saved before any setting. If Save throws, the catch runs
                    // and none of the three settings are written.
                    medicoService.Save(_medico);

                    // Each of these saves swallows its own exceptions, so a failed setting neither
                    // cancels the move nor shows a message.
                    SaveCulture();
                    SaveTheme();
                    SaveTimeZone();

                    e.Page = completionWizardPage1;
                }
                catch (Exception ex)
                {
                    // Cancelling leaves the wizard on the configuration page so the user can
                    // retry. (char)32 is the space between first name and surname in the message.
                    e.Cancel = true;
                    MessageBox.Show(
                        String.Format("Un error se ha producido al agregar al usuario {0}{1}{2}.\n\n{3}",
                                      _medico.Nombre, (char) 32, _medico.Apellido, ex.Message), "Mensaje del Sistema",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Binds the user-type list only when the query returns at least one row; otherwise the
        /// editor keeps its previous data source. The id column is hidden so only the description
        /// shows, and the value 2 is preselected.
        /// </summary>
        private void LoadTipoUsuarioDropdown()
        {
            var svc = new UsuarioService();
            DataSet dtUsuario = svc.GetUserTipoList();
            if (dtUsuario.Tables["Table"].Rows.Count > 0)
            {
                lue_TipoDeUsuario.Properties.DataSource = dtUsuario.Tables["TABLE"];
                lue_TipoDeUsuario.Properties.ValueMember = "USUARIOTIPOID";
                lue_TipoDeUsuario.Properties.DisplayMember = "DESCRIPCION";

                lue_TipoDeUsuario.Properties.Columns.Clear();
                lue_TipoDeUsuario.Properties.Columns.Add(new LookUpColumnInfo("USUARIOTIPOID", 16, "USUARIOTIPOID"));
                lue_TipoDeUsuario.Properties.Columns.Add(new LookUpColumnInfo("DESCRIPCION", 100, "DESCRIPCION"));

                lue_TipoDeUsuario.Properties.Columns["USUARIOTIPOID"].Visible = false;

                lue_TipoDeUsuario.EditValue = 2;
            }
        }

        /// <summary>
        /// Validates the form everytime the user moves to the next window trying to define one
        /// value to each field.
        /// </summary>
        /// <returns>
        /// TRUE: Form is valid and  user can move to the next space
        /// FALSE: Form is not valid, will show an error and prevent movement to the next point
        /// </returns>
        private bool ValidateForm()
        {
            // Checks every field without stopping at the first failure, so all failing fields get
            // an error icon at once. Required fields compare the raw Text with empty, so a value
            // of only spaces counts as filled.
            var medicoSvc = new MedicoService();
            bool isValid = true;
            // Both providers are cleared first so marks from an earlier attempt do not linger on
            // fields that are now correct.
            dxErrorProvider_Agregar.ClearErrors();
            errorProvider1.Clear();

            // The physician number is optional; only a non-empty value is checked for duplicates,
            // and the trimmed text is what gets looked up.
            if (txt_MedicoNo.Text != String.Empty)
            {
                if (medicoSvc.MedicoNoExists(txt_MedicoNo.Text.Trim(), 0))
                {
                    dxErrorProvider_Agregar.SetError(txt_MedicoNo, "El número de medico ya existe");
                    isValid = false;
                }
            }

            if (txt_Nombre.Text == String.Empty)
            {
                dxErrorProvider_Agregar.SetError(txt_Nombre, "Nombre es un campo requerido");
                isValid = false;
            }

            if (txt_ApellidoPaterno.Text == String.Empty)
            {
                dxErrorProvider_Agregar.SetError(txt_ApellidoPaterno, "Apellido Paterno es un campo requerido");
                isValid = false;
            }

            if (txt_ApellidoMaterno.Text == String.Empty)
            {
                dxErrorProvider_Agregar.SetError(txt_ApellidoMaterno, "Apellido Materno es un campo requerido");
                isValid = false;
            }

            var password = txt_Contrasena.Text;

            // Length is checked only when both entries match, so a mismatch reports only the
            // mismatch. Password errors go to errorProvider1 because these are plain WinForms
            // TextBoxes.
            if (ValidatePassword(password, txt_Contrasena2.Text))
            {
                string errorMessage;

                if (!PasswordValidatorHelper.HasValidLength(password, out errorMessage))
                {
                    errorProvider1.SetError(txt_Contrasena, errorMessage);
                    isValid = false;
                }
            }
            else
            {
                errorProvider1.SetError(txt_Contrasena, "La contraseña y su confirmación no son iguales");
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Joins first name, paternal surname and maternal surname with single spaces, trims the
        /// ends, then deletes every double space. Example: "Ana", "" and "Ruiz" give "Ana  Ruiz",
        /// which becomes "AnaRuiz". The second given name is never included.
        /// </summary>
        private string UserNameBuild()
        {
            string userName = String.Format("{0} {1} {2}", txt_Nombre.Text, txt_ApellidoPaterno.Text,
                                            txt_ApellidoMaterno.Text);
            userName = userName.Trim().Replace("  ", "");

            return userName;
        }

        /// <summary>
        /// Validates that the password is equal to the password confirmation
        /// </summary>
        /// <param name="pwd1">Password</param>
        /// <param name="pwd2">Confirmation Password</param>
        /// <returns>
        /// True: Passwords are equal
        /// False: Passwords are different
        /// </returns>
        private static bool ValidatePassword(string pwd1, string pwd2)
        {
            bool isEqual = false;
            if (pwd1 == pwd2)
            {
                isEqual = true;
            }
            return isEqual;
        }

        /// <summary>
        /// Setting e.Cancel stops the wizard's own cancel handling; the form then closes itself
        /// with Abort.
        /// </summary>
        private void WizardControl1CancelClick(object sender, CancelEventArgs e)
        {
            dxErrorProvider_Agregar.ClearErrors();
            e.Cancel = true;
            DialogResult = DialogResult.Abort;
            Close();
        }

        /// <summary>
        /// This is the only place DialogResult becomes OK.
        /// </summary>
        private void WizardControl1FinishClick(object sender, CancelEventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// "Caramel" is applied only when nothing is selected yet, so a choice made before a Back
        /// and Next round trip survives. AutoSearchColumnIndex 1 makes typed text search the second
        /// column.
        /// </summary>
        private void LoadTheme()
        {
            var themeList = Functions.GetThemeList();

            lue_Theme.Properties.DataSource = themeList;

            var themeValue = "Caramel";

            if (lue_Theme.EditValue == null)
            {
                lue_Theme.EditValue = themeValue;
            }

            lue_Theme.Properties.BestFit();

            lue_Theme.Properties.AutoSearchColumnIndex = 1;
        }

        /// <summary>
        /// Writes the theme only when the editor holds a non-empty value; exceptions from Set are
        /// discarded so the wizard can finish.
        /// </summary>
        private void SaveTheme()
        {
            var themeValue = lue_Theme.EditValue;
            var theme = string.Empty;

            if (themeValue != null)
            {
                theme = themeValue.ToString();
            }

            if (!string.IsNullOrEmpty(theme))
            {
                try
                {
                    _configurationManager.Set(CvConfigurationKey.Theme, theme);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Culture code is the hidden value and Name is shown. The stored culture is preselected
        /// only when the editor is still empty, so a user's earlier pick wins.
        /// </summary>
        private void LoadCulture()
        {
            List<LocalCulture> dt = Functions.GetLocalizationList();

            lue_Culture.Properties.DataSource = dt;
            lue_Culture.Properties.ValueMember = "Culture";
            lue_Culture.Properties.DisplayMember = "Name";

            lue_Culture.Properties.Columns.Clear();
            lue_Culture.Properties.Columns.Add(new LookUpColumnInfo("Culture", 100, "Culture"));
            lue_Culture.Properties.Columns.Add(new LookUpColumnInfo("Name", 100, "Name"));

            lue_Culture.Properties.Columns["Culture"].Visible = false;

            var culture = _configurationManager.Get(CvConfigurationKey.Culture);

            if (lue_Culture.EditValue == null)
            {
                lue_Culture.EditValue = culture;
            }

            lue_Culture.Properties.BestFit();
            lue_Culture.Properties.AutoSearchColumnIndex = 1;
        }

        /// <summary>
        /// Same pattern as SaveTheme but under the Culture key; the local variables hold the
        /// culture value despite their names.
        /// </summary>
        private void SaveCulture()
        {
            var themeValue = lue_Culture.EditValue;
            var theme = string.Empty;

            if (themeValue != null)
            {
                theme = themeValue.ToString();
            }

            if (!string.IsNullOrEmpty(theme))
            {
                try
                {
                    _configurationManager.Set(CvConfigurationKey.Culture, theme);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// TimeZoneId is read first but saved only when the editor has a value. It is stored
        /// through the configuration service under AgendaTimeZone, and exceptions are discarded.
        /// </summary>
        private void SaveTimeZone()
        {
            var id = timeZoneEdit1.TimeZoneId;

            if (timeZoneEdit1.EditValue != null)
            {
                try
                {
                    _configuracionService.Save(ConfigCvCategoria.AgendaTimeZone, id.ToString());
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Runs for every page, so the Cancel button is never shown; the form also has no control
        /// box, so the user leaves through Finish.
        /// </summary>
        private void WizardControl1CustomizeCommandButtons(object sender, CustomizeCommandButtonsEventArgs e)
        {
            e.CancelButton.Visible = false;
        }

        private void BrandUi()
        {
            Icon = BrandingService.Icon;
        }

        /// <summary>
        /// These three handlers keep the read-only user-name box in step with the fields
        /// UserNameBuild reads. The second given name has no handler because it is not part of the
        /// name.
        /// </summary>
        private void TxtNombreEditValueChanged(object sender, EventArgs e)
        {
            txt_NombreDeUsuario.Text = UserNameBuild();
        }

        private void TxtApellidoPaternoEditValueChanged(object sender, EventArgs e)
        {
            txt_NombreDeUsuario.Text = UserNameBuild();
        }

        private void TxtApellidoMaternoEditValueChanged(object sender, EventArgs e)
        {
            txt_NombreDeUsuario.Text = UserNameBuild();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Navigation follows the Pages collection order (welcome, add user, configuration,
        /// completion), not the Controls order. All wizard and text-change handlers are attached
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            wizardControl1 = new WizardControl();
            welcomeWizardPage1 = new WelcomeWizardPage();
            wizardPage_AgregarUsuario = new WizardPage();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            layoutControl1 = new LayoutControl();
            lue_TipoDeUsuario = new DevExpress.XtraEditors.LookUpEdit();
            txt_Contrasena2 = new TextBox();
            txt_Contrasena = new TextBox();
            txt_ApellidoMaterno = new DevExpress.XtraEditors.TextEdit();
            txt_ApellidoPaterno = new DevExpress.XtraEditors.TextEdit();
            txt_SegundoNombre = new DevExpress.XtraEditors.TextEdit();
            txt_Nombre = new DevExpress.XtraEditors.TextEdit();
            txt_MedicoNo = new DevExpress.XtraEditors.TextEdit();
            txt_NombreDeUsuario = new DevExpress.XtraEditors.TextEdit();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem3 = new LayoutControlItem();
            layoutControlItem4 = new LayoutControlItem();
            layoutControlItem5 = new LayoutControlItem();
            layoutControlItem6 = new LayoutControlItem();
            layoutControlItem7 = new LayoutControlItem();
            layoutControlItem8 = new LayoutControlItem();
            layoutControlItem9 = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            layoutControlItem1 = new LayoutControlItem();
            emptySpaceItem2 = new EmptySpaceItem();
            completionWizardPage1 = new CompletionWizardPage();
            wizardPageConfiguracion = new WizardPage();
            layoutControl2 = new LayoutControl();
            timeZoneEdit1 = new DevExpress.XtraScheduler.UI.TimeZoneEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            lue_Theme = new DevExpress.XtraEditors.LookUpEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            lue_Culture = new DevExpress.XtraEditors.LookUpEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            layoutControlGroup2 = new LayoutControlGroup();
            layoutControlItem10 = new LayoutControlItem();
            layoutControlItem11 = new LayoutControlItem();
            emptySpaceItem3 = new EmptySpaceItem();
            emptySpaceItem4 = new EmptySpaceItem();
            emptySpaceItem5 = new EmptySpaceItem();
            layoutControlItem13 = new LayoutControlItem();
            layoutControlItem15 = new LayoutControlItem();
            layoutControlItem14 = new LayoutControlItem();
            layoutControlItem12 = new LayoutControlItem();
            dxErrorProvider_Agregar = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();
            errorProvider1 = new ErrorProvider();
            ((ISupportInitialize)(wizardControl1)).BeginInit();
            wizardControl1.SuspendLayout();
            wizardPage_AgregarUsuario.SuspendLayout();
            ((ISupportInitialize)(panelControl1)).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)(layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)(lue_TipoDeUsuario.Properties)).BeginInit();
            ((ISupportInitialize)(txt_ApellidoMaterno.Properties)).BeginInit();
            ((ISupportInitialize)(txt_ApellidoPaterno.Properties)).BeginInit();
            ((ISupportInitialize)(txt_SegundoNombre.Properties)).BeginInit();
            ((ISupportInitialize)(txt_Nombre.Properties)).BeginInit();
            ((ISupportInitialize)(txt_MedicoNo.Properties)).BeginInit();
            ((ISupportInitialize)(txt_NombreDeUsuario.Properties)).BeginInit();
            ((ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(layoutControlItem2)).BeginInit();
            ((ISupportInitialize)(layoutControlItem3)).BeginInit();
            ((ISupportInitialize)(layoutControlItem4)).BeginInit();
            ((ISupportInitialize)(layoutControlItem5)).BeginInit();
            ((ISupportInitialize)(layoutControlItem6)).BeginInit();
            ((ISupportInitialize)(layoutControlItem7)).BeginInit();
            ((ISupportInitialize)(layoutControlItem8)).BeginInit();
            ((ISupportInitialize)(layoutControlItem9)).BeginInit();
            ((ISupportInitialize)(emptySpaceItem1)).BeginInit();
            ((ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((ISupportInitialize)(emptySpaceItem2)).BeginInit();
            wizardPageConfiguracion.SuspendLayout();
            ((ISupportInitialize)(layoutControl2)).BeginInit();
            layoutControl2.SuspendLayout();
            ((ISupportInitialize)(timeZoneEdit1.Properties)).BeginInit();
            ((ISupportInitialize)(lue_Theme.Properties)).BeginInit();
            ((ISupportInitialize)(lue_Culture.Properties)).BeginInit();
            ((ISupportInitialize)(layoutControlGroup2)).BeginInit();
            ((ISupportInitialize)(layoutControlItem10)).BeginInit();
            ((ISupportInitialize)(layoutControlItem11)).BeginInit();
            ((ISupportInitialize)(emptySpaceItem3)).BeginInit();
            ((ISupportInitialize)(emptySpaceItem4)).BeginInit();
            ((ISupportInitialize)(emptySpaceItem5)).BeginInit();
            ((ISupportInitialize)(layoutControlItem13)).BeginInit();
            ((ISupportInitialize)(layoutControlItem15)).BeginInit();
            ((ISupportInitialize)(layoutControlItem14)).BeginInit();
            ((ISupportInitialize)(layoutControlItem12)).BeginInit();
            ((ISupportInitialize)(dxErrorProvider_Agregar)).BeginInit();
            ((ISupportInitialize)(errorProvider1)).BeginInit();
            SuspendLayout();
            // 
            // wizardControl1
            // 
            wizardControl1.Controls.Add(welcomeWizardPage1);
            wizardControl1.Controls.Add(wizardPage_AgregarUsuario);
            wizardControl1.Controls.Add(completionWizardPage1);
            wizardControl1.Controls.Add(wizardPageConfiguracion);
            wizardControl1.Dock = DockStyle.Fill;
            wizardControl1.Location = new Point(0, 0);
            wizardControl1.Name = "wizardControl1";
            wizardControl1.Pages.AddRange(new BaseWizardPage[]
                {
                    welcomeWizardPage1,
                    wizardPage_AgregarUsuario,
                    wizardPageConfiguracion,
                    completionWizardPage1
                });
            wizardControl1.Size = new Size(490, 379);
            wizardControl1.Text = "Asistente Alta de Usuario";
            wizardControl1.SelectedPageChanging += WizardControl1SelectedPageChanging;
            wizardControl1.CancelClick += WizardControl1CancelClick;
            wizardControl1.FinishClick += WizardControl1FinishClick;
            wizardControl1.CustomizeCommandButtons += WizardControl1CustomizeCommandButtons;
            // 
            // welcomeWizardPage1
            // 
            welcomeWizardPage1.IntroductionText = "Este asistente le ayudara a dar de alta a su primer médico.";
            welcomeWizardPage1.Name = "welcomeWizardPage1";
            welcomeWizardPage1.ProceedText = "Presione siguiente para continuar";
            welcomeWizardPage1.Size = new Size(273, 246);
            welcomeWizardPage1.Text = "Bienvenido ";
            // 
            // wizardPage_AgregarUsuario
            // 
            wizardPage_AgregarUsuario.Controls.Add(panelControl1);
            wizardPage_AgregarUsuario.DescriptionText = "Ingrese la información en la siguiente forma para dar de alta a un médico.";
            wizardPage_AgregarUsuario.Name = "wizardPage_AgregarUsuario";
            wizardPage_AgregarUsuario.Size = new Size(458, 234);
            wizardPage_AgregarUsuario.Text = "Agregar Médico";
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(layoutControl1);
            panelControl1.Dock = DockStyle.Fill;
            panelControl1.Location = new Point(0, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(458, 234);
            panelControl1.TabIndex = 0;
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(lue_TipoDeUsuario);
            layoutControl1.Controls.Add(txt_Contrasena2);
            layoutControl1.Controls.Add(txt_Contrasena);
            layoutControl1.Controls.Add(txt_ApellidoMaterno);
            layoutControl1.Controls.Add(txt_ApellidoPaterno);
            layoutControl1.Controls.Add(txt_SegundoNombre);
            layoutControl1.Controls.Add(txt_Nombre);
            layoutControl1.Controls.Add(txt_MedicoNo);
            layoutControl1.Controls.Add(txt_NombreDeUsuario);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(2, 2);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(454, 230);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // lue_TipoDeUsuario
            // 
            lue_TipoDeUsuario.Location = new Point(113, 202);
            lue_TipoDeUsuario.Name = "lue_TipoDeUsuario";
            lue_TipoDeUsuario.Properties.Appearance.BackColor = Color.WhiteSmoke;
            lue_TipoDeUsuario.Properties.Appearance.Options.UseBackColor = true;
            lue_TipoDeUsuario.Properties.Buttons.AddRange(new[]
                {
                    new EditorButton(ButtonPredefines.Combo)
                });
            lue_TipoDeUsuario.Properties.NullText = "";
            lue_TipoDeUsuario.Properties.ReadOnly = true;
            lue_TipoDeUsuario.Size = new Size(162, 20);
            lue_TipoDeUsuario.StyleController = layoutControl1;
            lue_TipoDeUsuario.TabIndex = 8;
            // 
            // txt_Contrasena2
            // 
            txt_Contrasena2.BackColor = Color.LavenderBlush;
            txt_Contrasena2.Location = new Point(113, 152);
            txt_Contrasena2.Name = "txt_Contrasena2";
            txt_Contrasena2.PasswordChar = '*';
            txt_Contrasena2.Size = new Size(162, 20);
            txt_Contrasena2.TabIndex = 6;
            // 
            // txt_Contrasena
            // 
            txt_Contrasena.BackColor = Color.LavenderBlush;
            txt_Contrasena.Location = new Point(113, 127);
            txt_Contrasena.Name = "txt_Contrasena";
            txt_Contrasena.PasswordChar = '*';
            txt_Contrasena.Size = new Size(162, 20);
            txt_Contrasena.TabIndex = 5;
            // 
            // txt_ApellidoMaterno
            // 
            txt_ApellidoMaterno.Location = new Point(113, 102);
            txt_ApellidoMaterno.Name = "txt_ApellidoMaterno";
            txt_ApellidoMaterno.Properties.Appearance.BackColor = Color.LavenderBlush;
            txt_ApellidoMaterno.Properties.Appearance.Options.UseBackColor = true;
            txt_ApellidoMaterno.Size = new Size(162, 20);
            txt_ApellidoMaterno.StyleController = layoutControl1;
            txt_ApellidoMaterno.TabIndex = 4;
            txt_ApellidoMaterno.EditValueChanged += TxtApellidoMaternoEditValueChanged;
            // 
            // txt_ApellidoPaterno
            // 
            txt_ApellidoPaterno.Location = new Point(113, 77);
            txt_ApellidoPaterno.Name = "txt_ApellidoPaterno";
            txt_ApellidoPaterno.Properties.Appearance.BackColor = Color.LavenderBlush;
            txt_ApellidoPaterno.Properties.Appearance.Options.UseBackColor = true;
            txt_ApellidoPaterno.Size = new Size(162, 20);
            txt_ApellidoPaterno.StyleController = layoutControl1;
            txt_ApellidoPaterno.TabIndex = 3;
            txt_ApellidoPaterno.EditValueChanged += TxtApellidoPaternoEditValueChanged;
            // 
            // txt_SegundoNombre
            // 
            txt_SegundoNombre.Location = new Point(113, 52);
            txt_SegundoNombre.Name = "txt_SegundoNombre";
            txt_SegundoNombre.Size = new Size(162, 20);
            txt_SegundoNombre.StyleController = layoutControl1;
            txt_SegundoNombre.TabIndex = 2;
            // 
            // txt_Nombre
            // 
            txt_Nombre.Location = new Point(113, 27);
            txt_Nombre.Name = "txt_Nombre";
            txt_Nombre.Properties.Appearance.BackColor = Color.LavenderBlush;
            txt_Nombre.Properties.Appearance.Options.UseBackColor = true;
            txt_Nombre.Size = new Size(162, 20);
            txt_Nombre.StyleController = layoutControl1;
            txt_Nombre.TabIndex = 1;
            txt_Nombre.EditValueChanged += TxtNombreEditValueChanged;
            // 
            // txt_MedicoNo
            // 
            txt_MedicoNo.Location = new Point(113, 2);
            txt_MedicoNo.Name = "txt_MedicoNo";
            txt_MedicoNo.Size = new Size(90, 20);
            txt_MedicoNo.StyleController = layoutControl1;
            txt_MedicoNo.TabIndex = 0;
            // 
            // txt_NombreDeUsuario
            // 
            txt_NombreDeUsuario.Location = new Point(113, 177);
            txt_NombreDeUsuario.Name = "txt_NombreDeUsuario";
            txt_NombreDeUsuario.Properties.Appearance.BackColor = Color.WhiteSmoke;
            txt_NombreDeUsuario.Properties.Appearance.Options.UseBackColor = true;
            txt_NombreDeUsuario.Properties.ReadOnly = true;
            txt_NombreDeUsuario.Size = new Size(162, 20);
            txt_NombreDeUsuario.StyleController = layoutControl1;
            txt_NombreDeUsuario.TabIndex = 7;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "Root";
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[]
                {
                    layoutControlItem2,
                    layoutControlItem3,
                    layoutControlItem4,
                    layoutControlItem5,
                    layoutControlItem6,
                    layoutControlItem7,
                    layoutControlItem8,
                    layoutControlItem9,
                    emptySpaceItem1,
                    layoutControlItem1,
                    emptySpaceItem2
                });
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new Size(454, 230);
            layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Text = "Root";
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = txt_MedicoNo;
            layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            layoutControlItem2.Location = new Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 2, 2, 3);
            layoutControlItem2.Size = new Size(205, 25);
            layoutControlItem2.Text = "Médico No.";
            layoutControlItem2.TextSize = new Size(106, 13);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = txt_Nombre;
            layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            layoutControlItem3.Location = new Point(0, 25);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 2, 2, 3);
            layoutControlItem3.Size = new Size(277, 25);
            layoutControlItem3.Text = "Nombre";
            layoutControlItem3.TextSize = new Size(106, 13);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = txt_SegundoNombre;
            layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            layoutControlItem4.Location = new Point(0, 50);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 2, 2, 3);
            layoutControlItem4.Size = new Size(277, 25);
            layoutControlItem4.Text = "Segundo Nombre";
            layoutControlItem4.TextSize = new Size(106, 13);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = txt_ApellidoPaterno;
            layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            layoutControlItem5.Location = new Point(0, 75);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 2, 2, 3);
            layoutControlItem5.Size = new Size(277, 25);
            layoutControlItem5.Text = "Apellido Paterno";
            layoutControlItem5.TextSize = new Size(106, 13);
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = txt_ApellidoMaterno;
            layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            layoutControlItem6.Location = new Point(0, 100);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 2, 2, 3);
            layoutControlItem6.Size = new Size(277, 25);
            layoutControlItem6.Text = "Apellido Materno";
            layoutControlItem6.TextSize = new Size(106, 13);
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = txt_Contrasena;
            layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            layoutControlItem7.Location = new Point(0, 125);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 2, 2, 3);
            layoutControlItem7.Size = new Size(277, 25);
            layoutControlItem7.Text = "Contraseña";
            layoutControlItem7.TextSize = new Size(106, 13);
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = txt_Contrasena2;
            layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            layoutControlItem8.Location = new Point(0, 150);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 2, 2, 3);
            layoutControlItem8.Size = new Size(277, 25);
            layoutControlItem8.Text = "Confirmar Contraseña";
            layoutControlItem8.TextSize = new Size(106, 13);
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = lue_TipoDeUsuario;
            layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            layoutControlItem9.Location = new Point(0, 200);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 2, 2, 3);
            layoutControlItem9.Size = new Size(277, 30);
            layoutControlItem9.Text = "Tipo de Usuario";
            layoutControlItem9.TextSize = new Size(106, 13);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new Point(205, 0);
            emptySpaceItem1.MaxSize = new Size(72, 24);
            emptySpaceItem1.MinSize = new Size(72, 24);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(72, 25);
            emptySpaceItem1.SizeConstraintsType = SizeConstraintsType.Custom;
            emptySpaceItem1.Text = "emptySpaceItem1";
            emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = txt_NombreDeUsuario;
            layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            layoutControlItem1.Location = new Point(0, 175);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 2, 2, 3);
            layoutControlItem1.Size = new Size(277, 25);
            layoutControlItem1.Text = "Nombre de Usuario";
            layoutControlItem1.TextSize = new Size(106, 13);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            emptySpaceItem2.Location = new Point(277, 0);
            emptySpaceItem2.MaxSize = new Size(177, 230);
            emptySpaceItem2.MinSize = new Size(177, 230);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new Size(177, 230);
            emptySpaceItem2.SizeConstraintsType = SizeConstraintsType.Custom;
            emptySpaceItem2.Text = "emptySpaceItem2";
            emptySpaceItem2.TextSize = new Size(0, 0);
            // 
            // completionWizardPage1
            // 
            completionWizardPage1.Name = "completionWizardPage1";
            completionWizardPage1.Size = new Size(273, 246);
            // 
            // wizardPageConfiguracion
            // 
            wizardPageConfiguracion.Controls.Add(layoutControl2);
            wizardPageConfiguracion.DescriptionText = "";
            wizardPageConfiguracion.Name = "wizardPageConfiguracion";
            wizardPageConfiguracion.Size = new Size(458, 234);
            wizardPageConfiguracion.Text = "Configuración Inicial del Sistema";
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(timeZoneEdit1);
            layoutControl2.Controls.Add(labelControl2);
            layoutControl2.Controls.Add(lue_Theme);
            layoutControl2.Controls.Add(labelControl1);
            layoutControl2.Controls.Add(lue_Culture);
            layoutControl2.Controls.Add(labelControl4);
            layoutControl2.Dock = DockStyle.Fill;
            layoutControl2.Location = new Point(0, 0);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = layoutControlGroup2;
            layoutControl2.Size = new Size(458, 234);
            layoutControl2.TabIndex = 0;
            layoutControl2.Text = "layoutControl2";
            // 
            // timeZoneEdit1
            // 
            timeZoneEdit1.Location = new Point(67, 101);
            timeZoneEdit1.Name = "timeZoneEdit1";
            timeZoneEdit1.Properties.Buttons.AddRange(new[]
                {
                    new EditorButton(ButtonPredefines.Combo)
                });
            timeZoneEdit1.Size = new Size(389, 20);
            timeZoneEdit1.StyleController = layoutControl2;
            timeZoneEdit1.TabIndex = 4;
            // 
            // labelControl2
            // 
            labelControl2.Location = new Point(2, 71);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new Size(383, 26);
            labelControl2.StyleController = layoutControl2;
            labelControl2.TabIndex = 2;
            labelControl2.Text = "Seleccione la zona horaria bajo la cual deberá funcionar la Agenda de Citas. \r\nLe recomendamos seleccionar la misma zona horaria que utiliza su computadora.";
            // 
            // lue_Theme
            // 
            lue_Theme.Location = new Point(67, 187);
            lue_Theme.Name = "lue_Theme";
            lue_Theme.Properties.Buttons.AddRange(new[]
                {
                    new EditorButton(ButtonPredefines.Combo)
                });
            lue_Theme.Properties.DropDownRows = 9;
            lue_Theme.Properties.NullText = "";
            lue_Theme.Properties.ShowFooter = false;
            lue_Theme.Properties.ShowHeader = false;
            lue_Theme.Size = new Size(389, 20);
            lue_Theme.StyleController = layoutControl2;
            lue_Theme.TabIndex = 1;
            // 
            // labelControl1
            // 
            labelControl1.Location = new Point(2, 144);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(438, 39);
            labelControl1.StyleController = layoutControl2;
            labelControl1.TabIndex = 2;
            labelControl1.Text = "Nuestro programa le permite cambiar los efectos visuales del programa. \r\nDe un clic en un tema para establecer los colores de las ventanas y el diseño de la interface \r\ndel programa.\r\n";
            // 
            // lue_Culture
            // 
            lue_Culture.Location = new Point(67, 32);
            lue_Culture.Name = "lue_Culture";
            lue_Culture.Properties.Buttons.AddRange(new[]
                {
                    new EditorButton(ButtonPredefines.Combo)
                });
            lue_Culture.Properties.DropDownRows = 9;
            lue_Culture.Properties.NullText = "";
            lue_Culture.Properties.ShowFooter = false;
            lue_Culture.Properties.ShowHeader = false;
            lue_Culture.Size = new Size(389, 20);
            lue_Culture.StyleController = layoutControl2;
            lue_Culture.TabIndex = 1;
            // 
            // labelControl4
            // 
            labelControl4.Location = new Point(2, 2);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new Size(401, 26);
            labelControl4.StyleController = layoutControl2;
            labelControl4.TabIndex = 2;
            labelControl4.Text = "Nuestro programa le permite adaptar el formato de fechas y monedas usadas en su \r\npaís/región. Seleccione el país en el que usará el programa:";
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.CustomizationFormText = "Root";
            layoutControlGroup2.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new BaseLayoutItem[]
                {
                    layoutControlItem10,
                    layoutControlItem11,
                    emptySpaceItem3,
                    emptySpaceItem4,
                    emptySpaceItem5,
                    layoutControlItem13,
                    layoutControlItem15,
                    layoutControlItem14,
                    layoutControlItem12
                });
            layoutControlGroup2.Location = new Point(0, 0);
            layoutControlGroup2.Name = "Root";
            layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup2.Size = new Size(458, 234);
            layoutControlGroup2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup2.Text = "Root";
            layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = labelControl4;
            layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            layoutControlItem10.Location = new Point(0, 0);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new Size(458, 30);
            layoutControlItem10.Text = "layoutControlItem10";
            layoutControlItem10.TextSize = new Size(0, 0);
            layoutControlItem10.TextToControlDistance = 0;
            layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControlItem11.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            layoutControlItem11.Control = lue_Culture;
            layoutControlItem11.CustomizationFormText = "País";
            layoutControlItem11.Location = new Point(0, 30);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new Size(458, 24);
            layoutControlItem11.Text = "País";
            layoutControlItem11.TextSize = new Size(62, 13);
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            emptySpaceItem3.Location = new Point(0, 123);
            emptySpaceItem3.MaxSize = new Size(0, 19);
            emptySpaceItem3.MinSize = new Size(10, 19);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new Size(458, 19);
            emptySpaceItem3.SizeConstraintsType = SizeConstraintsType.Custom;
            emptySpaceItem3.Text = "emptySpaceItem3";
            emptySpaceItem3.TextSize = new Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            emptySpaceItem4.Location = new Point(0, 54);
            emptySpaceItem4.MaxSize = new Size(0, 15);
            emptySpaceItem4.MinSize = new Size(10, 15);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new Size(458, 15);
            emptySpaceItem4.SizeConstraintsType = SizeConstraintsType.Custom;
            emptySpaceItem4.Text = "emptySpaceItem4";
            emptySpaceItem4.TextSize = new Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            emptySpaceItem5.Location = new Point(0, 209);
            emptySpaceItem5.Name = "emptySpaceItem5";
            emptySpaceItem5.Size = new Size(458, 25);
            emptySpaceItem5.Text = "emptySpaceItem5";
            emptySpaceItem5.TextSize = new Size(0, 0);
            // 
            // layoutControlItem13
            // 
            layoutControlItem13.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControlItem13.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            layoutControlItem13.Control = lue_Theme;
            layoutControlItem13.CustomizationFormText = "Tema";
            layoutControlItem13.Location = new Point(0, 185);
            layoutControlItem13.Name = "layoutControlItem13";
            layoutControlItem13.Size = new Size(458, 24);
            layoutControlItem13.Text = "Tema";
            layoutControlItem13.TextSize = new Size(62, 13);
            // 
            // layoutControlItem15
            // 
            layoutControlItem15.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControlItem15.AppearanceItemCaption.TextOptions.HAlignment = HorzAlignment.Far;
            layoutControlItem15.Control = timeZoneEdit1;
            layoutControlItem15.CustomizationFormText = "Zona Horaria";
            layoutControlItem15.Location = new Point(0, 99);
            layoutControlItem15.MaxSize = new Size(0, 24);
            layoutControlItem15.MinSize = new Size(157, 24);
            layoutControlItem15.Name = "layoutControlItem15";
            layoutControlItem15.Size = new Size(458, 24);
            layoutControlItem15.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem15.Text = "Zona Horaria";
            layoutControlItem15.TextSize = new Size(62, 13);
            // 
            // layoutControlItem14
            // 
            layoutControlItem14.Control = labelControl2;
            layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            layoutControlItem14.Location = new Point(0, 69);
            layoutControlItem14.Name = "layoutControlItem14";
            layoutControlItem14.Size = new Size(458, 30);
            layoutControlItem14.Text = "layoutControlItem14";
            layoutControlItem14.TextSize = new Size(0, 0);
            layoutControlItem14.TextToControlDistance = 0;
            layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.Control = labelControl1;
            layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            layoutControlItem12.Location = new Point(0, 142);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Size = new Size(458, 43);
            layoutControlItem12.Text = "layoutControlItem12";
            layoutControlItem12.TextSize = new Size(0, 0);
            layoutControlItem12.TextToControlDistance = 0;
            layoutControlItem12.TextVisible = false;
            // 
            // dxErrorProvider_Agregar
            // 
            dxErrorProvider_Agregar.ContainerControl = this;
            // 
            // errorProvider1
            // 
            errorProvider1.ContainerControl = this;
            // 
            // FrmUsuarioNew
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(490, 379);
            ControlBox = false;
            Controls.Add(wizardControl1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            LookAndFeel.SkinName = "Black";
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmUsuarioNew";
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            ((ISupportInitialize)(wizardControl1)).EndInit();
            wizardControl1.ResumeLayout(false);
            wizardPage_AgregarUsuario.ResumeLayout(false);
            ((ISupportInitialize)(panelControl1)).EndInit();
            panelControl1.ResumeLayout(false);
            ((ISupportInitialize)(layoutControl1)).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(lue_TipoDeUsuario.Properties)).EndInit();
            ((ISupportInitialize)(txt_ApellidoMaterno.Properties)).EndInit();
            ((ISupportInitialize)(txt_ApellidoPaterno.Properties)).EndInit();
            ((ISupportInitialize)(txt_SegundoNombre.Properties)).EndInit();
            ((ISupportInitialize)(txt_Nombre.Properties)).EndInit();
            ((ISupportInitialize)(txt_MedicoNo.Properties)).EndInit();
            ((ISupportInitialize)(txt_NombreDeUsuario.Properties)).EndInit();
            ((ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(layoutControlItem2)).EndInit();
            ((ISupportInitialize)(layoutControlItem3)).EndInit();
            ((ISupportInitialize)(layoutControlItem4)).EndInit();
            ((ISupportInitialize)(layoutControlItem5)).EndInit();
            ((ISupportInitialize)(layoutControlItem6)).EndInit();
            ((ISupportInitialize)(layoutControlItem7)).EndInit();
            ((ISupportInitialize)(layoutControlItem8)).EndInit();
            ((ISupportInitialize)(layoutControlItem9)).EndInit();
            ((ISupportInitialize)(emptySpaceItem1)).EndInit();
            ((ISupportInitialize)(layoutControlItem1)).EndInit();
            ((ISupportInitialize)(emptySpaceItem2)).EndInit();
            wizardPageConfiguracion.ResumeLayout(false);
            ((ISupportInitialize)(layoutControl2)).EndInit();
            layoutControl2.ResumeLayout(false);
            ((ISupportInitialize)(timeZoneEdit1.Properties)).EndInit();
            ((ISupportInitialize)(lue_Theme.Properties)).EndInit();
            ((ISupportInitialize)(lue_Culture.Properties)).EndInit();
            ((ISupportInitialize)(layoutControlGroup2)).EndInit();
            ((ISupportInitialize)(layoutControlItem10)).EndInit();
            ((ISupportInitialize)(layoutControlItem11)).EndInit();
            ((ISupportInitialize)(emptySpaceItem3)).EndInit();
            ((ISupportInitialize)(emptySpaceItem4)).EndInit();
            ((ISupportInitialize)(emptySpaceItem5)).EndInit();
            ((ISupportInitialize)(layoutControlItem13)).EndInit();
            ((ISupportInitialize)(layoutControlItem15)).EndInit();
            ((ISupportInitialize)(layoutControlItem14)).EndInit();
            ((ISupportInitialize)(layoutControlItem12)).EndInit();
            ((ISupportInitialize)(dxErrorProvider_Agregar)).EndInit();
            ((ISupportInitialize)(errorProvider1)).EndInit();
            ResumeLayout(false);
        }
    }
}
