// Stand-in for the EurekaLog crash reporter (EurekaLogSystem.ExceptionHandler), which can't be had.
// Only what the Manager's Program.cs uses: Activate() catches the exceptions nobody handled, writes
// them to a log file beside the program and tells the user before the program ends.
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace EurekaLog
{
    public static class EurekaLogSystem
    {
        public static class ExceptionHandler
        {
            private static bool _activo;

            /// <summary>
            /// Registra los manejadores de excepciones no controladas del hilo de la interfaz y del
            /// dominio de la aplicación. Llamarlo más de una vez no los duplica.
            /// </summary>
            public static void Activate()
            {
                if (_activo)
                    return;

                _activo = true;
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                Application.ThreadException += OnThreadException;
                AppDomain.CurrentDomain.UnhandledException += OnUnhandledException;
            }

            private static void OnThreadException(object sender, ThreadExceptionEventArgs e)
            {
                Reportar(e.Exception);
                Environment.Exit(1);
            }

            private static void OnUnhandledException(object sender, UnhandledExceptionEventArgs e)
            {
                Reportar(e.ExceptionObject as Exception);
            }

            private static void Reportar(Exception ex)
            {
                var texto = string.Format("{0:yyyy-MM-dd HH:mm:ss} {1}{2}{2}", DateTime.Now, ex, Environment.NewLine);
                var archivo = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ErrorLog.txt");

                try
                {
                    File.AppendAllText(archivo, texto);
                }
                catch (Exception)
                {
                    archivo = null;
                }

                try
                {
                    MessageBox.Show(
                        string.Format("Se ha producido un error inesperado y el programa se cerrará.{0}{0}{1}{0}{0}{2}",
                            Environment.NewLine, ex == null ? string.Empty : ex.Message,
                            archivo == null ? string.Empty : "El detalle del error se guardó en: " + archivo),
                        "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
