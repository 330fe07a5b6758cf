/*
 * Checks three services against the database used by the tests: a physician saved through
 * MedicoService can log in through UsuarioService, RespaldoService writes a zip that passes its
 * own restore check and is logged, and PacienteService proposes the next record number. Each test
 * creates its own names, folders and office so it does not depend on rows or files left by other
 * tests or earlier runs.
 */
using System;
using System.IO;
using System.Linq;
using RENTENOR.Core.Entities;
using RENTENOR.Core.Enums;
using RENTENOR.Services;
using Xunit;

namespace RENTENOR.Tests
{
    // La parte de servicios (005): los servicios que crean los dos programas.
    public class ServiciosTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test method, so BaseDeDatos.Preparar runs before
        /// every test.
        /// </summary>
        public ServiciosTests()
        {
            BaseDeDatos.Preparar();
        }

        private static string NombreUnico(string prefijo)
        {
            // The "N" format gives 32 hex digits without hyphens, and the first 8 are kept, so
            // "medico" becomes something like "medico3f2a9c1b".
            return prefijo + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        // El asistente de primer uso da de alta al medico (FrmUsuarioNew) y luego entra con su
        // usuario y contrasena (FrmLogin).
        [Fact]
        public void MedicoNuevoEntraConSuContrasenaYSeRechazaConOtra()
        {
            var nombreDeUsuario = NombreUnico("medico");
            var medico = new MedicoService().Save(new Medico
            {
                Nombre = "Laura",
                Apellido = "Prueba",
                NombreDeUsuario = nombreDeUsuario,
                Contrasena = "clave123",
                UsuarioTipo = UsuarioTipo.Medico
            });

            var servicio = new UsuarioService();
            // A wrong password is expected to return an object whose Id is 0, not null, which is
            // why the second assert reads Id directly.
            Assert.Equal(medico.Id, servicio.Get(nombreDeUsuario, "clave123").Id);
            Assert.Equal(0, servicio.Get(nombreDeUsuario, "otra-clave").Id);
        }

        // Respaldo de la carpeta de la aplicacion (CtrlRespaldos): el archivo que produce se acepta
        // para restaurar y queda en la bitacora; el mismo archivo cortado a la mitad se rechaza.
        [Fact]
        public void RespaldoSeAceptaParaRestaurarYUnoDanadoNo()
        {
            var raiz = Path.Combine(Path.GetTempPath(), NombreUnico("respaldo"));
            var carpeta = Path.Combine(raiz, "RENTENOR");
            // The output folder ends in a directory separator and is not created here.
            var salida = Path.Combine(raiz, "Respaldos") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(Path.Combine(carpeta, "Data"));
            Directory.CreateDirectory(Path.Combine(carpeta, "Fotos"));
            File.WriteAllText(Path.Combine(carpeta, "Data", "MiConsultorio.fdb"), "base de datos");
            File.WriteAllText(Path.Combine(carpeta, "Fotos", "1.jpg"), "foto");
            File.WriteAllText(Path.Combine(carpeta, "Programa.exe"), "programa");
            try
            {
                var servicio = new RespaldoService();
                // The folder is passed as a FileInfo whose path ends in a separator, followed by a
                // comma-separated list of extensions and folder names.
                servicio.BackUpZipFile(salida, new FileInfo(carpeta + Path.DirectorySeparatorChar), ".dll,.exe,.pdb,.config,.manifest,Temp,de,ES,fr,it,Updates,.zip,ja,.xml");

                // Because raiz is unique, the output folder holds only this run's zip, and Single
                // fails if zero or several were written.
                var respaldo = Assert.Single(Directory.GetFiles(salida, "*.zip"));
                Assert.True(servicio.CheckIfRestoreFileIsValid(respaldo));
                // The log entry is matched on the full path that GetFiles returned.
                var bitacora = servicio.Get().Single(r => r.Archivo == respaldo);
                Assert.Equal(Respaldo.Result.Si, bitacora.Exitoso);

                var bytes = File.ReadAllBytes(respaldo);
                var danado = Path.Combine(raiz, "danado.zip");
                // A 1000-byte zip keeps its first 500 bytes, which drops the central directory
                // that the ZIP format stores at the end of the file.
                File.WriteAllBytes(danado, bytes.Take(bytes.Length / 2).ToArray());
                Assert.False(servicio.CheckIfRestoreFileIsValid(danado));
            }
            finally
            {
                // The recursive delete runs even when an assert fails, so no temporary folders are
                // left behind.
                Directory.Delete(raiz, true);
            }
        }

        // El siguiente numero de expediente del consultorio sigue al mayor numero "CV-n" (como
        // numero, no como texto).
        [Fact]
        public void SiguienteNumeroDeExpedienteSigueAlMayorDelConsultorio()
        {
            // A new office keeps other patients' record numbers out of the maximum.
            var consultorio = new ConsultorioService().Save(new Consultorio { Nombre = NombreUnico("consultorio") });
            var medico = new MedicoService().Save(new Medico
            {
                Nombre = "Mario",
                Apellido = "Prueba",
                NombreDeUsuario = NombreUnico("medico"),
                Contrasena = "clave123",
                UsuarioTipo = UsuarioTipo.Medico,
                ConsultorioId = consultorio.Id
            });

            var servicio = new PacienteService();
            servicio.Save(new Paciente { Nombre = "Ana", Apellido = "Uno", MedicoId = medico.MedicoId, ExpedienteNo = "CV-9" });
            servicio.Save(new Paciente { Nombre = "Luis", Apellido = "Dos", MedicoId = medico.MedicoId, ExpedienteNo = "CV-12" });

            // Compared as text, "CV-9" sorts above "CV-12" and would give CV-10; compared as
            // numbers, 12 is the largest, so CV-13 is expected.
            Assert.Equal("CV-13", servicio.GetNextExpedienteNo(medico.MedicoId));
        }
    }
}
