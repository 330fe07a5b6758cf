using System;
using System.IO;
using FirebirdSql.Data.FirebirdClient;
using RENTENOR.Core.Services.Branding;
using RENTENOR.Data;
using RENTENOR.Services;
using Xunit;

namespace RENTENOR.Tests
{
    // La migracion de los expedientes de la version anterior (FrmUpgradeWizard).
    public class ActualizacionTests
    {
        // La version 5 esta junto a la carpeta de la aplicacion (aqui la de las pruebas) y su base es
        // una copia de la base de pruebas con un paciente mas. La migracion la copia sobre la base
        // actual mientras el programa tiene la conexion que abrio al arrancar.
        [Fact]
        public void MigracionReemplazaLaBaseConUnaConexionAbierta()
        {
            var archivo = BaseDeDatos.Preparar();
            var aplicacion = Path.GetDirectoryName(Path.GetDirectoryName(archivo));
            var anterior = Path.Combine(Path.GetDirectoryName(aplicacion), StealthBrandingService.ProductName + " 5");
            var archivoAnterior = Path.Combine(anterior, "Data", "MiConsultorio.fdb");
            var expedienteNo = "V5-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Directory.CreateDirectory(Path.GetDirectoryName(archivoAnterior));
            // La copia para la version 5 se hace con la base cerrada.
            new CvSecurity().CloseAllConnections();
            File.Copy(archivo, archivoAnterior);
            try
            {
                var cadena = new FbConnectionStringBuilder
                {
                    DataSource = "localhost",
                    Port = 3050,
                    Database = archivoAnterior,
                    UserID = "SYSDBA",
                    Password = "DB_PASSWORD_PLACEHOLDER",
                    Pooling = false
                };
                using (var conexion = new FbConnection(cadena.ToString()))
                {
                    conexion.Open();
                    var insert = new FbCommand("INSERT INTO TBL_PACIENTE (EXPEDIENTENO, NOMBRE, APELLIDO) VALUES (@E, 'Rosa', 'Anterior')", conexion);
                    insert.Parameters.AddWithValue("@E", expedienteNo);
                    insert.ExecuteNonQuery();
                }

                // Como Program al arrancar: la prueba de conexion deja la conexion en el pool.
                Assert.True(new CvSecurity().TestConnection());
                var resultado = new UpdateMajorService().UpgradeVersion(5);

                Assert.True(resultado.SuccessfullyTransferAllFiles, resultado.ErrorLog.ToString());
                Assert.Equal("Rosa", new PacienteService().GetByNoExpediente(expedienteNo).Nombre);
            }
            finally
            {
                Directory.Delete(anterior, true);
            }
        }
    }
}
