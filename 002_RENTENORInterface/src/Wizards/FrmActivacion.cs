/*
 * Runs a five-page wizard dialog that activates the product license, either online with a key or
 * offline with a license number. The online path hands the typed key to a BackgroundWorker, which
 * asks the activation data provider for a license key and then validates it. The offline path
 * shows the computer name and validates the typed license number on the UI thread. Both paths end
 * in ProcessLicense, which writes its outcome into one of two warning memo boxes through
 * DisplayErrorMessage. On success, FinishWizard resets the software cache and sets
 * ActivatedSuccessfully; from then on every page change lands on the completion page, and closing
 * the form sets DialogResult to OK.
 */
using System;
using System.Windows.Forms;
using RENTENOR.Data.DataProvider;
using RENTENOR.Interface.Properties;
using RENTENOR.Interface.Services;
using RENTENOR.Services;
using RENTENOR.Core.Entities;
using RENTENOR.Core.Services.Branding;
using DevExpress.XtraWizard;
using System.Net;
using System.ComponentModel;

namespace RENTENOR.Interface.Wizards
{
    /// <summary>
    /// Modal activation dialog; callers read DialogResult and ActivatedSuccessfully once it closes.
    /// </summary>
    public class FrmActivacion : DevExpress.XtraEditors.XtraForm
    {

        #region Enums

        /// <summary>
        /// Chosen by the caller through the constructor and kept in ActionWhenFinish; nothing in
        /// this form branches on it.
        /// </summary>
        public enum ActionWhenFinishEnum
        {
            GoToLogin,
            Restart
        }

        #endregion

        #region Properties

        /// <summary>
        /// Set to true only by FinishWizard. It redirects page navigation in
        /// WcActivacionSelectedPageChanging and decides whether CloseSuccessfulActivation sets
        /// DialogResult.OK.
        /// </summary>
        public bool ActivatedSuccessfully { get; set; }

        public ActionWhenFinishEnum ActionWhenFinish { get; set; }

        #endregion
        
        #region Fields

        /// <summary>
        /// Read once when the form is constructed and used by BrandUi for the page texts.
        /// </summary>
        private readonly string _productName = StealthBrandingService.ProductName;
        
        /// <summary>
        /// Used to build the help link text in BrandUi and the address opened in
        /// LinkLabel1LinkClicked.
        /// </summary>
        private readonly string _domainName = StealthBrandingService.DomainName;
        
        #endregion

        #region Constructor

        public FrmActivacion(ActionWhenFinishEnum action)
        {
            ActionWhenFinish = action;

            // InitializeComponent must run before BrandUi, because BrandUi writes into the wizard
            // pages and the link label that it creates.
            InitializeComponent();

            BrandUi();
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Rewrites the wizard's target page before each move, so the page order in the designer is
        /// only a default. Any stale warning text is cleared on every change.
        /// </summary>
        private void WcActivacionSelectedPageChanging(
            object sender,
            WizardPageChangingEventArgs e)
        {
            ClearAllErrorMessages();

            // After activation, any Next or Back is sent to the completion page with Back and
            // Cancel locked.
            if (ActivatedSuccessfully)
            {
                e.Page.AllowBack = false;
                e.Page.AllowCancel = false;
                e.Page = wp_Completition;
            }
            else
            {
                /* configure the wizard */
                if (e.Page == wp_InternetConnexion)
                {
                    // Keeps Next disabled on the connection page until one of the two radio
                    // options has been chosen.
                    ConfigurePage();
                }

                if (e.Page == wp_Completition)
                {
                    e.Page.AllowBack   = false;
                    e.Page.AllowCancel = false;
                }

                if (e.Direction == Direction.Forward)
                {
                    if (e.Page == wp_ActivateLicense 
                        || e.Page == wp_ActivateActivationKey 
                        || e.Page == wp_Completition)
                    {
                        if (e.PrevPage == wp_InternetConnexion)
                        {
                            // The radio items carry the values true and false. The first option
                            // (true) goes to the online key page, and the second (false) goes to
                            // the offline page. Both target pages start with Next disabled, so
                            // only their Activate buttons can move the wizard on.
                            if (Convert.ToBoolean(rg_InternetConnexion.EditValue))
                            {
                                txt_ActivationKey.Focus();
                                e.Page = wp_ActivateActivationKey;
                                e.Page.AllowNext = false;
                            }
                            else
                            {
                                e.Page = wp_ActivateLicense;
                                // The offline page shows this code read-only, so it is filled in
                                // each time that page is entered.
                                txt_CodigoDeActivacion.Text = GenerarCodigoDeActivacion();
                                e.Page.AllowNext = false;
                            }
                        }

                        // Pressing Next on the offline page (index 3) would go to the completion
                        // page (index 4). This redirects it back to index 3, so completion is
                        // reached only through a successful activation.
                        if (e.PrevPage == wp_ActivateLicense)
                        {
                            txt_licenseKey.Focus();
                            e.Page = wp_ActivateLicense;
                            e.Page.AllowNext = false;
                        }
                    }
                }
            }

            // Going Back from the offline page (index 3) would land on the online page (index 2).
            // This sends it straight to the connection page (index 1) instead.
            if (e.Direction == Direction.Backward)
            {
                if (e.Page == wp_ActivateActivationKey)
                {
                    e.Page = wp_InternetConnexion;
                }
            }
        }

        private void WcActivacionCancelClick(
            object sender,
            CancelEventArgs e)
        {
            // Cancelling the wizard's own cancel handling leaves closing to this handler, which
            // sets Cancel as the dialog result first.
            e.Cancel = true;

            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void WcActivacionFinishClick(
            object sender,
            CancelEventArgs e)
        {
            CloseSuccessfulActivation();
        }

        /// <summary>
        /// Starts online activation without blocking the UI. The button stays disabled and the
        /// marquee bar stays visible until BgWorkerActivationsRunWorkerCompleted restores them.
        /// </summary>
        private void BtnActivateOverInternetClick(
            object sender,
            EventArgs e)
        {
            ClearAllErrorMessages();
        
            string activationKey = txt_ActivationKey.Text;

            // The error-provider icon is separate from the memo warnings that
            // ClearAllErrorMessages hides, so both are reset.
            dxErrorProvider_Activacion.ClearErrors();

            if (string.IsNullOrEmpty(activationKey))
            {
                dxErrorProvider_Activacion.SetError(txt_ActivationKey, "Ingrese su número de licencia.");
            }
            else
            {
                try
                {
                    btn_ActivateOverInternet.Enabled = false;
                    mProgressBar.Visible = true;
                    // RunWorkerAsync throws if the worker is already busy; disabling the button
                    // just before this call keeps a second click from reaching it.
                    bgWorker_Activation.RunWorkerAsync(activationKey);
                }
                catch (Exception ex)
                {
                    DisplayErrorMessage(
                        "memoEdit_Warning_Internet",
                        string.Format("ERROR: Un error se ha producido al activar {0}.\r\n{1}", StealthBrandingService.ProductName, ex.Message));
                }
            }

            txt_ActivationKey.Focus();
        }

        /// <summary>
        /// Offline activation runs synchronously on the UI thread. The license number is trimmed,
        /// so input made only of spaces is rejected like empty input.
        /// </summary>
        private void BtnActivateLocalClick(
            object sender,
            EventArgs e)
        {
            ClearAllErrorMessages();
     
            dxErrorProvider_Activacion.ClearErrors();

            string licenseKey = txt_licenseKey.Text.Trim();
            if (string.IsNullOrEmpty(licenseKey))
            {
                dxErrorProvider_Activacion.SetError(txt_licenseKey, "Ingrese su número de licencia.");
                return;
            }

            btn_ActivateLocal.Enabled = false;

            bool process = ProcessLicense(licenseKey, "memoEdit_Warning_Local");
            if (process)
            {
                // FinishWizard must set the flag before the page index changes. Then the
                // page-changing handler sees the activated state and locks Back and Cancel on the
                // completion page, which is index 4 in the wizard's Pages order.
                FinishWizard();
                wc_Activacion.SelectedPageIndex = 4;
            }

            btn_ActivateLocal.Enabled = true;
        }

        private void RadioGroupInternetConnexionSelectedIndexChanged(
            object sender,
            EventArgs e)
        {
            ConfigurePage();
        }

        /// <summary>
        /// Runs on every close, including after Cancel. DialogResult becomes OK only if activation
        /// has succeeded, and is left unchanged otherwise.
        /// </summary>
        private void FrmActivacionFormClosing(
            object sender,
            FormClosingEventArgs e)
        {
            CloseSuccessfulActivation();
        }

        #endregion

        #region Methods

        private void ConfigurePage()
        {
            // SelectedIndex is -1 while no radio option is selected, so Next is enabled only after
            // a choice is made.
            wp_InternetConnexion.AllowNext = rg_InternetConnexion.SelectedIndex >= 0;
        }

        /// <summary>
        /// Runs on the BackgroundWorker thread, which is why it reports only through
        /// DisplayErrorMessage. It returns true only when the server returns a license key and
        /// ProcessLicense accepts it. Otherwise it picks an error text by searching the server
        /// message for known English phrases, and network failures are reported separately.
        /// </summary>
        private bool ActivateOverTheInternet(string activationKey)
        {
            try
            {
                var ap = new ActivacionDataProvider();

                // The two empty strings are passed through to the provider as they are.
                var activacion = ap.ActivateLicense(activationKey, string.Empty, string.Empty);

                if (!string.IsNullOrEmpty(activacion.LicenseKey))
                    return ProcessLicense(activacion.LicenseKey, "memoEdit_Warning_Internet");

                // No fue activada, todas las licencias actuales estan usadas
                if (activacion.Message.IndexOf("the available licenses have been activated") >= 0 || activacion.Message.IndexOf(" has already been activated") >= 0)
                {
                    DisplayErrorMessage(
                        "memoEdit_Warning_Internet",
                        "ERROR: Esta licencia ya ha sido activada. \n\r\r\nSi considera que esto es un error, contacte con uno de nuestros representantes.");
                }
                else if (activacion.Message.IndexOf("Failed to validate request because the time between server and client is not synchronized") >= 0)
                {
                    DisplayErrorMessage(
                        "memoEdit_Warning_Internet",
                        "ERROR: La licencia " + activationKey + " no pudo ser activada. \n\r\r\nLa hora no esta sincronizada. Por favor contacte con uno de nuestros representantes.");
                }
                else
                {
                    DisplayErrorMessage(
                        "memoEdit_Warning_Internet",
                        "ERROR: El número de licencia " + activationKey + " no es valido.\n\r\r\nSi considera que esto es un error, contacte con uno de nuestros representantes.");
                }

                return false;
            }
            catch (WebException)
            {
                var errorMsg = string.Format("ERROR: {0} no pudo conectarse a nuestro servidor para activar su licencia.\r\n\r\n" +
                                    " Asegúrese que su conexión a Internet funciona conrrectamente e inténtelo nuevamente en unos minutos. \n\r\r\nSi el problema persiste, contacte con uno de nuestros representantes.", 
                                    StealthBrandingService.ProductName);

                DisplayErrorMessage("memoEdit_Warning_Internet", errorMsg);
                
                return false;
            }
            catch (Exception e)
            {
                var errorMsg = string.Format("ERROR: {0} no pudo ser activado.\r\n{1}", StealthBrandingService.ProductName, e.Message);

                DisplayErrorMessage("memoEdit_Warning_Internet", errorMsg);

                return false;
            }
        }

        /// <summary>
        /// Validates a license key and reports the result into the memo box named by screenSender.
        /// The first valid branch, tested with 2, accepts the key without a message unless it still
        /// needs online activation. The second valid branch, tested with 4, accepts the key only
        /// when it needs no activation and has not expired, and then shows a success text in the
        /// same warning box. Every other case, including a branch-4 key that needs activation,
        /// falls through to the invalid message and returns false.
        /// </summary>
        private bool ProcessLicense(
            string licenseKey,
            string screenSender)
        {

            // Comprobar que no este vacia
            string key = licenseKey;
            // Both callers already reject empty keys before they get here.
            if (key != string.Empty)
            {
                var activacionDp = ValidateLicense(key);

                var status = activacionDp.GetStatus();

                /* Validar si es de subscripción */
                if (activacionDp.IsValid() && activacionDp.IsTrue(status, 2))
                {

                    /* license requires a internet activation */
                    if (activacionDp.Activacion.NeedsActivation)
                    {
                        DisplayErrorMessage(
                            screenSender,
                            "ERROR: El número de licencia que ha ingresado necesita ser activada por Internet.");

                        return false;
                    }

                    /* is not demo and already got an activation id, finish the activation process restart the app and go on */
                    return true;
                }

                /* Validar si es valida */
                if (activacionDp.IsValid() && activacionDp.IsTrue(status, 4))
                {
                    /* check if it needs activation */
                    if (!activacionDp.Activacion.NeedsActivation)
                    {
                        /* check if license is expired */
                        if (activacionDp.IsExpired())
                        {
                            DisplayErrorMessage(
                                screenSender,
                                string.Format("ERROR: Su licencia de subscripción de {0} expiró el dia {1}.", StealthBrandingService.ProductName,
                                activacionDp.ExpiryDate().ToShortDateString()));

                            return false;
                        }

                        /* is not demo and already got an activation id, finish the activation process restart the app and go on */
                        DisplayErrorMessage(
                            screenSender,
                            string.Format("La licencia de subscripción de {0} ha sido activada exitosamente.", StealthBrandingService.ProductName));

                        return true;
                    }
                }

                DisplayErrorMessage(
                    screenSender,
                    "ERROR: El número de licencia que ha ingresado no es valido.");

                return false;
            }

            DisplayErrorMessage(
                screenSender,
                "ERROR: El número de licencia que ha ingresado no es valido.");

            return false;
        }

        private static string GenerarCodigoDeActivacion()
        {
            var securityService = new SecurityService();

            var computerName = securityService.GetComputerName();

            return computerName;
        }

        /// <summary>
        /// The nested initializer sets LicenseKey on the Activacion object the provider already
        /// holds, rather than replacing that object. ValidateLicense then works on that key, and
        /// the caller reads the results from the returned provider.
        /// </summary>
        private static ActivacionDataProvider ValidateLicense(string licenseKey)
        {
            var result = new ActivacionDataProvider
                             {
                                 Activacion = {LicenseKey = licenseKey}
                             };

            result.ValidateLicense();

            return result;
        }

        private void FinishWizard()
        {
            // The software cache is cleared before the flag is set, so code that reads software
            // data after activation does not get values cached before it.
            var softwareService = new SoftwareDataService();
            softwareService.ResetCache();

            ActivatedSuccessfully = true;
        }

        private void CloseSuccessfulActivation()
        {
            if (ActivatedSuccessfully)
            {
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// This method is thread safe
        /// </summary>
        private void DisplayErrorMessage(
            string wizardPage,
            string msg)
        {
            // Also called from the BackgroundWorker thread, so the control updates are wrapped in
            // a delegate. BeginInvoke queues the delegate on the UI thread without waiting for it.
            // A page name other than the two memo names shows nothing.
            MethodInvoker m = () =>
                                  {
                                      switch (wizardPage)
                                      {
                                          case "memoEdit_Warning_Internet":
                                              memoEdit_Warning_Internet.Text = msg;
                                              memoEdit_Warning_Internet.Visible = true;
                                              break;

                                          case "memoEdit_Warning_Local":
                                              memoEdit_Warning_Local.Text = msg;
                                              memoEdit_Warning_Local.Visible = true;
                                              break;
                                      }
                                  };

            if (InvokeRequired)
            {
                BeginInvoke(m);
                return;
            }

            m();

        }
        
        /// <summary>
        /// Only called from UI-thread event handlers, so it touches the controls directly.
        /// </summary>
        private void ClearAllErrorMessages()
        {
            memoEdit_Warning_Internet.Text    = string.Empty;
            memoEdit_Warning_Internet.Visible = false;

            memoEdit_Warning_Local.Text    = string.Empty;
            memoEdit_Warning_Local.Visible = false;
        }

        private void BrandUi()
        {
            /* Form Icon */
            Icon = BrandingService.Icon;

            /* texts */
            wp_Welcome.IntroductionText = string.Format("Este asistente le ayudara activar la versión de Evaluación de {0}. \r\n\r\n" +
                            "Una vez que {0} sea activado, usted podrá hacer uso ilimitado del sistema.\r\n", _productName);

            wp_Welcome.Text = string.Format("Asistente de Activación de {0}", _productName);
            wp_InternetConnexion.Text = string.Format("¿Desea activar {0} por medio de Internet?", _productName);
            wp_Completition.FinishText = string.Format("{0} fue activado exitosamente.\r\n\r\n" +
                                                   "A continuación, el programa se cerrará automaticamente para " +
                                                   "terminar el proceso de activación.\r\n\r\n" +
                                                   "Por favor inicie {0} nuevamente.", _productName);

            // The label is hidden by the designer, so this text is set for LinkLabel1LinkClicked
            // and the label stays out of view.
            linkLabel1.Text = string.Format("http://www.{0}/ayuda/activacion/", _domainName);
        }

        #endregion

        #region Async Tasks

        /// <summary>
        /// When the catch runs, e.Result is never assigned, so the completed handler sees null and
        /// leaves the wizard where it is. The exception text has already been queued into the
        /// online warning box.
        /// </summary>
        private void BgWorkerActivationDoWork(
            object sender,
            DoWorkEventArgs e)
        {
            try
            {
                var activationKey = (string)e.Argument;

                e.Result = ActivateOverTheInternet(activationKey);
            }
            catch (Exception ex)
            {
                string msg = string.Format("ERROR: Un error se ha producido al activar {0}.\r\n\r\n{1}",
                                            StealthBrandingService.ProductName,
                                            ex.Message);

                DisplayErrorMessage("memoEdit_Warning_Internet", msg);
            }
        }

        /// <summary>
        /// Raised on the UI thread, so the controls can be reset directly. The wizard advances to
        /// the completion page (index 4) only when the worker returned true.
        /// </summary>
        private void BgWorkerActivationsRunWorkerCompleted(
            object sender, 
            RunWorkerCompletedEventArgs e)
        {
            mProgressBar.Visible = false;
            btn_ActivateOverInternet.Enabled = true;

            if (e.Result == null)
                return;

            bool result = (bool)e.Result;
            if (!result)
                return;

            FinishWizard();
            
            wc_Activacion.SelectedPageIndex = 4;
        }

        #endregion

        #region Link Label Click Event

        private void LinkLabel1LinkClicked(
            object sender,
            LinkLabelLinkClickedEventArgs e)
        {
			try
			{
				var linkUrl = string.Format("http://www.{0}/ayuda/activacion/", _domainName);				
				// Process.Start with an address hands it to the system's default handler. Any
				// failure, such as no registered browser, is shown in a message box instead of
				// being thrown.
				System.Diagnostics.Process.Start(linkUrl);
			}
			catch (Exception ex)
			{
				MessageBox.Show(string.Format("Un error se ha producido al conectarse a Internet.{0}", ex.Message), 
					"Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
        }

        #endregion

        #region Designer

        /// <summary>
        /// Owns the error provider created with it in InitializeComponent, so it is disposed
        /// together with that provider in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private WizardControl wc_Activacion;
        private WelcomeWizardPage wp_Welcome;
        private WizardPage wp_InternetConnexion;
        private CompletionWizardPage wp_Completition;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider_Activacion;
        private DevExpress.XtraEditors.RadioGroup rg_InternetConnexion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private WizardPage wp_ActivateActivationKey;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txt_ActivationKey;
        private WizardPage wp_ActivateLicense;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txt_licenseKey;
        private System.Windows.Forms.TextBox txt_CodigoDeActivacion;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private System.Windows.Forms.Label label2;
        private System.ComponentModel.BackgroundWorker bgWorker_Activation;
        private DevExpress.XtraEditors.MarqueeProgressBarControl mProgressBar;
        private DevExpress.XtraEditors.SimpleButton btn_ActivateOverInternet;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Warning_Internet;
        private DevExpress.XtraEditors.SimpleButton btn_ActivateLocal;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Warning_Local;
        private DevExpress.XtraEditors.LabelControl labelControl4;

        /// <summary>
        /// Disposes designer-owned components before the base form releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. The Pages.AddRange order (welcome, connection, online key,
        /// offline license, completion) sets the indexes 0 to 4 that the code uses with
        /// SelectedPageIndex. The radio items' true and false values are what Convert.ToBoolean
        /// reads on page change, and the event wiring here connects every handler above.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmActivacion));
            wc_Activacion = new WizardControl();
            wp_Welcome = new WelcomeWizardPage();
            wp_InternetConnexion = new WizardPage();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            rg_InternetConnexion = new DevExpress.XtraEditors.RadioGroup();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            wp_Completition = new CompletionWizardPage();
            pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            wp_ActivateActivationKey = new WizardPage();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            memoEdit_Warning_Internet = new DevExpress.XtraEditors.MemoEdit();
            btn_ActivateOverInternet = new DevExpress.XtraEditors.SimpleButton();
            mProgressBar = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            label2 = new System.Windows.Forms.Label();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            txt_ActivationKey = new DevExpress.XtraEditors.TextEdit();
            wp_ActivateLicense = new WizardPage();
            btn_ActivateLocal = new DevExpress.XtraEditors.SimpleButton();
            memoEdit_Warning_Local = new DevExpress.XtraEditors.MemoEdit();
            txt_CodigoDeActivacion = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            linkLabel1 = new System.Windows.Forms.LinkLabel();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            txt_licenseKey = new DevExpress.XtraEditors.TextEdit();
            dxErrorProvider_Activacion = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(components);
            bgWorker_Activation = new System.ComponentModel.BackgroundWorker();
            ((ISupportInitialize)wc_Activacion).BeginInit();
            wc_Activacion.SuspendLayout();
            wp_InternetConnexion.SuspendLayout();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)rg_InternetConnexion.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            wp_Completition.SuspendLayout();
            ((ISupportInitialize)pictureEdit1.Properties).BeginInit();
            wp_ActivateActivationKey.SuspendLayout();
            ((ISupportInitialize)memoEdit_Warning_Internet.Properties).BeginInit();
            ((ISupportInitialize)mProgressBar.Properties).BeginInit();
            ((ISupportInitialize)txt_ActivationKey.Properties).BeginInit();
            wp_ActivateLicense.SuspendLayout();
            ((ISupportInitialize)memoEdit_Warning_Local.Properties).BeginInit();
            ((ISupportInitialize)txt_licenseKey.Properties).BeginInit();
            ((ISupportInitialize)dxErrorProvider_Activacion).BeginInit();
            SuspendLayout();
            // 
            // wc_Activacion
            // 
            wc_Activacion.Controls.Add(wp_Welcome);
            wc_Activacion.Controls.Add(wp_InternetConnexion);
            wc_Activacion.Controls.Add(wp_Completition);
            wc_Activacion.Controls.Add(wp_ActivateActivationKey);
            wc_Activacion.Controls.Add(wp_ActivateLicense);
            wc_Activacion.Dock = DockStyle.Fill;
            wc_Activacion.Location = new System.Drawing.Point(0, 0);
            wc_Activacion.Name = "wc_Activacion";
            wc_Activacion.Pages.AddRange(new BaseWizardPage[]
                                             {
                                                 wp_Welcome,
                                                 wp_InternetConnexion,
                                                 wp_ActivateActivationKey,
                                                 wp_ActivateLicense,
                                                 wp_Completition
                                             });
            wc_Activacion.Size = new System.Drawing.Size(490, 379);
            wc_Activacion.Text = "Asistente de Activación";
            wc_Activacion.SelectedPageChanging += WcActivacionSelectedPageChanging;
            wc_Activacion.CancelClick += WcActivacionCancelClick;
            wc_Activacion.FinishClick += WcActivacionFinishClick;
            // 
            // wp_Welcome
            // 
            wp_Welcome.Name = "wp_Welcome";
            wp_Welcome.ProceedText = "Presione siguiente para continuar";
            wp_Welcome.Size = new System.Drawing.Size(273, 246);
            // 
            // wp_InternetConnexion
            // 
            wp_InternetConnexion.Controls.Add(panelControl1);
            wp_InternetConnexion.DescriptionText = "";
            wp_InternetConnexion.Name = "wp_InternetConnexion";
            wp_InternetConnexion.Size = new System.Drawing.Size(458, 234);
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(layoutControl1);
            panelControl1.Dock = DockStyle.Fill;
            panelControl1.Location = new System.Drawing.Point(0, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(458, 234);
            panelControl1.TabIndex = 0;
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(rg_InternetConnexion);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(2, 2);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(454, 230);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // rg_InternetConnexion
            // 
            rg_InternetConnexion.Location = new System.Drawing.Point(5, 5);
            rg_InternetConnexion.Name = "rg_InternetConnexion";
            rg_InternetConnexion.Properties.Appearance.Options.UseTextOptions = true;
            rg_InternetConnexion.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            rg_InternetConnexion.Properties.Items.AddRange(new[]
                                                               {
                                                                   new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Cuento con una licencia que puede ser activada por Internet"),
                                                                   new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "NO cuento con una licencia que puede ser activada por Internet")
                                                               });
            rg_InternetConnexion.Size = new System.Drawing.Size(444, 220);
            rg_InternetConnexion.StyleController = layoutControl1;
            rg_InternetConnexion.TabIndex = 5;
            rg_InternetConnexion.SelectedIndexChanged += RadioGroupInternetConnexionSelectedIndexChanged;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "Root";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem2 });
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            layoutControlGroup1.Size = new System.Drawing.Size(454, 230);
            layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Text = "Root";
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = rg_InternetConnexion;
            layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(448, 224);
            layoutControlItem2.Text = "layoutControlItem2";
            layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Left;
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextToControlDistance = 0;
            layoutControlItem2.TextVisible = false;
            // 
            // wp_Completition
            // 
            wp_Completition.AllowBack = false;
            wp_Completition.AllowCancel = false;
            wp_Completition.Controls.Add(pictureEdit1);
            wp_Completition.Name = "wp_Completition";
            wp_Completition.Size = new System.Drawing.Size(273, 246);
            wp_Completition.Text = "Felicidades! ";
            // 
            // pictureEdit1
            // 
            pictureEdit1.EditValue = Resources.green_checkmark;
            pictureEdit1.Location = new System.Drawing.Point(80, 111);
            pictureEdit1.Name = "pictureEdit1";
            pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            pictureEdit1.Size = new System.Drawing.Size(109, 105);
            pictureEdit1.TabIndex = 0;
            // 
            // wp_ActivateActivationKey
            // 
            wp_ActivateActivationKey.Controls.Add(labelControl4);
            wp_ActivateActivationKey.Controls.Add(memoEdit_Warning_Internet);
            wp_ActivateActivationKey.Controls.Add(btn_ActivateOverInternet);
            wp_ActivateActivationKey.Controls.Add(mProgressBar);
            wp_ActivateActivationKey.Controls.Add(label2);
            wp_ActivateActivationKey.Controls.Add(labelControl2);
            wp_ActivateActivationKey.Controls.Add(txt_ActivationKey);
            wp_ActivateActivationKey.DescriptionText = "";
            wp_ActivateActivationKey.Name = "wp_ActivateActivationKey";
            wp_ActivateActivationKey.Size = new System.Drawing.Size(458, 234);
            wp_ActivateActivationKey.Text = "Activar Por Internet";
            // 
            // labelControl4
            // 
            labelControl4.AllowHtmlString = true;
            labelControl4.Location = new System.Drawing.Point(13, 12);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(434, 14);
            labelControl4.TabIndex = 9;
            labelControl4.Text = "<b>Nota:</b> Debe de contar con una conexión a Internet activa para proceder con la activación.";
            // 
            // memoEdit_Warning_Internet
            // 
            memoEdit_Warning_Internet.EditValue = "";
            memoEdit_Warning_Internet.Location = new System.Drawing.Point(3, 177);
            memoEdit_Warning_Internet.Name = "memoEdit_Warning_Internet";
            memoEdit_Warning_Internet.Properties.Appearance.BackColor = System.Drawing.Color.Firebrick;
            memoEdit_Warning_Internet.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            memoEdit_Warning_Internet.Properties.Appearance.Options.UseBackColor = true;
            memoEdit_Warning_Internet.Properties.Appearance.Options.UseForeColor = true;
            memoEdit_Warning_Internet.Properties.ReadOnly = true;
            memoEdit_Warning_Internet.Properties.ScrollBars = ScrollBars.Both;
            memoEdit_Warning_Internet.Size = new System.Drawing.Size(452, 56);
            memoEdit_Warning_Internet.TabIndex = 8;
            memoEdit_Warning_Internet.Visible = false;
            // 
            // btn_ActivateOverInternet
            // 
            btn_ActivateOverInternet.Location = new System.Drawing.Point(277, 63);
            btn_ActivateOverInternet.Name = "btn_ActivateOverInternet";
            btn_ActivateOverInternet.Size = new System.Drawing.Size(75, 23);
            btn_ActivateOverInternet.TabIndex = 6;
            btn_ActivateOverInternet.Text = "Activar!";
            btn_ActivateOverInternet.Click += BtnActivateOverInternetClick;
            // 
            // mProgressBar
            // 
            mProgressBar.EditValue = 0;
            mProgressBar.Location = new System.Drawing.Point(13, 107);
            mProgressBar.Name = "mProgressBar";
            mProgressBar.Size = new System.Drawing.Size(258, 26);
            mProgressBar.TabIndex = 5;
            mProgressBar.Visible = false;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(38, 86);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(233, 13);
            label2.TabIndex = 3;
            label2.Text = "Nota: Este proceso puede tomar unos minutos.";
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(13, 44);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(365, 13);
            labelControl2.TabIndex = 2;
            labelControl2.Text = "Ingrese su número de licencia y presione el botón 'Siguiente' para continuar:";
            // 
            // txt_ActivationKey
            // 
            txt_ActivationKey.Location = new System.Drawing.Point(13, 63);
            txt_ActivationKey.Name = "txt_ActivationKey";
            txt_ActivationKey.Properties.MaxLength = 40;
            txt_ActivationKey.Size = new System.Drawing.Size(258, 20);
            txt_ActivationKey.TabIndex = 0;
            // 
            // wp_ActivateLicense
            // 
            wp_ActivateLicense.Controls.Add(btn_ActivateLocal);
            wp_ActivateLicense.Controls.Add(memoEdit_Warning_Local);
            wp_ActivateLicense.Controls.Add(txt_CodigoDeActivacion);
            wp_ActivateLicense.Controls.Add(label1);
            wp_ActivateLicense.Controls.Add(linkLabel1);
            wp_ActivateLicense.Controls.Add(labelControl3);
            wp_ActivateLicense.Controls.Add(labelControl1);
            wp_ActivateLicense.Controls.Add(txt_licenseKey);
            wp_ActivateLicense.DescriptionText = "";
            wp_ActivateLicense.Name = "wp_ActivateLicense";
            wp_ActivateLicense.Size = new System.Drawing.Size(458, 234);
            wp_ActivateLicense.Text = "Activar Licencia (Sin Internet)";
            // 
            // btn_ActivateLocal
            // 
            btn_ActivateLocal.Location = new System.Drawing.Point(272, 149);
            btn_ActivateLocal.Name = "btn_ActivateLocal";
            btn_ActivateLocal.Size = new System.Drawing.Size(75, 23);
            btn_ActivateLocal.TabIndex = 10;
            btn_ActivateLocal.Text = "Activar!";
            btn_ActivateLocal.Click += BtnActivateLocalClick;
            // 
            // memoEdit_Warning_Local
            // 
            memoEdit_Warning_Local.EditValue = "";
            memoEdit_Warning_Local.Location = new System.Drawing.Point(3, 191);
            memoEdit_Warning_Local.Name = "memoEdit_Warning_Local";
            memoEdit_Warning_Local.Properties.Appearance.BackColor = System.Drawing.Color.Firebrick;
            memoEdit_Warning_Local.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            memoEdit_Warning_Local.Properties.Appearance.Options.UseBackColor = true;
            memoEdit_Warning_Local.Properties.Appearance.Options.UseForeColor = true;
            memoEdit_Warning_Local.Properties.ReadOnly = true;
            memoEdit_Warning_Local.Properties.ScrollBars = ScrollBars.None;
            memoEdit_Warning_Local.Size = new System.Drawing.Size(452, 40);
            memoEdit_Warning_Local.TabIndex = 9;
            memoEdit_Warning_Local.Visible = false;
            // 
            // txt_CodigoDeActivacion
            // 
            txt_CodigoDeActivacion.BackColor = System.Drawing.Color.White;
            txt_CodigoDeActivacion.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            txt_CodigoDeActivacion.Location = new System.Drawing.Point(133, 97);
            txt_CodigoDeActivacion.Name = "txt_CodigoDeActivacion";
            txt_CodigoDeActivacion.ReadOnly = true;
            txt_CodigoDeActivacion.Size = new System.Drawing.Size(133, 21);
            txt_CodigoDeActivacion.TabIndex = 8;
            txt_CodigoDeActivacion.TextAlign = HorizontalAlignment.Center;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            label1.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            label1.Location = new System.Drawing.Point(136, 81);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(124, 13);
            label1.TabIndex = 7;
            label1.Text = "Código de Activación";
            // 
            // linkLabel1
            // 
            linkLabel1.AutoSize = true;
            linkLabel1.Location = new System.Drawing.Point(181, 58);
            linkLabel1.Name = "linkLabel1";
            linkLabel1.Size = new System.Drawing.Size(268, 13);
            linkLabel1.TabIndex = 6;
            linkLabel1.TabStop = true;
            linkLabel1.Visible = false;
            linkLabel1.LinkClicked += LinkLabel1LinkClicked;
            // 
            // labelControl3
            // 
            labelControl3.AllowHtmlString = true;
            labelControl3.Location = new System.Drawing.Point(3, 3);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(434, 42);
            labelControl3.TabIndex = 5;
            labelControl3.Text = resources.GetString("labelControl3.Text");
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(6, 135);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(287, 13);
            labelControl1.TabIndex = 2;
            labelControl1.Text = "Ingrese su número de licencia y presione el botón siguiente:";
            // 
            // txt_licenseKey
            // 
            txt_licenseKey.Location = new System.Drawing.Point(6, 152);
            txt_licenseKey.Name = "txt_licenseKey";
            txt_licenseKey.Properties.MaxLength = 40;
            txt_licenseKey.Size = new System.Drawing.Size(260, 20);
            txt_licenseKey.TabIndex = 0;
            // 
            // dxErrorProvider_Activacion
            // 
            dxErrorProvider_Activacion.ContainerControl = this;
            // 
            // bgWorker_Activation
            // 
            bgWorker_Activation.WorkerSupportsCancellation = true;
            bgWorker_Activation.DoWork += BgWorkerActivationDoWork;
            bgWorker_Activation.RunWorkerCompleted += BgWorkerActivationsRunWorkerCompleted;
            // 
            // FrmActivacion
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(490, 379);
            Controls.Add(wc_Activacion);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            LookAndFeel.SkinName = "Black";
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmActivacion";
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            FormClosing += FrmActivacionFormClosing;
            ((ISupportInitialize)wc_Activacion).EndInit();
            wc_Activacion.ResumeLayout(false);
            wp_InternetConnexion.ResumeLayout(false);
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)rg_InternetConnexion.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            wp_Completition.ResumeLayout(false);
            ((ISupportInitialize)pictureEdit1.Properties).EndInit();
            wp_ActivateActivationKey.ResumeLayout(false);
            wp_ActivateActivationKey.PerformLayout();
            ((ISupportInitialize)memoEdit_Warning_Internet.Properties).EndInit();
            ((ISupportInitialize)mProgressBar.Properties).EndInit();
            ((ISupportInitialize)txt_ActivationKey.Properties).EndInit();
            wp_ActivateLicense.ResumeLayout(false);
            wp_ActivateLicense.PerformLayout();
            ((ISupportInitialize)memoEdit_Warning_Local.Properties).EndInit();
            ((ISupportInitialize)txt_licenseKey.Properties).EndInit();
            ((ISupportInitialize)dxErrorProvider_Activacion).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
