/*
 * Covers patient records from registration through search, editing, history tabs, documents, sick
 * leaves, the charge ledger and deletion. Each test makes its own doctor through the ID generators
 * and registers patients with unique record numbers, so tests do not clash on shared tables. Most
 * tests write through a service, data provider or control and then read back through the service
 * to compare. The license test adds filler patients up to the limit and removes them in finally so
 * the count does not affect other tests. The culture test swaps the thread culture and restores it
 * in finally.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using FirebirdSql.Data.FirebirdClient;
using RENTENOR.Core.Entities;
using RENTENOR.Data;
using RENTENOR.Data.DataProvider;
using RENTENOR.Interface.Controls.Pacientes;
using RENTENOR.Interface.Validators;
using RENTENOR.Services;
using Xunit;

namespace RENTENOR.Tests
{
    // Los expedientes de pacientes (alta, busqueda, datos, baja) y sus pestanas.
    public class PacientesTests
    {
        /// <summary>
        /// Shared by the helpers and asserts within one test, since xUnit creates a new instance
        /// for each test.
        /// </summary>
        private readonly PacienteService _pacienteService = new PacienteService();

        public PacientesTests()
        {
            // Runs before every test through the per-test instance.
            BaseDeDatos.Preparar();
        }

        /// <summary>
        /// Takes both ids from the Firebird generators, each call to GEN_ID adding 1, and inserts
        /// the doctor with explicit ids on one connection. usuarioId is returned through out so
        /// that the search list can be requested for this doctor's user.
        /// </summary>
        private static int NuevoMedico(out int usuarioId)
        {
            var cvs = new CvSecurity();
            cvs.Connect(CvSecurity.Database.MiConsultorio);
            try
            {
                usuarioId = Convert.ToInt32(new FbCommand("SELECT GEN_ID(TBL_USUARIO_ID_GEN, 1) FROM rdb$database", cvs.Connection).ExecuteScalar());
                var medicoId = Convert.ToInt32(new FbCommand("SELECT GEN_ID(TBL_MEDICO_ID_GEN, 1) FROM rdb$database", cvs.Connection).ExecuteScalar());
                var insert = new FbCommand("INSERT INTO TBL_MEDICO (MEDICOID, USUARIOID, NOMBRE, APELLIDO) VALUES (@M, @U, 'Ana', 'Medina')", cvs.Connection);
                insert.Parameters.AddWithValue("@M", medicoId);
                insert.Parameters.AddWithValue("@U", usuarioId);
                insert.ExecuteNonQuery();
                return medicoId;
            }
            finally
            {
                cvs.Disconnect();
            }
        }

        // Como MainForm.PacienteAgregar: el paciente nuevo se guarda con el servicio.
        private Paciente Registrar(int medicoId, string expedienteNo, string nombre, string apellido)
        {
            // SegundoApellido is fixed. The other fields come from the caller, and Save fills in
            // the Id that the tests then use.
            var paciente = new Paciente
            {
                ExpedienteNo = expedienteNo,
                Nombre = nombre,
                Apellido = apellido,
                SegundoApellido = "Prueba",
                MedicoId = medicoId
            };
            _pacienteService.Save(paciente);
            return paciente;
        }

        /// <summary>
        /// Eight hex characters from a new GUID after the prefix, for example "B-" plus eight
        /// characters, keep record numbers from repeating across tests and runs.
        /// </summary>
        private static string NumeroUnico(string prefijo)
        {
            return prefijo + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        [Fact]
        public void PacienteRegistradoSeEncuentraEnLaBusqueda()
        {
            int usuarioId;
            var medicoId = NuevoMedico(out usuarioId);
            var expedienteNo = NumeroUnico("B-");
            var paciente = Registrar(medicoId, expedienteNo, "Lucia", "Zamora");
            Registrar(medicoId, NumeroUnico("B-"), "Pedro", "Ibarra");

            // The list is asked for this doctor's user, so only the two patients registered here
            // are expected.
            var tabla = _pacienteService.GetSearchList(usuarioId).dt_paciente_search;
            // FrmSearch quita estas columnas antes de mostrar la lista y filtrarla.
            foreach (var columna in new[] { "STATUS", "TELEFONOOFICINA", "ISDELETED", "TITULO", "EMAIL", "FECHADECREACION", "NOMBREAPELLIDOS" })
            {
                // Remove throws if a column is missing, so the search table must contain all of
                // these columns.
                tabla.Columns.Remove(columna);
            }
            // The filter text comes from the service, and DataView applies it to the columns that
            // remain.
            var vista = new DataView(tabla) { RowFilter = _pacienteService.GetDataGridStringFilter("Zamora") };

            // Both patients are in the table, but only the one with the surname Zamora passes the
            // filter.
            Assert.Equal(2, tabla.Rows.Count);
            Assert.Equal(1, vista.Count);
            Assert.Equal(paciente.Id, Convert.ToInt32(vista[0]["PACIENTEID"]));
            Assert.Equal(expedienteNo, vista[0]["EXPEDIENTENO"].ToString());
        }

        [Fact]
        public void DatosPersonalesCambiadosSeGuardanYSeLeen()
        {
            int usuarioId;
            var medicoId = NuevoMedico(out usuarioId);
            var id = Registrar(medicoId, NumeroUnico("D-"), "Mario", "Rivas").Id;

            // The record is reloaded from storage, so the edits below go onto the persisted data
            // rather than onto the registration object.
            var paciente = _pacienteService.Get(id);
            paciente.Direccion = "Av. Juarez 12";
            paciente.Ciudad = "Puebla";
            paciente.TelefonoCasa = "2221234567";
            paciente.FechaDeNacimiento = new DateTime(1980, 3, 14);
            _pacienteService.Save(paciente);

            var leido = _pacienteService.Get(id);
            Assert.Equal("Av. Juarez 12", leido.Direccion);
            Assert.Equal("Puebla", leido.Ciudad);
            Assert.Equal("2221234567", leido.TelefonoCasa);
            // Only the date part is compared, so a time component added on storage does not fail
            // the test.
            Assert.Equal(new DateTime(1980, 3, 14), leido.FechaDeNacimiento.Date);
        }

        [Fact]
        public void PacienteNuevoSinFechaDeNacimientoLaTieneVacia()
        {
            int usuarioId;
            var medicoId = NuevoMedico(out usuarioId);

            // The patient is added through the data provider with no birth date set.
            var paciente = new PacienteDataProvider().Add(new Paciente { Nombre = "Eva", Apellido = "Luna", MedicoId = medicoId });

            // The birth date is expected to be the value that IsDefaultDate recognizes.
            Assert.True(Functions.IsDefaultDate(_pacienteService.Get(paciente.Id).FechaDeNacimiento));
        }

        [Fact]
        public void ExpedienteEliminadoYaNoApareceEnLaBusqueda()
        {
            int usuarioId;
            var medicoId = NuevoMedico(out usuarioId);
            var expedienteNo = NumeroUnico("E-");
            var paciente = Registrar(medicoId, expedienteNo, "Elena", "Soto");

            // Como FrmDeletePaciente: el trabajo en segundo plano borra el expediente.
            var worker = new BackgroundWorker { WorkerReportsProgress = true };
            // The worker is created but not run. Delete is called directly on the current thread,
            // with WorkerReportsProgress enabled for any progress it reports.
            new PacienteDataProviderWorkerClass(new WorkInfo(paciente), worker).Delete(paciente.Id);

            var tabla = _pacienteService.GetSearchList(usuarioId).dt_paciente_search;
            // Assert.DoesNotContain looks through every row of the fresh search list for the
            // deleted id.
            Assert.DoesNotContain(tabla.Rows.Cast<DataRow>(), r => Convert.ToInt32(r["PACIENTEID"]) == paciente.Id);
            // El numero de expediente queda libre.
            Assert.Equal(0, _pacienteService.GetByNoExpediente(expedienteNo).Id);
        }

        [Fact]
        public void ElExpediente151SeRechazaConLaLicenciaBasica()
        {
            int usuarioId;
            var medicoId = NuevoMedico(out usuarioId);
            var pacientes = new PacienteDataProvider();
            var activacion = new ActivacionDataProvider();
            var agregados = new System.Collections.Generic.List<Paciente>();
            int total;
            try
            {
                // Adds filler patients until the total is one below PacientesPermitidos. If the
                // total is already there or above, nothing is added.
                while (pacientes.GetTotalNoOfExpedientes() < CvSecurity.PacientesPermitidos - 1)
                {
                    agregados.Add(pacientes.Add(new Paciente { Nombre = "Relleno", Apellido = "Licencia", MedicoId = medicoId }));
                }
                // One below the limit, no activation is required.
                Assert.False(activacion.NeedsActivation(out total));

                // This patient brings the total up to the limit.
                agregados.Add(pacientes.Add(new Paciente { Nombre = "Relleno", Apellido = "Licencia", MedicoId = medicoId }));

                Assert.True(activacion.NeedsActivation(out total));
                // The total reported back is expected to be 150.
                Assert.Equal(150, total);
            }
            finally
            {
                // Runs even when an assertion fails. Each filler patient is reloaded by id and
                // removed, so the record count goes back to where it was.
                foreach (var paciente in agregados)
                {
                    pacientes.Remove(pacientes.Get(paciente.Id));
                }
            }
        }

        [Fact]
        public void NumeroDeExpedienteEnUsoSeRechaza()
        {
            int usuarioId;
            var medicoId = NuevoMedico(out usuarioId);
            var expedienteNo = NumeroUnico("V-");
            var paciente = Registrar(medicoId, expedienteNo, "Julia", "Campos");
            var otro = Registrar(medicoId, NumeroUnico("V-"), "Hugo", "Campos");

            // El otro expediente no puede tomar el numero; el mismo expediente si lo conserva.
            Assert.False(new ExpedienteValidator(otro.Id).Validate(null, expedienteNo));
            // The validator takes the id of the record being edited. That record may keep its own
            // number, while another record may not take it.
            Assert.True(new ExpedienteValidator(paciente.Id).Validate(null, expedienteNo));
        }

        [Fact]
        public void ExpedienteSinNumeroSeGuardaDesdeSuPestana()
        {
            int usuarioId;
            var medicoId = NuevoMedico(out usuarioId);
            // string.Empty is passed as the record number, which is the case this test covers.
            var id = Registrar(medicoId, string.Empty, "Irma", "Salas").Id;

            using (var ctrl = new CtrlPacientes())
            {
                // Loads the control from a freshly read patient. Save returns the patient, whose
                // Id must still match.
                ctrl.CtrlPacientesInit(_pacienteService.Get(id));
                Assert.Equal(id, ctrl.Save().Id);
            }
        }

        [Fact]
        public void AntecedentesDelControlSeGuardanYSeLeenDeNuevo()
        {
            int usuarioId;
            var medicoId = NuevoMedico(out usuarioId);
            var id = Registrar(medicoId, NumeroUnico("A-"), "Irma", "Lopez").Id;
            var paciente = _pacienteService.Get(id);
            var historia = paciente.HistoriaBasica;
            historia.Patologicos = "Varicela a los 6 años";
            historia.Antecedentes.Perinatales.Apgar = 9;
            historia.Antecedentes.Perinatales.Nacimiento = "Cesárea";
            historia.Antecedentes.Obstetricos.Gestaciones = 2;
            historia.Antecedentes.HeredoFamiliar.Enfermedades.Add(new EnfermedadHeredoFamiliar { Enfermedad = "Diabetes", Familiar = "Madre" });
            historia.Antecedentes.HeredoFamiliar.Observaciones = "Abuelo hipertenso";

            using (var control = new CtrlAntecedentes())
            {
                control.CtrlAntecedentesInit(paciente);
                // The summary memo is checked right after Init, so it is built from the family
                // history held in the patient.
                Assert.StartsWith("Antecedentes Heredofamiliares:\r\nAbuelo hipertenso", control.Controls.Find("memoEdit_Ant_Resumen", true).Single().Text);
                // Lo que el paciente tenia en memoria se borra: Save lo vuelve a tomar de los controles.
                historia.Patologicos = null;
                historia.Antecedentes.Perinatales.Apgar = null;
                historia.Antecedentes.Perinatales.Nacimiento = null;
                historia.Antecedentes.Obstetricos.Gestaciones = null;
                historia.Antecedentes.HeredoFamiliar.Enfermedades.Clear();
                // Save copies the editors' values back into the patient's history object. The
                // service then writes that object to storage.
                control.Save();
            }
            // Saving happens after the control is disposed, using only the in-memory patient.
            _pacienteService.Save(paciente);

            var leido = _pacienteService.Get(id).HistoriaBasica;
            Assert.Equal("Varicela a los 6 años", leido.Patologicos);
            Assert.Equal(9, leido.Antecedentes.Perinatales.Apgar);
            Assert.Equal("Cesárea", leido.Antecedentes.Perinatales.Nacimiento);
            Assert.Equal(2, leido.Antecedentes.Obstetricos.Gestaciones);
            var enfermedad = Assert.Single(leido.Antecedentes.HeredoFamiliar.Enfermedades);
            Assert.Equal("Diabetes", enfermedad.Enfermedad);
            Assert.Equal("Madre", enfermedad.Familiar);
        }

        [Fact]
        public void PesoAlNacerSeGuardaConComaDecimalEnLaCultura()
        {
            int usuarioId;
            var medicoId = NuevoMedico(out usuarioId);
            var id = Registrar(medicoId, NumeroUnico("N-"), "Nora", "Vidal").Id;
            var paciente = _pacienteService.Get(id);
            paciente.HistoriaBasica.Antecedentes.Perinatales.PesoAlNacer = 3.25m;

            var cultura = Thread.CurrentThread.CurrentCulture;
            // de-DE uses a comma as its decimal separator, so a culture-dependent conversion of
            // 3.25 during Save would change the stored value.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                _pacienteService.Save(paciente);
            }
            finally
            {
                // Restored in finally so that later tests on this thread keep the original
                // culture.
                Thread.CurrentThread.CurrentCulture = cultura;
            }

            // The weight is read back with the culture already restored.
            Assert.Equal(3.25m, _pacienteService.Get(id).HistoriaBasica.Antecedentes.Perinatales.PesoAlNacer);
        }

        [Fact]
        public void DrogaAgregadaYEliminada()
        {
            int usuarioId;
            var medicoId = NuevoMedico(out usuarioId);
            var id = Registrar(medicoId, NumeroUnico("G-"), "Raul", "Nava").Id;
            var drugService = new DrugService();

            // Como CtrlLifeStyle con lo que devuelve FrmDrug.
            drugService.Save(new Drug { PacienteId = id, Name = "Cannabis", Category = "Cannabinoides", StartDate = new DateTime(2020, 1, 1) });
            var droga = Assert.Single(drugService.GetByPacienteId(id));
            Assert.Equal("Cannabis", droga.Name);

            drugService.Remove(droga.Id);
            Assert.Empty(drugService.GetByPacienteId(id));
        }

        [Fact]
        public void DocumentoAgregadoYEliminadoConSuArchivo()
        {
            int usuarioId;
            var medicoId = NuevoMedico(out usuarioId);
            var id = Registrar(medicoId, NumeroUnico("F-"), "Sara", "Paz").Id;
            var userFileService = new UserFileService();
            // The source file goes into the temp folder under a unique name. Saving uses
            // NombreOriginal as the file to store.
            var origen = Path.Combine(Path.GetTempPath(), NumeroUnico("estudio") + ".txt");
            File.WriteAllText(origen, "Biometria hematica normal");

            // Como CtrlDocumentos.AddUserFile.
            userFileService.Save(new UserFile { NombreOriginal = origen, PacienteId = id, Nombre = "Estudio", FechaDeCreacion = DateTime.Now });
            var documento = Assert.Single(userFileService.GetByPacienteId(id));
            // GetFile returns a path whose contents must match the original file's text.
            var archivo = userFileService.GetFile(documento.Id);
            Assert.Equal("Biometria hematica normal", File.ReadAllText(archivo));

            userFileService.Remove(documento);
            Assert.Empty(userFileService.GetByPacienteId(id));
            // Removing the document also deletes its stored file from disk.
            Assert.False(File.Exists(archivo));
        }

        [Fact]
        public void IncapacidadConElFolioSiguiente()
        {
            int usuarioId;
            var medicoId = NuevoMedico(out usuarioId);
            var id = Registrar(medicoId, NumeroUnico("I-"), "Tomas", "Vera").Id;
            var incapacidadService = new IncapacidadService();

            // Como CtrlIncapacidad: la nueva incapacidad lleva el folio que sigue.
            var folio = incapacidadService.GetNextFolio();
            // The folio is taken before saving, and the new sick leave is stored with it.
            incapacidadService.Save(new Incapacidad
            {
                PacienteId = id,
                MedicoId = medicoId,
                Folio = folio,
                FechaInicial = new DateTime(2026, 2, 2),
                FechaFinal = new DateTime(2026, 2, 6)
            });

            var incapacidad = Assert.Single(incapacidadService.GetByPacienteId(id));
            Assert.Equal(folio, incapacidad.Folio);
            // After the first three characters the folio holds an integer, and the next folio must
            // be that integer plus one. For example, if the saved folio ends in 41, the next one
            // ends in 42.
            Assert.Equal(Convert.ToInt32(folio.Substring(3)) + 1, Convert.ToInt32(incapacidadService.GetNextFolio().Substring(3)));
        }

        [Fact]
        public void CargoYPagoDanElSaldo()
        {
            int usuarioId;
            var medicoId = NuevoMedico(out usuarioId);
            var id = Registrar(medicoId, NumeroUnico("L-"), "Olga", "Rios").Id;
            var ledgers = GenericSingleton<LedgerDataProvider>.GetInstance();

            // Como CtrlPacienteLedger: un cargo (DEBITO) y un pago (CREDITO).
            var cargo = new Ledger { PacienteId = id, ConceptoId = 1, Fecha = new DateTime(2026, 3, 1), Debito = 500.50m };
            // The charge carries one line for the full debit amount, 500.50.
            cargo.CargoLineas.Add(new CargoLinea { NoLinea = 1, ConceptoId = 1, BaseAmount = 500.50m, Total = 500.50m });
            // Add returns the stored ledger, which Save then writes. The payment below follows the
            // same two steps.
            ledgers.Save(ledgers.Add(cargo));
            var pago = new Ledger { PacienteId = id, FormaPagoId = 1, Fecha = new DateTime(2026, 3, 2), Credito = 200.25m };
            ledgers.Save(ledgers.Add(pago));

            var movimientos = ledgers.GetByPacienteId(id);
            Assert.Equal(2, movimientos.Count);
            // Total credit minus total debit gives the balance: 200.25 - 500.50 = -300.25, so the
            // patient still owes money.
            Assert.Equal(-300.25m, movimientos.Sum(l => l.Credito) - movimientos.Sum(l => l.Debito));
        }
    }
}
