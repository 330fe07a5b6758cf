/*
 * Tests the agenda form and AgendaService against the shared test database. Each test creates a
 * fresh doctor with a random user name, so the only appointments it sees are its own. One test
 * adds a row to the form's scheduler table and saves it. It then edits the single loaded
 * appointment through the detail-form controller, saves again, and reads the row back through the
 * service. The other test stores two past appointments, sets the agenda cut-off setting to 10,
 * checks that the form loads only the newer one, and restores the setting afterwards.
 */
using System;
using System.Data;
using System.Linq;
using RENTENOR.Core.Entities;
using RENTENOR.Core.Enums;
using RENTENOR.Data.DataProvider;
using RENTENOR.Interface;
using RENTENOR.Interface.PopUps;
using RENTENOR.Services;
using Xunit;

namespace RENTENOR.Tests
{
    // La agenda (FrmAgenda) lee y guarda las citas por AgendaService, con el paciente de cada una.
    public class AgendaTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test. Only the
        /// first Preparar call of the run builds the database.
        /// </summary>
        public AgendaTests()
        {
            BaseDeDatos.Preparar();
        }

        /// <summary>
        /// The random eight-character suffix keeps the user name unique across tests and runs that
        /// share the same database.
        /// </summary>
        private static Medico NuevoMedico()
        {
            return new MedicoService().Save(new Medico
            {
                Nombre = "Laura",
                Apellido = "Agenda",
                NombreDeUsuario = "agenda" + Guid.NewGuid().ToString("N").Substring(0, 8),
                Contrasena = "clave123",
                UsuarioTipo = UsuarioTipo.Medico,
                Status = 1,
                ConsultorioId = 1
            });
        }

        // Una cita del medico, guardada como la guarda la agenda: por el adaptador de AgendaService.
        private static void NuevaCita(Medico medico, string asunto, DateTime inicio)
        {
            var citas = new AgendaService().LoadAppointmentsAdapter(medico, null, medico.Id, 3650);
            // Values are positional, in the column order of dt_tbl_appointment, the same shape the
            // form test uses. The end is 30 minutes after the start.
            citas.DataSet.Tables["dt_tbl_appointment"].Rows.Add(null, medico.Id, null, asunto, "", "", inicio, inicio.AddMinutes(30));
            // Without Update the row would stay only in the in-memory DataSet.
            citas.Adapter.Update(citas.DataSet, "dt_tbl_appointment");
        }

        [Fact]
        public void CitaNuevaParaUnPacienteSeGuardaSeMueveYSeVuelveACargar()
        {
            var medico = NuevoMedico();
            var paciente = new PacienteDataProvider().Add(new Paciente { Nombre = "Eva", Apellido = "Citada", MedicoId = medico.MedicoId });

            using (var agenda = new FrmAgenda(medico, medico.Id, 0))
            {
                // Una cita nueva entra al origen de la agenda como la agrega el calendario: una fila más.
                var citas = (DataTable)agenda.schedulerStorage_Agenda.Appointments.DataSource;
                // Today from 10:00 to 11:00. No patient is set yet; one is attached through the
                // controller below.
                citas.Rows.Add(null, medico.Id, null, "Primera vez", "", "", DateTime.Today.AddHours(10), DateTime.Today.AddHours(11));
                agenda.Guardar();

                // Single holds because the doctor was created by this test and has no other
                // appointments.
                var cita = Assert.Single(agenda.schedulerStorage_Agenda.Appointments.Items);
                // The controller works on EditedAppointmentCopy; nothing reaches the appointment
                // until ApplyChanges. The patient goes in as the Id's string form.
                var controller = new FrmAppointmentDetailFormController(agenda.schedulerControl_Agenda, cita);
                controller.EditedAppointmentCopy.Subject = "Revisión";
                controller.EditedAppointmentCopy.Start = DateTime.Today.AddDays(1).AddHours(9);
                controller.EditedAppointmentCopy.End = DateTime.Today.AddDays(1).AddHours(10);
                controller.CustomPacienteId = paciente.Id.ToString();
                controller.ApplyChanges();
                // This second save persists the edit; without it the database would still hold the
                // first version.
                agenda.Guardar();
            }

            // Read straight from the service, outside the form. A single row shows the edit
            // updated the appointment rather than inserting another.
            var fila = Assert.Single(new AgendaService().LoadAppointmentsDataSet(medico, null, medico.Id).Tables["dt_tbl_appointment"].Rows.Cast<DataRow>());
            Assert.Equal("Revisión", fila["SUBJECT"]);
            Assert.Equal(paciente.Id, fila["PACIENTEID"]);
            Assert.Equal(DateTime.Today.AddDays(1).AddHours(9), fila["STARTTIME"]);
        }

        [Fact]
        public void CitaAnteriorAlCorteDeLaAgendaNoSeCarga()
        {
            var medico = NuevoMedico();
            // With a cut-off of 10, five days back falls inside the window and twenty days back
            // falls outside it.
            NuevaCita(medico, "Reciente", DateTime.Today.AddDays(-5));
            NuevaCita(medico, "Antigua", DateTime.Today.AddDays(-20));

            var configuracion = new CVConfigurationService();
            // Kept so the finally block can put back whatever the shared configuration held
            // before.
            var anterior = configuracion.Get(ConfigCvCategoria.AgendaCutOffDateInDays);
            configuracion.Save(ConfigCvCategoria.AgendaCutOffDateInDays, "10");
            try
            {
                using (var agenda = new FrmAgenda(medico, medico.Id, 0))
                {
                    var cita = Assert.Single(agenda.schedulerStorage_Agenda.Appointments.Items);
                    Assert.Equal("Reciente", cita.Subject);
                }
            }
            finally
            {
                // If there was no previous value, the key is removed so later tests see the
                // default instead of "10".
                if (anterior == null || string.IsNullOrEmpty(anterior.Valor))
                    configuracion.Remove(ConfigCvCategoria.AgendaCutOffDateInDays);
                else
                    configuracion.Save(ConfigCvCategoria.AgendaCutOffDateInDays, anterior.Valor);
            }
        }
    }
}
