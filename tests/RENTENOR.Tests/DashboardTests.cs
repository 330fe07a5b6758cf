/*
 * Checks the data behind the doctor's dashboard widgets: consultations per day, charges per day
 * and the table of most common diagnoses. Each test builds its own doctor, patients and rows
 * through small SQL helpers that return generated ids. It then calls the data source provider or
 * table creator for a date range and compares the counts, labels, amounts and order it returns.
 * Rows that belong to another doctor, are deleted, or fall outside the range are seeded on purpose
 * so that the results show they are left out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FirebirdSql.Data.FirebirdClient;
using RENTENOR.Data;
using RENTENOR.Interface.Services.Dashboard;
using RENTENOR.Interface.Services.Models;
using RENTENOR.Interface.Services.Reports.DevExpress.DataSourceProviders;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace RENTENOR.Tests
{
    // Los widgets del dashboard del médico.
    public class DashboardTests
    {
        /// <summary>
        /// Runs before each test, because xUnit builds a new instance for every test.
        /// </summary>
        public DashboardTests()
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
        /// Inserts a user and then a doctor linked to it, and returns the doctor id. Calling it
        /// twice gives two separate doctors.
        /// </summary>
        private static int NuevoMedico()
        {
            var usuarioId = Ejecutar("INSERT INTO TBL_USUARIO (NOMBREDEUSUARIO, USUARIOTIPOID) VALUES ('ana.medina', 2) RETURNING USUARIOID");
            return Convert.ToInt32(Ejecutar("INSERT INTO TBL_MEDICO (USUARIOID, NOMBRE, APELLIDO) VALUES (@P0, 'Ana', 'Medina') RETURNING MEDICOID", usuarioId));
        }

        private static int NuevoPaciente(int medicoId)
        {
            return Convert.ToInt32(Ejecutar("INSERT INTO TBL_PACIENTE (NOMBRE, APELLIDO, MEDICOID) VALUES ('Carmen', 'Rivas', @P0) RETURNING PACIENTEID", medicoId));
        }

        /// <summary>
        /// isDeleted defaults to 0. Passing 1 seeds a consultation marked as deleted.
        /// </summary>
        private static int NuevaConsulta(int medicoId, int pacienteId, DateTime fecha, int isDeleted = 0)
        {
            return Convert.ToInt32(Ejecutar("INSERT INTO TBL_CONSULTA (MEDICOID, PACIENTEID, FECHADECONSULTA, ISDELETED) VALUES (@P0, @P1, @P2, @P3) RETURNING CONSULTAID", medicoId, pacienteId, fecha, isDeleted));
        }

        [Fact]
        public void ConsultasPorDiaCuentaLasConsultasDelMedicoDeCadaDia()
        {
            var medicoId = NuevoMedico();
            var otroMedicoId = NuevoMedico();
            var pacienteId = NuevoPaciente(medicoId);
            // With a range from seven days ago to tomorrow, yesterday at 10:00 counts 1. Today
            // counts 2 (9:00 and 11:00), while the deleted one, the other doctor's one and the one
            // from twenty days ago are excluded.
            var ayer = DateTime.Today.AddDays(-1).AddHours(10);
            var hoy = DateTime.Today.AddHours(9);
            NuevaConsulta(medicoId, pacienteId, ayer);
            NuevaConsulta(medicoId, pacienteId, hoy);
            NuevaConsulta(medicoId, pacienteId, hoy.AddHours(2));
            NuevaConsulta(medicoId, pacienteId, hoy, 1);
            NuevaConsulta(otroMedicoId, NuevoPaciente(otroMedicoId), hoy);
            NuevaConsulta(medicoId, pacienteId, DateTime.Today.AddDays(-20));

            var dias = new ConsultasPorDiaDataSourceProvider()
                .GetReportSource(medicoId, DateTime.Today.AddDays(-7), DateTime.Today.AddDays(1))
                .ToList();

            // The counts arrive ordered by day, so the first entry is yesterday and the second is
            // today.
            Assert.Equal(new[] { 1, 2 }, dias.Select(x => x.Count));
            // The day label is only checked to end in a space followed by the day of the month, so
            // its prefix is free to vary.
            Assert.EndsWith(" " + ayer.Day, dias[0].Day);
            Assert.EndsWith(" " + hoy.Day, dias[1].Day);
        }

        [Fact]
        public void CargosPorDiaPonenDiciembreAntesQueEnero()
        {
            var medicoId = NuevoMedico();
            var pacienteId = NuevoPaciente(medicoId);
            var anio = DateTime.Today.Year;
            // The dates straddle a year change, which tests that ordering is chronological and not
            // by month number.
            foreach (var fecha in new[] { new DateTime(anio, 1, 2), new DateTime(anio - 1, 12, 31) })
                Ejecutar("INSERT INTO TBL_LEDGER (PACIENTEID, CONCEPTOID, FECHA, DEBITO) VALUES (@P0, 1, @P1, 100)", pacienteId, fecha);
            // A second movement on January 2 checks that amounts on the same day are added
            // together: 100 + 0.25 = 100.25.
            Ejecutar("INSERT INTO TBL_LEDGER (PACIENTEID, CONCEPTOID, FECHA, DEBITO) VALUES (@P0, 1, @P1, 0.25)", pacienteId, new DateTime(anio, 1, 2));

            var dias = new CargosPorDiaDataSourceProvider()
                .GetReportSource(medicoId, new DateTime(anio - 1, 12, 30), new DateTime(anio, 1, 3))
                .ToList();

            // December 31 must come before January 2 even though January has the lower month
            // number. The labels use the Spanish month abbreviations.
            Assert.Equal(new[] { "Dic. 31", "Ene. 2" }, dias.Select(x => x.Day));
            Assert.Equal(new[] { 100m, 100.25m }, dias.Select(x => x.Amount));
        }

        [Fact]
        public void TablaDeEnfermedadesCuentaLosDiagnosticosDelMedicoDeMasAMenos()
        {
            var medicoId = NuevoMedico();
            var pacienteId = NuevoPaciente(medicoId);
            // The random suffix gives unique CIE ids and names, so rows left by other runs cannot
            // match the names being asserted.
            var sufijo = Guid.NewGuid().ToString("N").Substring(0, 6);
            var gripe = "Gripe " + sufijo;
            var otitis = "Otitis " + sufijo;
            Ejecutar("INSERT INTO LK_CIE (CIEID, CIE, CODIGO) VALUES (@P0, @P1, @P2)", "G" + sufijo, gripe, "G" + sufijo);
            Ejecutar("INSERT INTO LK_CIE (CIEID, CIE, CODIGO) VALUES (@P0, @P1, @P2)", "O" + sufijo, otitis, "O" + sufijo);
            // Otitis is seeded before gripe, so the result being gripe first shows it is sorted by
            // count, 2 above 1.
            foreach (var cie in new[] { "O" + sufijo, "G" + sufijo, "G" + sufijo })
            {
                var consultaId = NuevaConsulta(medicoId, pacienteId, DateTime.Today.AddHours(9));
                Ejecutar("INSERT INTO TBL_ENFERMEDAD (CONSULTAID, PACIENTEID, CIEID, FECHADEDIAGNOSTICO) VALUES (@P0, @P1, @P2, CURRENT_DATE)", consultaId, pacienteId, cie);
            }

            // The grid and view are linked both ways before the table creator fills them.
            var grid = new GridControl();
            var view = new GridView();
            grid.MainView = view;
            view.GridControl = grid;
            new EnfermedadesMasComunesTableCreator().Get(new GridRequest(medicoId, DateTime.Today.AddYears(-1), DateTime.Today, grid, view));

            // The creator sets grid.DataSource to a sequence of EnfermedadComun, which is cast
            // back here to read the rows.
            var filas = ((IEnumerable<EnfermedadComun>)grid.DataSource).ToList();
            Assert.Equal(new[] { gripe, otitis }, filas.Select(x => x.Enfermedad));
            Assert.Equal(new[] { 2, 1 }, filas.Select(x => x.Count));
            Assert.Equal("Cantidad", view.Columns["Count"].Caption);
        }
    }
}
