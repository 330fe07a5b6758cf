/*
 * Shows the splash form while the program starts. The form lives on the main thread: Show creates
 * and shows it, Status writes the text it displays, Pause waits while keeping the window painted,
 * and Close removes it before the login appears.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using RENTENOR.Manager.PopUps;

namespace RENTENOR.Manager.Classes
{
    public static class Splasher
    {
        private static Form _splashForm;

        /// <summary>
        /// Crea y muestra la ventana de inicio del tipo indicado.
        /// </summary>
        public static void Show(Type splashFormType)
        {
            if (_splashForm != null)
                return;

            _splashForm = (Form) Activator.CreateInstance(splashFormType);
            _splashForm.Show();
            Application.DoEvents();
        }

        /// <summary>
        /// El texto de estado que muestra la ventana de inicio.
        /// </summary>
        public static string Status
        {
            set
            {
                var frmSplashScreen = _splashForm as FrmSplashScreen;
                if (frmSplashScreen == null)
                    return;

                frmSplashScreen.Status = value;
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Espera los milisegundos indicados sin dejar de atender la ventana de inicio.
        /// </summary>
        public static void Pause(int milliseconds)
        {
            var hasta = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < hasta)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Cierra la ventana de inicio; si ya estaba cerrada no hace nada.
        /// </summary>
        public static void Close()
        {
            if (_splashForm == null)
                return;

            _splashForm.Close();
            _splashForm.Dispose();
            _splashForm = null;
            Application.DoEvents();
        }
    }
}
