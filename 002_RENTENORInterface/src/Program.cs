/*
 * Starts the desktop application by applying the stored skin and culture to the UI thread, then
 * running a chain of startup gates before any main window opens. The database connection test,
 * pending SQL updates and migration from a previous major version each return false to end Main
 * early. License validation follows, and when no user of type Medico exists, a dialog to create
 * one appears. Application.Run starts the message loop with MainForm only after a login that
 * returns OK with a user whose Id is positive. The configuration manager is created on first use
 * and shared through a static property, so Main and the migration check read the same instance.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using RENTENOR.Core;
using RENTENOR.Core.Enums;
using RENTENOR.Data;
using RENTENOR.Data.DataProvider;
using RENTENOR.Interface.PopUps;
using RENTENOR.Interface.Wizards;
using RENTENOR.Services;
using Branding = RENTENOR.Core.Services.Branding;

namespace RENTENOR.Interface
{
    static class Program
    {
        /// <summary>
        /// Null until the first read through the CvConfigurationManager property, which is the only
        /// place it is assigned.
        /// </summary>
        private static CvConfigurationManager _cvConfigurationManager = null;

        internal static CvConfigurationManager CvConfigurationManager
        {
            // The first read creates and caches the manager; every later read returns that same
            // instance.
            get { return _cvConfigurationManager ?? (_cvConfigurationManager = new CvConfigurationManager()); }
        }

        /// <summary>
        /// Windows Forms needs the UI thread in a single-threaded apartment for COM-based features
        /// such as common dialogs and drag and drop.
        /// </summary>
        [STAThread]
        static void Main()
        {
            var theme = CvConfigurationManager.Get(CvConfigurationKey.Theme);

            UserLookAndFeel.Default.UseWindowsXPTheme = false;
            // With the Windows XP theme switched off, the skin name sets the look; a null or empty
            // stored theme falls back to "Caramel".
            UserLookAndFeel.Default.SkinName = string.IsNullOrEmpty(theme) ? "Caramel" : theme;

            var culture = CvConfigurationManager.Get(CvConfigurationKey.Culture);
            // Formatting culture and UI resource culture come from the same stored value, which
            // must be a culture name CultureInfo accepts, such as "es-MX", or the constructor
            // throws.
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
            System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);

            if (OSFeature.Feature.IsPresent(OSFeature.Themes))
            {
                // Runs before any form is created, which EnableVisualStyles requires, and only on
                // systems that report theme support.
                Application.EnableVisualStyles();
            }

            LoadProgram();
        }

        /// <summary>
        /// The gates run in a fixed order: updates and migration need a working connection, so the
        /// connection test comes first. The first gate that fails returns, and Main then ends
        /// without showing another window.
        /// </summary>
        private static void LoadProgram()
        {
            //Lets check if database connection is available.
            if (!IsDbConnectionAvailable())
            {
                return;
            }

            if (!ProcessDatabaseUpdates())
            {
                return;
            }

            if (!UpgradeFromPreviousVersion())
            {
                return;
            }

            // Its result is not tested here, so startup goes on to the user check unless the call
            // throws.
            ValidateLicense();

            if (NeedsFirstMedico())
            {
                var frmUsuarioNew = new FrmUsuarioNew();
                // Any result other than OK ends startup before the login is shown.
                if (frmUsuarioNew.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }

            StartProgram();
        }

        /// <summary>
        /// Starts the program via FrmLogin
        /// </summary>
        private static void StartProgram()
        {
            var frmLogin = new FrmLogin();
            if (frmLogin.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            var loginUsuario = frmLogin.LoginUsuario;

            // A null user or an Id of zero or less counts as no login, even when the dialog
            // returned OK.
            if (loginUsuario == null || loginUsuario.Id <= 0)
            {
                return;
            }

            // Blocks until MainForm closes; then Main returns and the process ends.
            Application.Run(new MainForm(loginUsuario));
        }

        private static bool IsDbConnectionAvailable()
        {
            var cvSecurity = new CvSecurity();
            if (cvSecurity.TestConnection())
            {
                return true;
            }

            // Whatever the user answers, the method returns false, so the program exits even after
            // the configuration tool is opened.
            var message = string.Format("{0} no ha podido conectarse a la base de datos. " + "\r\n" + "\r\n" +
                                        "¿Desea abrir la Herramienta de Configuración para revisar la conexión?",
                                        Branding.StealthBrandingService.ProductName);

            var result = MessageBox.Show(message, "Error", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (result == DialogResult.Yes)
            {
                try
                {
                    var functions = new Classes.Functions();
                    functions.ConfigurationManagerOpen();
                }
                catch (Exception ex)
                {
                    // A failure to open the tool is shown and swallowed, so the method still
                    // returns false.
                    MessageBox.Show(
                        string.Format("Un error se ha producido al cargar el la Herramienta de Configuración. " + "\n\r" + "\n\r" + "{0}", ex.Message),
                        "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            return false;
        }

        /// <summary>
        /// Actualizaciones pendientes de la base de datos (Updates\Sql)
        /// </summary>
        private static bool ProcessDatabaseUpdates()
        {
            try
            {
                var updateService = new UpdateService();
                // Updates run without UI only when CheckForUpdate reports pending ones. An
                // exception from either call shows the error and returns false, which ends
                // startup.
                if (updateService.CheckForUpdate())
                {
                    updateService.ProcessUpdateNoInterface();
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    string.Format("Un error se ha producido al actualizar la base de datos de {0}." + "\r\n" + "\r\n" + "{1}",
                        Branding.StealthBrandingService.ProductName, ex.Message),
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
        }

        /// <summary>
        /// Migración de los expedientes de una versión mayor anterior
        /// </summary>
        private static bool UpgradeFromPreviousVersion()
        {
            // FrmUpgradeWizard guarda aquí que la migración ya se hizo
            bool upgradedToMajorVersion;
            // TryParse leaves false for a missing or non-boolean value, so the migration check
            // repeats until the stored flag reads "true".
            bool.TryParse(CvConfigurationManager.Get(CvConfigurationKey.UpgradedFromTo6), out upgradedToMajorVersion);

            if (upgradedToMajorVersion)
            {
                return true;
            }

            var updateMajorService = new UpdateMajorService();
            // With no previous major version installed there is nothing to migrate. The flag is
            // not written here, so this lookup runs again on every start.
            if (updateMajorService.GetMajorPreviousVersionInstalled().Count == 0)
            {
                return true;
            }

            var frmUpgradeWizard = new FrmUpgradeWizard(FrmUpgradeWizard.ActionWhenFinishEnum.GoToLogin);
            // Only Abort stops startup; any other result, including Cancel, continues to the
            // license check.
            return frmUpgradeWizard.ShowDialog() != DialogResult.Abort;
        }

        /// <summary>
        /// LICENCIARIO
        /// MainForm evalua el resto (Básica, suscripción, permanente)
        /// </summary>
        private static void ValidateLicense()
        {
            var provider = new ActivacionDataProvider();
            // Called on the same provider instance before ValidateLicense; its return value is
            // discarded.
            provider.GetCurrentLicense();
            provider.ValidateLicense();
        }

        /// <summary>
        /// Primera vez: no existe ningún médico
        /// </summary>
        internal static bool NeedsFirstMedico()
        {
            var usuarioService = new UsuarioService();

            // True only when the list of Medico users is empty, as on a fresh database. Internal,
            // so other code in the assembly can ask the same question.
            return usuarioService.Get(UsuarioTipo.Medico).Count == 0;
        }
    }
}
