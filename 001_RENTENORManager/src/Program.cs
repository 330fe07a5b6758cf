/*
 * Runs startup in a fixed order. Main sets up exception handling, the UI skin and the thread
 * culture, then LoadProgram chooses the splash or plain path from configuration. Both paths check
 * the license first, then test the database connection, and only on success show the login dialog.
 * A failed connection may switch network mode to local mode and retry, or it starts the program in
 * safe mode. The lazily created configuration manager is the one piece of shared state.
 */
using RENTENOR.Core;
using RENTENOR.Core.Entities;
using RENTENOR.Core.Enums;
using RENTENOR.Manager.Classes;
using RENTENOR.Manager.PopUps;
using RENTENOR.Data;
using RENTENOR.Data.DataProvider;
using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using EurekaLog;
using RENTENOR.Manager.Classes.Import;
using Branding = RENTENOR.Core.Services.Branding;

namespace RENTENOR.Manager
{
    static class Program
    {
        /// <summary>
        /// Stays null until the property below is first read.
        /// </summary>
        private static CvConfigurationManager _cvConfigurationManager = null;

        internal static CvConfigurationManager CvConfigurationManager
        {
            // The `??` creates the manager on the first read only. Every later read returns that
            // same instance.
            get { return _cvConfigurationManager ?? (_cvConfigurationManager = new CvConfigurationManager()); }
        }

        [STAThread]
        static void Main()
        {
            EurekaLogSystem.ExceptionHandler.Activate();

            UserLookAndFeel.Default.UseWindowsXPTheme = false;
            UserLookAndFeel.Default.SkinName = "Caramel";

            // An unrecognized culture name makes the CultureInfo constructor throw before any form
            // opens.
            var culture = CvConfigurationManager.Get(CvConfigurationKey.Culture);
            // Both the formatting culture and the resource-lookup culture are set, so dates,
            // numbers and UI text agree.
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
            System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);

            if (OSFeature.Feature.IsPresent(OSFeature.Themes))
            {
                Application.EnableVisualStyles();
            }

            LoadProgram();
        }

        private static void LoadProgram()
        {
            bool loadWithSplash;

            //If there is no value, use default value
            if (!bool.TryParse(CvConfigurationManager.Get(CvConfigurationKey.UseSplashScreen), out loadWithSplash))
            {
                loadWithSplash = true;
            }

            if (loadWithSplash)
            {
                LoadWithSplash();
            }
            else
            {
                LoadWithOutSplash();
            }
        }

        private static void LoadWithSplash()
        {
            // The five Pause calls of 1500 ms each add at least 7.5 seconds before the login on
            // the success path.
            Splasher.Show(typeof(FrmSplashScreen));

            Splasher.Status = "Cargando...";
            Splasher.Pause(1500);

            Splasher.Status = "Configurando Tema...";
            Splasher.Pause(1500);

            Splasher.Status = "Verificando licencia...";
            Splasher.Pause(1500);
            //Validate there isn't an equal or grater number of patients
            ValidateLicense();

            //Lets check if database connection is available.
            Splasher.Status = "Verificando conectividad...";
            Splasher.Pause(1500);
            // Passing true lets the safe-mode branch close the splash before it starts its own
            // login.
            var availableConnection = IsDbConnectionAvailable(true);
            
            // A false result means safe mode has already run or the process has exited, so nothing
            // more happens here.
            if (availableConnection)
            {
                Splasher.Status = "Inicializando sistema...";
                Splasher.Pause(1500);

                // The splash is closed before the modal login dialog appears.
                Splasher.Close();

                StartProgram(false);
            }
        }

        private static void LoadWithOutSplash()
        {
            //Validate there isn't an equal or grater number of patients
            ValidateLicense();

            //Lets check if database connection is available.
            var availableConnection = IsDbConnectionAvailable(false);

            if (availableConnection)
            {
                StartProgram(false);
            }
        }

        /// <summary>
        /// Starts the program via FrmLogin
        /// </summary>
        /// <param name="startInSafeMode"> </param>
        private static void StartProgram(bool startInSafeMode)
        {
            var frmLogin = new FrmLogin(startInSafeMode);
            // Cancelling the login returns from Main, which ends the process.
            if (frmLogin.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            var loginUsuario = frmLogin.LoginUsuario;

            // A non-positive Id is treated as no valid user.
            if (loginUsuario.Id <= 0)
            {
                return;
            }

            // Only administrators reach the configuration form, and any other user type ends
            // startup. Application.Run blocks until that form closes.
            if (loginUsuario.UsuarioTipo == UsuarioTipo.Administrador)
            {
                Application.Run(new FrmConfiguracion(startInSafeMode));
            }
        }


        private static bool IsDbConnectionAvailable(bool loadWithSplash)
        {
            var cvSecurity = new CvSecurity();
            // When the first test succeeds, the work mode is never read.
            var connectionAvailable = cvSecurity.TestConnection(); //Try to open a connection.

            if (connectionAvailable)
            {
                return true;
            }

            //Obtengo el modo de trabajo en el que está configurado actualmente.
            var currentWorkMode = cvSecurity.GetWorkMode();
            
            DialogResult result;
            string message;

            // The configured work mode decides how to recover from the failed connection.
            switch (currentWorkMode)
            {
                case CvSecurity.WorkMode.Network:
                    // Choosing Yes switches to local mode and tests again. If local also fails,
                    // the recursive call takes the Local case, so the recursion goes at most one
                    // level deeper.
                    result = MessageBox.Show(string.Format("{0} no ha podido conectarse a la base de datos localizada en: \"{1}\r\n. ¿Desea conectarse a su base de datos local?", Branding.StealthBrandingService.ProductName, CvSecurity.GetServerName()), "Error", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

                    if (result == DialogResult.Yes)
                    {
                        cvSecurity.SetWorkMode(CvSecurity.WorkMode.Local);
                        return IsDbConnectionAvailable(loadWithSplash);
                    }

                    // Choosing No exits with code 1. Environment.Exit does not return, so the
                    // break is never reached.
                    Environment.Exit(1);
                    break;
                case CvSecurity.WorkMode.Local:

                    message = string.Format("{0} no ha podido conectarse a su base de datos local. \r" + "\r\n" + "\r\n" + "\r\n" + "\nEl programa empezará en Modo Seguro.",
                        Branding.StealthBrandingService.ProductName);

                    MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    if (loadWithSplash)
                    {
                        Splasher.Close();
                    }

                    // The whole safe-mode session runs inside this call. Returning false
                    // afterwards stops the caller from starting a second login.
                    StartProgram(true);
                    return false;
                default:
                    // Any other work mode ends the process.
                    Environment.Exit(1);
                    break;
            }

            // This only satisfies the compiler, because the Exit calls above do not return.
            return false;
        }

        /// <summary>
        /// LICENCIARIO
        /// Only validate basic license
        /// </summary>
        private static void ValidateLicense()
        {
            var provider = new ActivacionDataProvider();
            var license = provider.GetCurrentLicense();

            int totalCurrentPatients;
            bool needActivation;
            try
            {
                // When the connection test succeeds, an exception from NeedsActivation is not
                // caught here and propagates out of startup. It is swallowed only when the
                // database is unreachable.
                needActivation = provider.NeedsActivation(out totalCurrentPatients);
            }
            catch (Exception) when (!new CvSecurity().TestConnection())
            {
                // Sin base de datos no hay expedientes que contar; IsDbConnectionAvailable ofrece el Modo Seguro.
                return;
            }

            if (needActivation)
            {
                // The message reports the allowed count from CvSecurity.PacientesPermitidos next
                // to the counted total. For example, with 60 records against a limit of 50 it
                // shows both numbers, then the process exits with code 1.
                var message = string.Format(
                    @"La versión Básica de {0} le permite ingresar hasta {1} expedientes al sistema." +
                    "\r\n" + "\r\n" +
                    "Hemos detectado {2} expedientes en el sistema." +
                    "\r\n" + "\r\n" +
                    "Para poder utilizar la herramienta de configuración, debera adquirir una licencia de uso ó reducir el número de expedientes en el sistema." +
                    "\r\n" + "\r\n" +
                    "El programa se cerrará a continuación.",
                        Branding.StealthBrandingService.ProductName,
                        CvSecurity.PacientesPermitidos,
                        totalCurrentPatients
                    );

                MessageBox.Show(message);
                Environment.Exit(1);
            }
        }
    }
}
