/*
 * Runs the doctor side of the application through its real forms and services against the test
 * database. Each test builds a fresh doctor with a unique user name, drives WinForms and
 * DevExpress controls found by their designer names, and saves through them. It then reads the
 * data back with the services to check what was stored. Control<T> is the shared way to reach a
 * child control, and each lookup fails the test if the name is missing or repeated.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RENTENOR.Core.Entities;
using RENTENOR.Core.Enums;
using RENTENOR.Data.DataProvider;
using RENTENOR.Interface.Controls.Consultorio;
using RENTENOR.Interface.Controls.Medicos;
using RENTENOR.Interface.Controls.Recepcionista;
using RENTENOR.Interface.Medicos;
using RENTENOR.Interface.Recepcionistas;
using RENTENOR.Services;
using Xunit;

namespace RENTENOR.Tests
{
    // El perfil del médico, sus asistentes y sus permisos, los números de expediente y el consultorio.
    public class MedicosTests
    {
        public MedicosTests()
        {
            // xUnit creates a new instance of the class for each test, so the database is prepared
            // before every test runs.
            BaseDeDatos.Preparar();
        }

        private static string NombreUnico(string prefijo)
        {
            // Appends the first eight hex digits of a new GUID (format N has no hyphens); for
            // example "med" becomes an 11-character name, so repeated runs don't collide on user
            // names.
            return prefijo + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        private static Medico NuevoMedico()
        {
            // Returns what MedicoService.Save returns. The tests use its Id for user-keyed calls
            // such as GetByUsuarioId and its MedicoId for doctor-keyed ones.
            return new MedicoService().Save(new Medico
            {
                Nombre = "Marta",
                Apellido = "Medicos",
                NombreDeUsuario = NombreUnico("med"),
                Contrasena = "clave123",
                UsuarioTipo = UsuarioTipo.Medico,
                Status = 1,
                ConsultorioId = 1
            });
        }

        private static T Control<T>(Control padre, string nombre) where T : Control
        {
            // Searches all nested children by name. Single fails when the name is missing or found
            // twice, and the cast fails when the control has another type.
            return (T)padre.Controls.Find(nombre, true).Single();
        }

        [Fact]
        public void PerfilDelMedicoSeGuarda()
        {
            var medico = NuevoMedico();

            using (var form = new FrmMedicos(medico.Id))
            {
                Assert.Equal("Marta", Control<TextEdit>(form, "txt_Nombre").Text);
                Control<TextEdit>(form, "txt_Especialidad").Text = "Pediatría";

                Assert.True(form.Save());
            }

            // Reads the profile back by user id and also checks that the profile save left the
            // user name unchanged.
            var guardado = new MedicoService().GetByUsuarioId(medico.Id);
            Assert.Equal("Pediatría", guardado.Especialidad);
            Assert.Equal(medico.NombreDeUsuario, guardado.NombreDeUsuario);
        }

        [Fact]
        public void AsistenteAgregadaConUnModuloPasaElControlDeAccesoSoloEnEse()
        {
            var medico = NuevoMedico();
            var nombreDeUsuario = NombreUnico("asis");

            int recepcionistaId;
            using (var agregar = new FrmRecepcionistaAgregar(medico))
            {
                // The password is passed twice, as entry and confirmation; a positive id means the
                // assistant was stored.
                recepcionistaId = agregar.AgregarNueva("Rosa", "Asistente", nombreDeUsuario, "clave123", "clave123");
            }
            Assert.True(recepcionistaId > 0);

            var recepcionista = new RecepcionistaService().Get(recepcionistaId);
            using (var perfil = new CtrlRecepcionistaPerfilMedico())
            {
                perfil.CtrlRecepcionistaPerfilMedicoInit(medico, recepcionista, true);
                var modulos = Control<CheckedListBoxControl>(perfil, "checkedList_Modulos");
                // Finds the list row whose value is the Consultorios module's integer, so the test
                // doesn't depend on the order of the items.
                var consultorios = Enumerable.Range(0, modulos.Items.Count)
                    .Single(i => Convert.ToInt32(modulos.GetItemValue(i)) == (int)AccessControlModule.AccessControlModulesEnum.Consultorios);
                modulos.SetItemChecked(consultorios, true);

                Assert.True(perfil.RecepcionistaSave());
            }

            // Entra con su usuario y es asistente de este médico.
            Assert.Equal(recepcionista.Id, new UsuarioService().Get(nombreDeUsuario, "clave123").Id);
            // GetRecepcionistaLista returns a DataSet whose first table lists the assistant ids
            // linked to that doctor.
            Assert.Contains(recepcionistaId, new MedicoService().GetRecepcionistaLista(medico.MedicoId).Tables[0].Rows
                .Cast<System.Data.DataRow>().Select(r => (int)r["RECEPCIONISTAID"]));

            var acceso = new AccessControlService();
            // Only the checked module is granted: Consultorios passes, and Reportes, left
            // unchecked, is refused.
            Assert.True(acceso.CheckAccessControl(AccessControlModule.AccessControlModulesEnum.Consultorios, recepcionista.Id, medico.MedicoId));
            Assert.False(acceso.CheckAccessControl(AccessControlModule.AccessControlModulesEnum.Reportes, recepcionista.Id, medico.MedicoId));
        }

        [Fact]
        public void OtroMedicoConAccesoVeLosExpedientesYSoloLosModulosDados()
        {
            var medico = NuevoMedico();
            var otro = NuevoMedico();
            // The patient belongs to the first doctor, and the second doctor reaches it only
            // through the access granted below.
            var paciente = new PacienteDataProvider().Add(new Paciente { Nombre = "Luis", Apellido = "Compartido", MedicoId = medico.MedicoId });

            using (var acceso = new CtrlPacienteAcceso())
            {
                acceso.CtrlPacienteAccesoInit(medico);
                var sinAcceso = Control<ListBoxControl>(acceso, "listBox_SinAcceso");
                // Picks the other doctor in the no-access list by comparing MedicoId; the add
                // button then grants that doctor access.
                sinAcceso.SelectedIndex = Enumerable.Range(0, sinAcceso.Items.Count).Single(i => EsMedico(sinAcceso.Items[i], otro));
                Control<SimpleButton>(acceso, "btn_Agregar").PerformClick();
                var modulos = Control<CheckedListBoxControl>(acceso, "checkedList_Modulos");
                var alergias = Enumerable.Range(0, modulos.Items.Count)
                    .Single(i => Convert.ToInt32(modulos.GetItemValue(i)) == (int)AccessControlModule.AccessControlModulesEnum.ExpedienteAlergias);
                modulos.SetItemChecked(alergias, true);

                acceso.SaveConfiguracion();
            }

            // The shared patient must show up in the other doctor's search list, which is looked
            // up by that doctor's Id.
            var busqueda = new PacienteService().GetSearchList(otro.Id).dt_paciente_search.Rows.Cast<System.Data.DataRow>();
            Assert.Contains(paciente.Id, busqueda.Select(r => (int)r["PACIENTEID"]));
            var control = new AccessControlService();
            Assert.True(control.CheckAccessControl(AccessControlModule.AccessControlModulesEnum.ExpedienteAlergias, otro.Id, medico.MedicoId));
            Assert.False(control.CheckAccessControl(AccessControlModule.AccessControlModulesEnum.EliminarExpendiente, otro.Id, medico.MedicoId));
        }

        private static bool EsMedico(object elemento, Medico medico)
        {
            // List items are read through reflection, so any item type works as long as it exposes
            // a Medico property.
            var propiedad = elemento.GetType().GetProperty("Medico");
            return ((Medico)propiedad.GetValue(elemento, null)).MedicoId == medico.MedicoId;
        }

        [Fact]
        public void ExpedientesSinNumeroRecibenElSiguiente()
        {
            var medico = NuevoMedico();
            var pacientes = new PacienteDataProvider();
            var primero = pacientes.Add(new Paciente { Nombre = "Ana", Apellido = "Sinnumero", MedicoId = medico.MedicoId });
            var segundo = pacientes.Add(new Paciente { Nombre = "Beto", Apellido = "Sinnumero", MedicoId = medico.MedicoId });

            var worker = new MedicoDpWorkerClassService(new WorkInfoMedico(medico), new BackgroundWorker());
            // Numbers every patient of this doctor that has no expediente number; here both new
            // patients start without one.
            Assert.True(worker.AssignExpedienteNo(medico.MedicoId));

            var numeros = new[] { pacientes.Get(primero.Id).ExpedienteNo, pacientes.Get(segundo.Id).ExpedienteNo };
            Assert.All(numeros, n => Assert.False(string.IsNullOrEmpty(n)));
            // Each patient gets a number, the two numbers differ, and afterwards no patient of the
            // doctor is left without one.
            Assert.NotEqual(numeros[0], numeros[1]);
            Assert.Empty(pacientes.GetPacientesWithOutExpedienteNo(medico.MedicoId));
        }

        [Fact]
        public void NombreDelConsultorioSeGuardaYSeLee()
        {
            var consultorio = new ConsultorioService().Save(new Consultorio { Nombre = "Consultorio de prueba" });
            var nombre = NombreUnico("Clinica ");

            using (var control = new CtrlConsultorio())
            {
                control.LoadControl(consultorio.Id);
                Assert.Equal("Consultorio de prueba", Control<TextEdit>(control, "txt_Nombre").Text);
                Control<TextEdit>(control, "txt_Nombre").Text = nombre;
                // Editing the text box must mark the control as modified before Save is called.
                Assert.True(control.GlobalModifiedData);

                control.Save();
            }

            // A fresh service reads the new, unique name back from the database.
            Assert.Equal(nombre, new ConsultorioService().Get(consultorio.Id).Nombre);
        }
    }
}
