/*
 * Checks two reports against rows inserted straight into the test database with SQL. One is the
 * daily transactions report built by DevExpressReportProvider, and the other is the daily
 * management CSV written by DynamicReportService. Ejecutar is the single entry point for raw SQL:
 * it opens and closes its own connection per statement and binds values as @P0, @P1 and so on, in
 * order. The inserts use RETURNING, so new ids come back through ExecuteScalar and chain into the
 * next insert.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using FirebirdSql.Data.FirebirdClient;
using RENTENOR.Data;
using RENTENOR.Interface.Reports;
using RENTENOR.Interface.Services.Models;
using RENTENOR.Interface.Services.Reports.DevExpress;
using RENTENOR.Services.Models.Reports;
using RENTENOR.Services.Reports;
using Xunit;

namespace RENTENOR.Tests
{
    // El centro de reportes (los reportes de DevExpressReportService y la exportación CSV).
    public class ReportesTests
    {
        public ReportesTests()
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
                // For INSERT ... RETURNING this yields the generated key; for a plain insert the
                // scalar is null.
                return cmd.ExecuteScalar();
            }
            finally
            {
                cvs.Disconnect();
            }
        }

        private static int NuevoMedico()
        {
            var usuarioId = Ejecutar("INSERT INTO TBL_USUARIO (NOMBREDEUSUARIO, USUARIOTIPOID) VALUES ('ana.medina', 2) RETURNING USUARIOID");
            // The user id returned by the first insert is bound as @P0 in the doctor insert.
            return Convert.ToInt32(Ejecutar("INSERT INTO TBL_MEDICO (USUARIOID, NOMBRE, APELLIDO) VALUES (@P0, 'Ana', 'Medina') RETURNING MEDICOID", usuarioId));
        }

        private static int NuevoPaciente(int medicoId, string expedienteNo)
        {
            return Convert.ToInt32(Ejecutar("INSERT INTO TBL_PACIENTE (EXPEDIENTENO, NOMBRE, APELLIDO, SEGUNDOAPELLIDO, MEDICOID) VALUES (@P0, 'Carmen', 'Rivas', 'Soto', @P1) RETURNING PACIENTEID", expedienteNo, medicoId));
        }

        private static void NuevoMovimiento(int pacienteId, DateTime fecha, decimal debito, decimal credito)
        {
            // Both debit and credit are written, one of them zero, with concept 1 and no payment
            // form.
            Ejecutar("INSERT INTO TBL_LEDGER (PACIENTEID, CONCEPTOID, FORMAPAGOID, FECHA, DEBITO, CREDITO) VALUES (@P0, 1, NULL, @P1, @P2, @P3)", pacienteId, fecha, debito, credito);
        }

        [Fact]
        public void TransaccionesPorDiaListaLosMovimientosDeLosPacientesDelMedicoEnElPeriodo()
        {
            var medicoId = NuevoMedico();
            var pacienteId = NuevoPaciente(medicoId, "T-" + medicoId);
            // Only the first two of these four movements fall in the period and belong to this
            // doctor. One is ten days old, and one belongs to a second doctor's patient.
            NuevoMovimiento(pacienteId, DateTime.Today.AddHours(9), 150m, 0m);
            NuevoMovimiento(pacienteId, DateTime.Today.AddDays(-1).AddHours(12), 0m, 40m);
            NuevoMovimiento(pacienteId, DateTime.Today.AddDays(-10), 99m, 0m);
            NuevoMovimiento(NuevoPaciente(NuevoMedico(), "O-" + medicoId), DateTime.Today, 70m, 0m);

            // The period runs from yesterday to today at midnight, yet today's 09:00 movement must
            // be listed, so the end date covers the whole day.
            var request = new ReportRequest(17, 1, medicoId, DateTime.Today.AddDays(-1), DateTime.Today);
            var reporte = new DevExpressReportProvider().Create(request);

            Assert.IsType<TransaccionesPorDia>(reporte);
            // Sorting by credit puts the 150 charge (credit 0) first and the 40 payment second.
            var filas = ((IEnumerable<TransaccionesPorDiaModel>)reporte.DataSource).OrderBy(x => x.Credito).ToList();
            Assert.Equal(2, filas.Count);
            Assert.All(filas, x => Assert.Equal("T-" + medicoId, x.ExpedienteNo));
            Assert.Equal(150m, filas[0].Debito);
            // Concept 1 must show up as Consulta.
            Assert.Equal("Consulta", filas[0].Concepto);
            Assert.Equal(40m, filas[1].Credito);
        }

        [Fact]
        public void GestionDiariaEscribeElCsvConElSeparadorDeLaCultura()
        {
            var medicoId = NuevoMedico();
            var pacienteId = NuevoPaciente(medicoId, "G-" + medicoId);
            Ejecutar("INSERT INTO TBL_CONSULTA (MEDICOID, PACIENTEID, FECHADECONSULTA, DIAGNOSTICO) VALUES (@P0, @P1, @P2, 'Faringitis; aguda') RETURNING CONSULTAID", medicoId, pacienteId, DateTime.Today.AddHours(9));

            var carpeta = Path.Combine(Path.GetTempPath(), "reportes-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(carpeta);
            var cultura = Thread.CurrentThread.CurrentCulture;
            // de-DE uses a semicolon as its list separator, and the CSV must use it too.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                IReportService servicio = new DynamicReportService(1);
                string archivo = null;
                // BeforeOutput redirects the file into the temporary folder, and AfterOutput hands
                // back the path actually written.
                servicio.BeforeOutput += (s, e) => e.OutputPath = Path.Combine(carpeta, e.FileName);
                servicio.AfterOutput += (s, e) => archivo = e.OutputFile;

                servicio.RunReport(new RunReportRequest(100, 1, medicoId) { StartDate = DateTime.Today, EndDate = DateTime.Today });

                Assert.StartsWith("ReportedeGestiónDiaria_", Path.GetFileName(archivo));
                Assert.EndsWith(".csv", archivo);
                var lineas = File.ReadAllLines(archivo);
                // The header must start with these three columns and have ten in all.
                Assert.Equal("CONSULTAID;EXPEDIENTENO;FECHA", string.Join(";", lineas[0].Split(';').Take(3)));
                Assert.Equal(10, lineas[0].Split(';').Length);
                Assert.Contains(lineas.Skip(1), x => x.Contains(";G-" + medicoId + ";") && x.Contains("Faringitis"));
                // The diagnosis contains a semicolon, yet its row must still split into ten
                // fields, like the header.
                Assert.Equal(10, lineas.Single(x => x.Contains(";G-" + medicoId + ";")).Split(';').Length);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = cultura;
                // Deleting the folder recursively also removes the CSV inside it.
                Directory.Delete(carpeta, true);
            }
        }
    }
}
