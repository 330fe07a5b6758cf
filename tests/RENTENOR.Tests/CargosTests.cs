/*
 * Exercises the path of a charge from the consultation's charges control and from the charge data
 * provider down to the database, and back out through a report. Each test first reaches a prepared
 * database through the constructor, seeds rows with Ejecutar or the providers, acts through the
 * control or the provider, and then reads the result back. The first test goes on to run a report
 * into a temporary folder and reads the generated file, splitting each line by the culture's list
 * separator. The other two tests check that reading and then saving a charge keeps its lines,
 * together with their ledger link and VAT values.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using RENTENOR.Core.Entities;
using RENTENOR.Data;
using RENTENOR.Data.DataProvider;
using RENTENOR.Interface.Controls.Consultas;
using RENTENOR.Services;
using RENTENOR.Services.Models.Reports;
using RENTENOR.Services.Reports;
using Xunit;

namespace RENTENOR.Tests
{
    // Un cargo lleva su tipo (LK_CARGO_TIPO) y su línea el concepto (LK_CARGO_CONCEPTO).
    public class CargosTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so BaseDeDatos.Preparar runs before every
        /// test in this class.
        /// </summary>
        public CargosTests()
        {
            BaseDeDatos.Preparar();
        }

        private static object Ejecutar(string sql, params object[] valores)
        {
            var cvs = new CvSecurity();
            cvs.Connect(CvSecurity.Database.MiConsultorio);
            try
            {
                var cmd = new FbCommand(sql, cvs.Connection);
                for (int i = 0; i < valores.Length; i++)
                    cmd.Parameters.AddWithValue("@P" + i, valores[i]);
                return cmd.ExecuteScalar();
            }
            finally
            {
                cvs.Disconnect();
            }
        }

        /// <summary>
        /// Searches the whole control tree by name. Single throws when the name matches no control
        /// or more than one, so a renamed editor fails the test at this point.
        /// </summary>
        private static T Campo<T>(Control control, string nombre) where T : Control
        {
            return (T)control.Controls.Find(nombre, true).Single();
        }

        [Fact]
        public void CargoDeLaConsultaSaleEnLaGestionDiariaConSuConcepto()
        {
            // The user row must exist first because the doctor row refers to its USUARIOID. The
            // doctor id is converted to int because ExecuteScalar returns object.
            var usuarioId = Ejecutar("INSERT INTO TBL_USUARIO (NOMBREDEUSUARIO, USUARIOTIPOID) VALUES ('ana.medina', 2) RETURNING USUARIOID");
            var medicoId = Convert.ToInt32(Ejecutar("INSERT INTO TBL_MEDICO (USUARIOID, NOMBRE, APELLIDO) VALUES (@P0, 'Ana', 'Medina') RETURNING MEDICOID", usuarioId));
            var paciente = new PacienteDataProvider().Add(new Paciente { Nombre = "Carmen", Apellido = "Rivas", MedicoId = medicoId });
            // CreateConsulta returns an id, which is then loaded into the object that the control
            // expects.
            var consulta = new ConsultaBasicaService().Get(new PacienteService().CreateConsulta(medicoId, paciente.Id));
            var tipo = new CargoCategoriaService().Get().Single(x => x.Descripcion == "Consulta");
            var concepto = new CargoConceptoDataProvider().Get().Single(x => x.Descripcion == "Curación");

            // "Cargos por Consulta": tipo, concepto e importe, "Agregar Cargo" y el "Guardar" de la consulta.
            var cargos = new CtrlConsultaLedger();
            // The control is loaded before its editors are set, so the button and Save act on this
            // consultation.
            cargos.LoadControl(consulta);
            Campo<DevExpress.XtraEditors.LookUpEdit>(cargos, "lue_TipoDeCargo").EditValue = tipo.Id;
            Campo<DevExpress.XtraEditors.LookUpEdit>(cargos, "lue_Concepto").EditValue = concepto.Id;
            Campo<DevExpress.XtraEditors.CalcEdit>(cargos, "calcEdit_Importe").EditValue = 350m;
            Campo<Button>(cargos, "btn_AgregarCargo").PerformClick();
            cargos.Save();

            // Assert.Single fails unless the Add and Save steps left exactly one ledger row for
            // the consultation. Its ConceptoId is expected to hold the charge type id, not the
            // concept id.
            var ledger = Assert.Single(GenericSingleton<LedgerDataProvider>.GetInstance().GetByConsultaId(consulta.Id));
            Assert.Equal(tipo.Id, ledger.ConceptoId);
            Assert.Equal(ledger.Id, Assert.Single(ledger.CargoLineas).LedgerId);

            // A GUID-named folder keeps this run's report apart from other files, and finally
            // deletes it with its contents.
            var carpeta = Path.Combine(Path.GetTempPath(), "cargos-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(carpeta);
            try
            {
                IReportService servicio = new DynamicReportService(1);
                string archivo = null;
                // BeforeOutput redirects the output into the temporary folder. AfterOutput
                // captures the path of the file that was written, which is later read back.
                servicio.BeforeOutput += (s, e) => e.OutputPath = Path.Combine(carpeta, e.FileName);
                servicio.AfterOutput += (s, e) => archivo = e.OutputFile;
                servicio.RunReport(new RunReportRequest(100, 1, medicoId) { StartDate = DateTime.Today, EndDate = DateTime.Today });

                var separador = CultureInfo.CurrentCulture.TextInfo.ListSeparator;
                // Each line is split on the current culture's list separator, the same separator
                // the report file is read with here. The first line is the header row.
                var lineas = File.ReadAllLines(archivo).Select(x => x.Split(new[] { separador }, StringSplitOptions.None).ToList()).ToList();
                var fila = lineas.Single(x => x[0] == consulta.Id.ToString());
                // The column is found by the "CARGO" header, so the assertion does not depend on
                // the column's position.
                Assert.Equal("Curación", fila[lineas[0].IndexOf("CARGO")]);
            }
            finally
            {
                Directory.Delete(carpeta, true);
            }
        }

        [Fact]
        public void LineaNuevaDeUnCargoSeGuarda()
        {
            var paciente = new PacienteDataProvider().Add(new Paciente { Nombre = "Carmen", Apellido = "Rivas", MedicoId = 1 });
            // The charge row is inserted straight into the table with no lines, so the line added
            // below is the only one that Save_Cargo has to insert.
            var cargoId = Convert.ToInt32(Ejecutar("INSERT INTO TBL_CARGO (PACIENTEID, CARGO_TIPOID) VALUES (@P0, 1) RETURNING CARGOID", paciente.Id));

            var cargo = CargoDataProvider.Instance.Get_Cargo(cargoId);
            cargo.CargoLineas.Add(new CargoLinea { NoLinea = 1, ConceptoId = 1, BaseAmount = 100m, Total = 100m });

            Assert.True(CargoDataProvider.Instance.Save_Cargo(cargo));
            Assert.Single(CargoDataProvider.Instance.Get_Cargo(cargoId).CargoLineas);
        }

        [Fact]
        public void CargoLeidoYGuardadoConservaElLedgerYElIvaDeSusLineas()
        {
            var paciente = new PacienteDataProvider().Add(new Paciente { Nombre = "Carmen", Apellido = "Rivas", MedicoId = 1 });
            // The ledger, charge and line are seeded directly with VAT values (base 50, 16
            // percent, amount 8, total 58) and a ledger link, so the later reads can detect
            // whether a round trip drops them.
            var ledgerId = Ejecutar("INSERT INTO TBL_LEDGER (PACIENTEID, CONCEPTOID, DEBITO) VALUES (@P0, 1, 58) RETURNING LEDGERID", paciente.Id);
            var cargoId = Convert.ToInt32(Ejecutar("INSERT INTO TBL_CARGO (PACIENTEID, CARGO_TIPOID) VALUES (@P0, 1) RETURNING CARGOID", paciente.Id));
            var lineaId = Ejecutar("INSERT INTO TBL_CARGO_LINEA (CARGOID, NO_LINEA, CONCEPTOID, BASE, IVA_PERCENT, IVA_AMOUNT, TOTAL, LEDGERID) VALUES (@P0, 1, 1, 50, 16, 8, 58, @P1) RETURNING LINEA_CARGOID", cargoId, ledgerId);

            // The charge is saved exactly as it was read, with no changes in between.
            Assert.True(CargoDataProvider.Instance.Save_Cargo(CargoDataProvider.Instance.Get_Cargo(cargoId)));

            // Each column is read back straight from the table rather than through the provider.
            Assert.Equal(ledgerId, Ejecutar("SELECT LEDGERID FROM TBL_CARGO_LINEA WHERE LINEA_CARGOID = @P0", lineaId));
            Assert.Equal(16m, Ejecutar("SELECT IVA_PERCENT FROM TBL_CARGO_LINEA WHERE LINEA_CARGOID = @P0", lineaId));
            Assert.Equal(8m, Ejecutar("SELECT IVA_AMOUNT FROM TBL_CARGO_LINEA WHERE LINEA_CARGOID = @P0", lineaId));
        }
    }
}
