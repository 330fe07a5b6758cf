/*
 * Base de datos de las pruebas.
 *
 * Uso: llamar BaseDeDatos.Preparar() al principio de la prueba (o en el constructor de la clase de
 * pruebas). La primera llamada de la corrida crea de nuevo <carpeta de RENTENOR.Data.dll>/Data/MiConsultorio.fdb
 * (la carpeta bin/ de las pruebas) con el esquema que se distribuye, Schema/MiConsultorio.sql, copiado
 * junto a los ensamblados; las demas llamadas no hacen nada. CvSecurity (modo local) encuentra la base
 * y "RENTENOR 6.exe.Config" en esa misma carpeta, asi que los proveedores reales la usan sin mas.
 * Las pruebas comparten la base: cada una crea sus propios registros y no cuenta filas ajenas.
 * Necesita el servidor Firebird de scripts/db.sh en localhost:3050, y MONO_IOMAP=all como en .ci/run
 * (CvConfigurationManager arma la ruta del archivo de configuracion con "\").
 */
using System;
using System.IO;
using FirebirdSql.Data.FirebirdClient;
using FirebirdSql.Data.Isql;
using RENTENOR.Data;

namespace RENTENOR.Tests
{
    public static class BaseDeDatos
    {
        private static readonly Lazy<string> Archivo = new Lazy<string>(Crear);

        public static string Preparar()
        {
            return Archivo.Value;
        }

        private static string Crear()
        {
            var carpeta = Path.GetDirectoryName(typeof(CvSecurity).Assembly.Location);
            var archivo = Path.Combine(carpeta, "Data", "MiConsultorio.fdb");
            Directory.CreateDirectory(Path.GetDirectoryName(archivo));

            var cadena = new FbConnectionStringBuilder
            {
                DataSource = "localhost",
                Port = 3050,
                Database = archivo,
                UserID = "SYSDBA",
                Password = "DB_PASSWORD_PLACEHOLDER",
                Dialect = 3,
                Pooling = false
            };

            // Otra corrida en la misma carpeta puede tener la base abierta: se espera a que la suelte.
            for (var intento = 1; File.Exists(archivo); intento++)
            {
                try
                {
                    FbConnection.DropDatabase(cadena.ToString());
                }
                catch (FbException) when (intento < 60)
                {
                    System.Threading.Thread.Sleep(1000);
                }
            }

            // El juego de caracteres de la conexion que crea la base es el de la base (como en scripts/db.sh).
            cadena.Charset = "WIN1252";
            FbConnection.CreateDatabase(cadena.ToString(), 8192, true, false);

            cadena.Charset = "UTF8";
            var script = new FbScript(File.ReadAllText(Path.Combine(carpeta, "Schema", "MiConsultorio.sql")));
            script.Parse();
            using (var conexion = new FbConnection(cadena.ToString()))
            {
                conexion.Open();
                var lote = new FbBatchExecution(conexion);
                lote.AppendSqlStatements(script);
                lote.Execute(true);
            }

            return archivo;
        }
    }
}
