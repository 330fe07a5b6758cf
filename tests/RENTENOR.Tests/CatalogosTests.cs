/*
 * Checks a new consultation against the catalog rows that come with the schema, driving the real
 * consultation controls the way a user would. Each test prepares the database, creates a doctor
 * with direct Firebird SQL, creates a patient through PacienteService and opens a consultation
 * with CreateConsulta. The diseases tab then searches for and adds a CIE entry, and the parameters
 * tab computes the ideal weight from the height. The consultation is read back to check both
 * results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using RENTENOR.Core.Entities;
using RENTENOR.Data;
using RENTENOR.Interface.Controls.Consultas;
using RENTENOR.Services;
using DevExpress.XtraEditors;
using Xunit;

namespace RENTENOR.Tests
{
    // Los catalogos que ninguna pantalla llena (CIE, peso ideal, ...) vienen con filas en el esquema.
    public class CatalogosTests
    {
        private readonly ConsultaBasicaService _consultaBasicaService = new ConsultaBasicaService();

        public CatalogosTests()
        {
            BaseDeDatos.Preparar();
        }

        private static int NuevoMedico()
        {
            // Takes the next values of the user and doctor generators and inserts the doctor row
            // with them, so each call yields a distinct doctor; the connection is closed in
            // finally even if a command throws.
            var cvs = new CvSecurity();
            cvs.Connect(CvSecurity.Database.MiConsultorio);
            try
            {
                var usuarioId = Convert.ToInt32(new FbCommand("SELECT GEN_ID(TBL_USUARIO_ID_GEN, 1) FROM rdb$database", cvs.Connection).ExecuteScalar());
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

        private static T Campo<T>(Control control, string nombre) where T : Control
        {
            // Find searches every nested child, and Single throws when the name matches zero or
            // several controls, so a renamed or duplicated field fails the test.
            return (T)control.Controls.Find(nombre, true).Single();
        }

        [Fact]
        public void ConsultaDeUnaBaseNuevaGuardaUnDiagnosticoCieYCalculaElPesoIdeal()
        {
            var medicoId = NuevoMedico();
            var paciente = new Paciente { Nombre = "Luis", Apellido = "Soto", Genero = "M", MedicoId = medicoId };
            var pacienteService = new PacienteService();
            pacienteService.Save(paciente);
            var consulta = _consultaBasicaService.Get(pacienteService.CreateConsulta(medicoId, paciente.Id));

            // Pestaña "Enfermedades - CIE": buscar, elegir lo que ofrece el catálogo y agregar.
            var enfermedades = new CtrlConsultaEnfermedadLista();
            enfermedades.LoadControl(consulta);
            Campo<Control>(enfermedades, "txtEdit_Buscar").Text = "Hipertensión";
            Campo<Button>(enfermedades, "btn_Buscar").PerformClick();
            var cie = Campo<LookUpEdit>(enfermedades, "lue_Cie");
            // Single asserts that the search returned exactly one catalog entry; its CieId becomes
            // the lookup's selected value, as a user pick would.
            cie.EditValue = Assert.Single((IEnumerable<Cie>)cie.Properties.DataSource).CieId;
            Campo<Button>(enfermedades, "btn_Agregar").PerformClick();

            // Pestaña "Parametros": "Calcular Peso Ideal" con la talla en metros, y "Guardar".
            var parametros = new CtrlConsultaParametros();
            parametros.LoadControl(consulta);
            Campo<Control>(parametros, "txtEdit_Talla").Text = "1.75";
            Campo<Button>(parametros, "btn_PesoIdeal").PerformClick();
            // SaveParametros returns the consultation with the tab's values applied, and only then
            // does the service persist it.
            _consultaBasicaService.Save(parametros.SaveParametros(consulta));

            // Reading a new copy makes the asserts check stored values; the expected 69.7 is the
            // midpoint of the commented range, (67.0 + 72.4) / 2.
            var leida = _consultaBasicaService.Get(consulta.Id);
            var enfermedad = Assert.Single(leida.Enfermedades);
            Assert.Equal("I10", enfermedad.Cie.Codigo);
            Assert.StartsWith("Enfermedades del sistema circulatorio", enfermedad.CieCategoria.Categoria);
            // Hombre de 1.75 m, complexion mediana: 67.0 - 72.4 kg.
            Assert.Equal(69.7m, leida.PesoIdeal);
        }
    }
}
