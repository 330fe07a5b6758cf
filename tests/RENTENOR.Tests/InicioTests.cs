/*
 * Tests the main program's startup path: the check for whether a first doctor must be created, the
 * first-use wizard, FrmLogin.Autenticar for each user type, and license activation. Each test
 * writes real rows through the services and providers after BaseDeDatos.Preparar runs in the
 * constructor. OcultarMedicos and CambiarIsDeleted flip ISDELETED on existing doctor users, so a
 * test can see the database as having no doctors and then restore it in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraWizard;
using FirebirdSql.Data.FirebirdClient;
using RENTENOR.Core.Entities;
using RENTENOR.Core.Enums;
using RENTENOR.Data;
using RENTENOR.Data.DataProvider;
using RENTENOR.Interface.PopUps;
using RENTENOR.Interface.Wizards;
using RENTENOR.Services;
using Xunit;

namespace RENTENOR.Tests
{
    // El arranque del programa principal (asistente de primer uso, entrada) y la activacion.
    public class InicioTests
    {
        public InicioTests()
        {
            BaseDeDatos.Preparar();
        }

        private static string NombreUnico(string prefijo)
        {
            // Eight hex digits of a new GUID keep user names unique across tests and runs sharing
            // one database.
            return prefijo + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        private static Medico NuevoMedico(string nombreDeUsuario, string contrasena)
        {
            // Saves a doctor-type user in consultorio 1 and returns what Save returns; tests
            // compare its Id and MedicoId with what login gives back.
            return new MedicoService().Save(new Medico
            {
                Nombre = "Pedro",
                Apellido = "Inicio",
                NombreDeUsuario = nombreDeUsuario,
                Contrasena = contrasena,
                UsuarioTipo = UsuarioTipo.Medico,
                ConsultorioId = 1
            });
        }

        // Los medicos que ya estan en la base (de otras pruebas) se ocultan mientras dura la prueba.
        private static List<int> OcultarMedicos()
        {
            // Ids of doctors hidden here are returned so the caller can set their flag back to 0.
            var ocultos = new List<int>();
            var cvs = new CvSecurity();
            cvs.Connect(CvSecurity.Database.MiConsultorio);
            try
            {
                // Only doctor users that are not already deleted are collected, so restoring never
                // revives doctors that were deleted before the test.
                var select = new FbCommand("SELECT USUARIOID FROM TBL_USUARIO WHERE USUARIOTIPOID = @TIPO AND ISDELETED = 0", cvs.Connection);
                // The enum is passed as its integer value to match USUARIOTIPOID.
                select.Parameters.AddWithValue("@TIPO", (int)UsuarioTipo.Medico);
                using (var reader = select.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        ocultos.Add(Convert.ToInt32(reader[0]));
                    }
                }
                // The reader is closed before the updates run on the same connection.
                CambiarIsDeleted(cvs, ocultos, 1);
            }
            finally
            {
                // Disconnects even if the select or an update throws.
                cvs.Disconnect();
            }
            return ocultos;
        }

        private static void CambiarIsDeleted(CvSecurity cvs, IEnumerable<int> usuarios, int isDeleted)
        {
            foreach (var usuarioId in usuarios)
            {
                // One UPDATE per id; an empty list runs none.
                var update = new FbCommand("UPDATE TBL_USUARIO SET ISDELETED = @ISDELETED WHERE USUARIOID = @ID", cvs.Connection);
                update.Parameters.AddWithValue("@ISDELETED", isDeleted);
                update.Parameters.AddWithValue("@ID", usuarioId);
                update.ExecuteNonQuery();
            }
        }

        [Fact]
        public void SinMedicosSeAbreElAsistenteDePrimerUso()
        {
            var ocultos = OcultarMedicos();
            try
            {
                // With every doctor hidden the check reports that a first doctor is needed, and
                // saving one doctor makes it report false.
                Assert.True(RENTENOR.Interface.Program.NeedsFirstMedico());

                var medico = NuevoMedico(NombreUnico("primero"), "clave123");
                // The new doctor's id joins the list, so the finally block also writes its flag.
                ocultos.Add(medico.Id);

                Assert.False(RENTENOR.Interface.Program.NeedsFirstMedico());
            }
            finally
            {
                // Restoring happens in finally, so later tests see the original doctors even when
                // an assertion fails.
                var cvs = new CvSecurity();
                cvs.Connect(CvSecurity.Database.MiConsultorio);
                try
                {
                    CambiarIsDeleted(cvs, ocultos, 0);
                }
                finally
                {
                    cvs.Disconnect();
                }
            }
        }

        // El asistente de primer uso guarda al medico con todos los campos de su pagina, el segundo
        // nombre tambien, y el medico entra con el usuario que el asistente le arma.
        [Fact]
        public void AsistenteDePrimerUsoGuardaElSegundoNombre()
        {
            var apellido = NombreUnico("Navarro");
            using (var forma = new FrmUsuarioNew())
            {
                // The form is shown and messages are pumped so the wizard and its pages exist
                // before their controls are looked up by name.
                forma.Show();
                Application.DoEvents();
                var asistente = (WizardControl)forma.Controls.Find("wizardControl1", true)[0];
                // Page 1 holds the personal data fields filled below; Find searches child controls
                // recursively.
                asistente.SelectedPageIndex = 1;
                forma.Controls.Find("txt_Nombre", true)[0].Text = "Sofia";
                forma.Controls.Find("txt_SegundoNombre", true)[0].Text = "Elena";
                forma.Controls.Find("txt_ApellidoPaterno", true)[0].Text = apellido;
                forma.Controls.Find("txt_ApellidoMaterno", true)[0].Text = "Ruiz";
                forma.Controls.Find("txt_Contrasena", true)[0].Text = "abc1234";
                forma.Controls.Find("txt_Contrasena2", true)[0].Text = "abc1234";
                // Pages are advanced one at a time so each page change runs; the index reaching 3
                // shows that no page refused to move on.
                asistente.SelectedPageIndex = 2;
                asistente.SelectedPageIndex = 3;
                Assert.Equal(3, asistente.SelectedPageIndex);
                forma.Close();
            }

            // The user name is first name, paternal and maternal surname joined by spaces, e.g.
            // "Sofia Navarro3f9a0c1b Ruiz", and the password is the one typed twice in the wizard.
            var medico = Assert.IsType<Medico>(FrmLogin.Autenticar("Sofia " + apellido + " Ruiz", "abc1234"));
            Assert.Equal("Elena", medico.SegundoNombre);
        }

        [Fact]
        public void MedicoEntraComoMedico()
        {
            var nombreDeUsuario = NombreUnico("medico");
            var medico = NuevoMedico(nombreDeUsuario, "clave123");

            var usuario = FrmLogin.Autenticar(nombreDeUsuario, "clave123");

            // Autenticar returns the Medico subtype with the same Id and MedicoId that Save
            // produced.
            var entrado = Assert.IsType<Medico>(usuario);
            Assert.Equal(medico.Id, entrado.Id);
            Assert.Equal(medico.MedicoId, entrado.MedicoId);
        }

        [Fact]
        public void ContrasenaEquivocadaSeRechaza()
        {
            var nombreDeUsuario = NombreUnico("medico");
            NuevoMedico(nombreDeUsuario, "clave123");

            // A wrong password returns null rather than throwing.
            Assert.Null(FrmLogin.Autenticar(nombreDeUsuario, "otraclave"));
        }

        [Fact]
        public void RecepcionistaEntraComoRecepcionista()
        {
            var nombreDeUsuario = NombreUnico("asistente");
            // A receptionist needs both the user row and a Recepcionista row with the same Id
            // before Autenticar returns that type.
            var usuario = new UsuarioService().Save(new Usuario
            {
                NombreDeUsuario = nombreDeUsuario,
                Contrasena = "clave456",
                UsuarioTipo = UsuarioTipo.Recepcionista
            });
            new RecepcionistaDataProvider().Add(new Recepcionista
            {
                Id = usuario.Id,
                Nombre = "Rosa",
                Apellido = "Inicio",
                ConsultorioId = 1
            });

            var entrado = Assert.IsType<Recepcionista>(FrmLogin.Autenticar(nombreDeUsuario, "clave456"));
            Assert.Equal(usuario.Id, entrado.Id);
        }

        [Fact]
        public void AdministradorNoEntraAlProgramaPrincipal()
        {
            var nombreDeUsuario = NombreUnico("admin");
            new UsuarioService().Save(new Usuario
            {
                NombreDeUsuario = nombreDeUsuario,
                Contrasena = "clave789",
                UsuarioTipo = UsuarioTipo.Administrador
            });

            // Correct administrator credentials still give null, because the main program lets in
            // only doctors and receptionists.
            Assert.Null(FrmLogin.Autenticar(nombreDeUsuario, "clave789"));
        }

        // Como el asistente de activacion (Wizards.FrmActivacion): ninguna llave se activa y el
        // programa sigue como la version Basica.
        [Fact]
        public void LaActivacionSeRechaza()
        {
            var proveedor = new ActivacionDataProvider();

            // Any key is rejected: the returned activation has an empty or null LicenseKey.
            var activacion = proveedor.ActivateLicense("CUALQUIER-LLAVE", string.Empty, string.Empty);

            Assert.True(string.IsNullOrEmpty(activacion.LicenseKey));
            // The stored license is read before IsValid and IsEvaluation, so both report the basic
            // evaluation state.
            proveedor.GetCurrentLicense();
            Assert.False(proveedor.IsValid());
            Assert.True(proveedor.IsEvaluation());
        }
    }
}
