/*
 * Small helpers of the configuration program. IsDatabaseAvailable asks CvSecurity to open and close
 * a connection with the settings stored at that moment (work mode, server and install path).
 */
using RENTENOR.Data;

namespace RENTENOR.Manager.Classes
{
    public static class Utility
    {
        /// <summary>
        /// Verdadero si se pudo abrir una conexión a la base de datos con la configuración actual.
        /// </summary>
        public static bool IsDatabaseAvailable()
        {
            var cvSecurity = new CvSecurity();
            return cvSecurity.TestConnection();
        }
    }
}
