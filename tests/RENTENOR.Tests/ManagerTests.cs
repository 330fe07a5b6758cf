/*
 * Exercises the configuration tool through its forms and controls: login, the gate that keeps
 * non-administrators out, the exit confirmation, network work mode, the basic license limit,
 * backup and restore, new doctor users and agenda settings. Like the grid tests it reaches private
 * fields and handlers by reflection and prepares the database before each test. Tests that change
 * shared state, such as work mode, server name or patient count, put it back in finally blocks.
 * Tests that run a message loop hook Application.Idle to close or answer dialogs, and unhook
 * afterwards.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using FirebirdSql.Data.FirebirdClient;
using RENTENOR.Core.Entities;
using RENTENOR.Core.Enums;
using RENTENOR.Core.Models;
using RENTENOR.Data;
using RENTENOR.Data.DataProvider;
using RENTENOR.Manager;
using RENTENOR.Manager.Controls;
using RENTENOR.Manager.PopUps;
using RENTENOR.Services;
using Xunit;

namespace RENTENOR.Tests
{
    // La herramienta de configuración (Configuracion.exe) por el código de sus ventanas.
    public class ManagerTests
    {
        /// <summary>
        /// Private instance members, for reaching designer fields and handlers by name.
        /// </summary>
        private const BindingFlags Privado = BindingFlags.Instance | BindingFlags.NonPublic;

        public ManagerTests()
        {
            BaseDeDatos.Preparar();
        }

        private static T Campo<T>(object objeto, string nombre)
        {
            return (T) objeto.GetType().GetField(nombre, Privado).GetValue(objeto);
        }

        private static object Llamar(object objeto, string metodo, params object[] argumentos)
        {
            return objeto.GetType().GetMethod(metodo, Privado).Invoke(objeto, argumentos);
        }

        private static string Unico(string prefijo)
        {
            // Six hex digits are used here, keeping names short, e.g. "Medico" becomes
            // "Medico3f9a0c".
            return prefijo + Guid.NewGuid().ToString("N").Substring(0, 6);
        }

        private static Usuario NuevoUsuario(string nombre, string contrasena, UsuarioTipo tipo)
        {
            // Saves an active user (Status 1) of the given type; its Id is what the login checks
            // compare.
            return new UsuarioService().Save(new Usuario { NombreDeUsuario = nombre, Contrasena = contrasena, UsuarioTipo = tipo, Status = 1 });
        }

        private static FrmLogin Entrar(string nombre, string contrasena)
        {
            // The form is never shown: the name and password are typed into its controls and the
            // login handler runs directly, so the caller reads DialogResult and LoginUsuario and
            // must dispose it.
            var frmLogin = new FrmLogin(false);
            // The user name control is set through Text as a plain Control; elsewhere the same
            // field is read as a LookUpEdit.
            Campo<Control>(frmLogin, "lue_NombreDeUsuario").Text = nombre;
            Campo<TextBox>(frmLogin, "cmbEdit_Contrasena").Text = contrasena;
            Llamar(frmLogin, "BtnLoginClick", frmLogin, EventArgs.Empty);
            return frmLogin;
        }

        [Fact]
        public void IniciarSesionConNombreYContrasena()
        {
            var nombre = Unico("Admin");
            var admin = NuevoUsuario(nombre, "ClaveAdmin1", UsuarioTipo.Administrador);

            using (var frmLogin = Entrar(nombre, "ClaveAdmin1"))
            {
                Assert.Equal(DialogResult.OK, frmLogin.DialogResult);
                Assert.Equal(admin.Id, frmLogin.LoginUsuario.Id);
                Assert.Equal(UsuarioTipo.Administrador, frmLogin.LoginUsuario.UsuarioTipo);
            }

            using (var frmLogin = Entrar(nombre, "ClaveEquivocada"))
            {
                // With a wrong password the dialog result is not OK and no user is set.
                Assert.NotEqual(DialogResult.OK, frmLogin.DialogResult);
                Assert.Null(frmLogin.LoginUsuario);
            }
        }

        [Fact]
        public void IniciarSesionConLaContrasenaMaestra()
        {
            // A random, nonexistent user name with the master password still logs in, as the fixed
            // administrator id.
            using (var frmLogin = Entrar(Unico("Nadie"), CvSecurity.AdminManagerPwd))
            {
                Assert.Equal(DialogResult.OK, frmLogin.DialogResult);
                Assert.Equal(CvSecurity.AdminUserId, frmLogin.LoginUsuario.Id);
                Assert.Equal(UsuarioTipo.Administrador, frmLogin.LoginUsuario.UsuarioTipo);
            }
        }

        [Fact]
        public void UnMedicoNoLlegaALaConfiguracion()
        {
            var nombre = Unico("Medico");
            NuevoUsuario(nombre, "ClaveMedico1", UsuarioTipo.Medico);

            // La lista del inicio de sesión solo ofrece administradores.
            using (var frmLogin = new FrmLogin(false))
            {
                // The lookup's data source is a DataTable of user names, and the new doctor must
                // not be among them.
                var lista = (DataTable) Campo<DevExpress.XtraEditors.LookUpEdit>(frmLogin, "lue_NombreDeUsuario").Properties.DataSource;
                Assert.DoesNotContain(lista.Rows.Cast<DataRow>(), r => r["NombreDeUsuario"].ToString() == nombre);
            }

            // Y si el inicio de sesión regresa al médico, Program no abre FrmConfiguracion.
            var medico = new UsuarioService().Get(nombre, "ClaveMedico1");
            Assert.Equal(UsuarioTipo.Medico, medico.UsuarioTipo);
            // ingreso records that the login was answered, and abrioConfiguracion records whether
            // the configuration window appeared.
            var ingreso = false;
            var abrioConfiguracion = false;
            // The first login form seen is given the doctor with OK, as if the doctor had signed
            // in; every other form is closed and checked for being FrmConfiguracion.
            EventHandler alEsperar = (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    var frmLogin = form as FrmLogin;
                    if (frmLogin != null && !ingreso)
                    {
                        ingreso = true;
                        frmLogin.LoginUsuario = medico;
                        frmLogin.DialogResult = DialogResult.OK;
                    }
                    else if (frmLogin == null)
                    {
                        // FrmConfiguracion (y cualquier mensaje que abra) se cierra para que la prueba termine.
                        abrioConfiguracion |= form is FrmConfiguracion;
                        form.Close();
                    }
                }
            };

            Application.Idle += alEsperar;
            try
            {
                // StartProgram is a private static method, so it is found by name in the Manager
                // assembly and invoked with false; it runs on this thread and returns once its
                // windows close.
                var program = typeof(FrmConfiguracion).Assembly.GetType("RENTENOR.Manager.Program");
                program.GetMethod("StartProgram", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { false });
            }
            finally
            {
                Application.Idle -= alEsperar;
            }

            // The login was answered, yet the configuration window never opened for the doctor.
            Assert.True(ingreso);
            Assert.False(abrioConfiguracion);
        }

        // "Salir" y cerrar la ventana recorren la salida una vez, con una sola pregunta
        // cuando quedan cambios sin guardar, y el programa termina.
        [Fact]
        public void SalirYCerrarLaVentanaTerminanConUnaSolaPregunta()
        {
            // The same scenario runs twice, once exiting through the Salir button and once by
            // closing the window.
            foreach (var porElBoton in new[] { true, false })
            {
                var preguntas = 0;
                var termino = false;
                // En su propio hilo: Application.Exit deja su mensaje de salida en la cola de ese hilo.
                var hilo = new System.Threading.Thread(() =>
                {
                    // The form is created on the new thread so that thread owns its message loop
                    // and the exit message.
                    var frm = new FrmConfiguracion(false);
                    // La búsqueda de servidores termina en el primer hilo de ventanas del proceso (Mono envía ahí lo
                    // que termina un BackgroundWorker), que puede ser el de otra prueba: su aviso no debe salir ahí.
                    var red = Campo<CtrlSoporteParaRed>(frm, "ctrlSoporteParaRed1");
                    Campo<BackgroundWorker>(red, "backgroundWorker_NetworkComputers").RunWorkerCompleted -= (RunWorkerCompletedEventHandler)
                        Delegate.CreateDelegate(typeof(RunWorkerCompletedEventHandler), red, "BackgroundWorkerNetworkComputersRunWorkerCompleted");
                    var cerrados = new System.Collections.Generic.HashSet<Form>();
                    var salio = false;
                    EventHandler alEsperar = (s, e) =>
                    {
                        // La pregunta se contesta con "No" (cerrarla no es "Sí"); los avisos se cierran.
                        var otros = Application.OpenForms.Cast<Form>().Where(f => f != frm).ToList();
                        // HashSet.Add returns false for forms already handled, so each dialog is
                        // counted and closed only once even if Idle fires again before it
                        // disappears.
                        foreach (var form in otros.Where(cerrados.Add))
                        {
                            preguntas += form.Text == "Mensaje del Sistema" ? 1 : 0;
                            form.Close();
                        }

                        // The exit is started only once, only when no dialog is open, and only
                        // while the form is still visible.
                        if (otros.Count == 0 && !salio && frm.Visible)
                        {
                            // Un guardado fallido deja cambios sin guardar.
                            salio = true;
                            // Forcing _changesSaved to false puts the exit on the unsaved-changes
                            // path, which is why exactly one question is expected.
                            frm.GetType().GetField("_changesSaved", Privado).SetValue(frm, false);
                            if (porElBoton)
                                Llamar(frm, "BtnSalirClick", frm, EventArgs.Empty);
                            else
                                frm.Close();
                        }
                    };
                    Application.Idle += alEsperar;
                    try
                    {
                        Application.Run(frm);
                        // The program counts as finished when Run returns with the form disposed
                        // or hidden.
                        termino = frm.IsDisposed || !frm.Visible;
                    }
                    finally
                    {
                        Application.Idle -= alEsperar;
                    }
                });
                // WinForms controls need a single-threaded apartment.
                hilo.SetApartmentState(System.Threading.ApartmentState.STA);
                hilo.Start();

                // A one-minute limit makes a hung message loop fail the test instead of blocking
                // the run.
                Assert.True(hilo.Join(TimeSpan.FromMinutes(1)));
                Assert.True(termino);
                Assert.Equal(1, preguntas);
            }
        }

        [Fact]
        public void ElModoDeTrabajoSeGuardaEnElArchivoDeConfiguracion()
        {
            // Starting from network mode with server "OTRO" makes sure saving has values to
            // change.
            var cvSecurity = new CvSecurity();
            cvSecurity.SetWorkMode(CvSecurity.WorkMode.Network);
            cvSecurity.SetServerName("OTRO");
            try
            {
                using (var ctrl = new CtrlSoporteParaRed())
                {
                    // "¿Utilizar en modo para Red?" y "Servidor": esta computadora es el servidor.
                    Campo<DevExpress.XtraEditors.CheckEdit>(ctrl, "chk_SetNetwork_WorkMode").Checked = true;
                    Campo<DevExpress.XtraEditors.RadioGroup>(ctrl, "radioGroup_Workmode").SelectedIndex = 0;

                    Assert.True(ctrl.SaveControl());
                }

                // Checking network support with option 0, this computer as server, is stored as
                // Local mode with server LOCALHOST.
                Assert.Equal(CvSecurity.WorkMode.Local, new CvSecurity().GetWorkMode());
                Assert.Equal("LOCALHOST", CvSecurity.GetServerName());

                // The main program's config file sits in the local application path, with
                // backslashes turned into the platform separator; Single requires exactly one
                // WORKMODE entry, and its value must be "LOCAL".
                var archivo = Path.Combine(CvSecurity.GetApplicationPath(CvSecurity.WorkMode.Local).Replace('\\', Path.DirectorySeparatorChar), "RENTENOR 6.exe.Config");
                var workMode = XDocument.Load(archivo).Descendants("add").Single(a => (string) a.Attribute("key") == "WORKMODE");
                Assert.Equal("LOCAL", (string) workMode.Attribute("value"));
            }
            finally
            {
                // Local mode and LOCALHOST are restored whatever happened, so other tests start
                // from the same configuration.
                cvSecurity.SetWorkMode(CvSecurity.WorkMode.Local);
                cvSecurity.SetServerName("LOCALHOST");
            }
        }

        [Fact]
        public void ElSoporteDeRedApagadoSeLeeApagado()
        {
            var cvSecurity = new CvSecurity();
            cvSecurity.SetWorkMode(CvSecurity.WorkMode.Network);
            cvSecurity.SetServerName("OTRO");
            try
            {
                using (var ctrl = new CtrlSoporteParaRed())
                {
                    Campo<DevExpress.XtraEditors.CheckEdit>(ctrl, "chk_SetNetwork_WorkMode").Checked = false;
                    // Saving with network support unchecked must succeed.
                    Assert.True(ctrl.SaveControl());
                }

                // Al abrir Configuracion.exe de nuevo la pestaña muestra el soporte para red apagado (sin el aviso de la
                // búsqueda de servidores, que terminaría en el hilo de otra prueba).
                using (var ctrl = new CtrlSoporteParaRed())
                {
                    Campo<BackgroundWorker>(ctrl, "backgroundWorker_NetworkComputers").RunWorkerCompleted -= (RunWorkerCompletedEventHandler)
                        Delegate.CreateDelegate(typeof(RunWorkerCompletedEventHandler), ctrl, "BackgroundWorkerNetworkComputersRunWorkerCompleted");
                    // Reloading into a new control reads the saved setting back, and the checkbox
                    // stays off.
                    ctrl.LoadControl(false);
                    Assert.False(Campo<DevExpress.XtraEditors.CheckEdit>(ctrl, "chk_SetNetwork_WorkMode").Checked);
                }
                Assert.Equal(CvSecurity.WorkMode.Local, new CvSecurity().GetWorkMode());
            }
            finally
            {
                cvSecurity.SetWorkMode(CvSecurity.WorkMode.Local);
                cvSecurity.SetServerName("LOCALHOST");
            }
        }

        [Fact]
        public void LaLicenciaBasicaSeDetieneEn150Expedientes()
        {
            var proveedor = new ActivacionDataProvider();
            var agregados = new System.Collections.Generic.List<int>();
            try
            {
                int expedientes;
                // NeedsActivation reports the current patient count through the out parameter; the
                // test needs fewer patients than the limit to start.
                proveedor.NeedsActivation(out expedientes);
                Assert.True(expedientes < CvSecurity.PacientesPermitidos);

                // Patients are added until the count is one below the limit, e.g. 30 existing
                // records need 119 more to reach 149.
                while (expedientes + agregados.Count < CvSecurity.PacientesPermitidos - 1)
                    agregados.Add(new PacienteDataProvider().Add(new Paciente { Nombre = "Licencia", Apellido = "Basica", MedicoId = 1 }).Id);

                // At 149 no activation is needed, and one more patient, making 150, turns it on.
                Assert.False(proveedor.NeedsActivation(out expedientes));
                Assert.Equal(149, expedientes);

                agregados.Add(new PacienteDataProvider().Add(new Paciente { Nombre = "Licencia", Apellido = "Basica", MedicoId = 1 }).Id);

                Assert.True(proveedor.NeedsActivation(out expedientes));
                Assert.Equal(150, expedientes);
            }
            finally
            {
                var cvs = new CvSecurity();
                cvs.Connect(CvSecurity.Database.MiConsultorio);
                try
                {
                    foreach (var id in agregados)
                    {
                        // Added patients are soft-deleted so the count drops back for later tests.
                        var borrar = new FbCommand("UPDATE TBL_PACIENTE SET ISDELETED = 1 WHERE PACIENTEID = @Id", cvs.Connection);
                        borrar.Parameters.AddWithValue("@Id", id);
                        borrar.ExecuteNonQuery();
                    }
                }
                finally
                {
                    cvs.Disconnect();
                }
            }
        }

        [Fact]
        public void UnRespaldoRestauradoQuitaLoQueSeAgregoDespues()
        {
            // This patient exists before the backup, so the restore must keep it.
            var antes = new PacienteDataProvider().Add(new Paciente { Nombre = "Antes", Apellido = "Del Respaldo", MedicoId = 1 });
            // A unique temporary folder, ending in a separator, receives the backup file.
            var carpeta = Path.Combine(Path.GetTempPath(), Unico("Respaldos")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(carpeta);
            // La carpeta de actualizaciones de la instalación, donde la restauración vuelve a aplicar los scripts.
            Directory.CreateDirectory(Path.Combine(Path.GetDirectoryName(typeof(CvSecurity).Assembly.Location), "Updates", "Sql", "Processed"));
            try
            {
                using (var ctrl = new CtrlRespaldos())
                {
                    // The backup handler runs synchronously with the folder as its argument and
                    // sets a bool result.
                    var respaldo = new DoWorkEventArgs(carpeta);
                    Llamar(ctrl, "VoidbgWorkerBackUpDoWork", ctrl, respaldo);
                    Assert.True((bool) respaldo.Result);

                    // Single requires the backup to have written exactly one file.
                    var archivo = Directory.GetFiles(carpeta).Single();
                    // This patient is added after the backup, so the restore must remove it.
                    var despues = new PacienteDataProvider().Add(new Paciente { Nombre = "Despues", Apellido = "Del Respaldo", MedicoId = 1 });

                    var restauracion = new DoWorkEventArgs(archivo);
                    Llamar(ctrl, "VoidbgWorkerRestoreDoWork", ctrl, restauracion);
                    var resultado = (RestoreResultModel) restauracion.Result;
                    // The restore result carries its own message, shown if it fails.
                    Assert.True(resultado.Result, resultado.Message);

                    // Looking up the later patient returns an entity with Id 0, meaning no row;
                    // the earlier patient keeps its name.
                    Assert.Equal(0, new PacienteDataProvider().Get(despues.Id).Id);
                    Assert.Equal("Antes", new PacienteDataProvider().Get(antes.Id).Nombre);
                }
            }
            finally
            {
                // The temporary folder is removed with its contents.
                Directory.Delete(carpeta, true);
            }
        }

        [Fact]
        public void TrasUnRespaldoRestaurarSigueInactivoSinArchivo()
        {
            using (var ctrl = new CtrlRespaldos())
            {
                // A successful, uncancelled backup completion must leave restore disabled, since
                // no file has been chosen, and the backup button enabled.
                Llamar(ctrl, "BgWorkerBackUpRunWorkerCompleted", ctrl, new RunWorkerCompletedEventArgs(null, null, false));

                Assert.False(Campo<Control>(ctrl, "btn_RestoreExecute").Enabled);
                Assert.True(Campo<Control>(ctrl, "btn_RespaldoExecute").Enabled);
            }
        }

        [Fact]
        public void UnMedicoAgregadoEnCtrlUsuariosLoEncuentraMedicoService()
        {
            // A unique doctor number lets the saved doctor be found with Single; the user name
            // includes a space.
            var medicoNo = Unico("M");
            var nombreDeUsuario = Unico("Dra Prueba ");

            using (var ctrl = new CtrlUsuarios())
            {
                ctrl.LoadControl();
                // The new record is filled through the same fields a user would type into and then
                // saved by the save handler.
                Llamar(ctrl, "BtnNuevoClick", ctrl, EventArgs.Empty);
                Campo<Control>(ctrl, "txt_MedicoNo").Text = medicoNo;
                Campo<Control>(ctrl, "txt_Nombre").Text = "Ana";
                Campo<Control>(ctrl, "txt_ApellidoPaterno").Text = "Ruiz";
                Campo<Control>(ctrl, "txt_ApellidoMaterno").Text = "Soto";
                Campo<Control>(ctrl, "txt_NombreDeUsuario").Text = nombreDeUsuario;
                Campo<TextBox>(ctrl, "txt_Contrasena").Text = "ClaveMedica1";
                Llamar(ctrl, "BtnGuardarClick", ctrl, EventArgs.Empty);
            }

            var medicoService = new MedicoService();
            var medico = medicoService.Get().Single(m => m.MedicoNo == medicoNo);

            Assert.Equal("Ana", medico.Nombre);
            Assert.Equal("Ruiz", medico.Apellido);
            Assert.Equal(UsuarioTipo.Medico, medico.UsuarioTipo);
            // Looking up by the user id leads to the same doctor record.
            Assert.Equal(medico.MedicoId, medicoService.GetByUsuarioId(medico.Id).MedicoId);
            // La cuenta del médico sirve para iniciar sesión con su contraseña.
            Assert.Equal(medico.Id, new UsuarioService().Get(nombreDeUsuario, "ClaveMedica1").Id);
        }

        [Fact]
        public void LaConfiguracionDeLaAgendaSeGuardaYSeLee()
        {
            var servicio = new CVConfigurationService();
            var actual = servicio.Get(ConfigCvCategoria.AgendaTimeZone);
            // The first system time zone different from the stored one is chosen, so saving must
            // change the value; with nothing stored, the first zone is used.
            var zona = TimeZoneInfo.GetSystemTimeZones().First(z => actual == null || z.Id != actual.Valor);

            using (var ctrl = new CtrlAgenda())
            {
                ctrl.LoadControl();
                Campo<DevExpress.XtraEditors.LookUpEdit>(ctrl, "lue_TimeZone").EditValue = zona.Id;
                // 45 cut-off days are saved and read back as the string "45".
                Campo<DevExpress.XtraEditors.SpinEdit>(ctrl, "spinEdit_CutOffDays").Value = 45;

                Assert.True(ctrl.SaveControl());
            }

            Assert.Equal(zona.Id, servicio.Get(ConfigCvCategoria.AgendaTimeZone).Valor);
            Assert.Equal("45", servicio.Get(ConfigCvCategoria.AgendaCutOffDateInDays).Valor);
        }
    }
}
