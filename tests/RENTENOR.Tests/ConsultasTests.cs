/*
 * Tests the consultation tabs, the prescription editor and the consultation summary report against
 * the Firebird database. ConsultaGuardada builds each test's data: it reserves doctor and user
 * IDs, inserts the doctor, and adds a patient plus a uniquely named medication and lab study. It
 * then upserts one CIE row, fills every tab control and saves them. Each test takes a fresh saved
 * consultation from it and either reads it back, opens prescriptions through RecetaManager, or
 * merges report datasets and checks the summary's bindings. Editor forms are closed in finally so
 * later lookups in Application.OpenForms find only their own.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using RENTENOR.Core.Entities;
using RENTENOR.Data;
using RENTENOR.Data.DataProvider;
using RENTENOR.Data.DataSets;
using RENTENOR.Interface.Controls.Consultas;
using RENTENOR.Interface.Reports;
using RENTENOR.Interface.Services.Receta;
using RENTENOR.Services;
using DevExpress.XtraReports.UI;
using Xunit;

namespace RENTENOR.Tests
{
    // La consulta (sus pestañas), la receta y el resumen de la consulta.
    public class ConsultasTests
    {
        private readonly ConsultaBasicaService _consultaBasicaService = new ConsultaBasicaService();

        public ConsultasTests()
        {
            BaseDeDatos.Preparar();
        }

        private static void Ejecutar(string sql, params object[] valores)
        {
            var cvs = new CvSecurity();
            cvs.Connect(CvSecurity.Database.MiConsultorio);
            try
            {
                var cmd = new FbCommand(sql, cvs.Connection);
                for (int i = 0; i < valores.Length; i++)
                    cmd.Parameters.AddWithValue("@P" + i, valores[i]);
                cmd.ExecuteNonQuery();
            }
            finally
            {
                cvs.Disconnect();
            }
        }

        /// <summary>
        /// Only advances the user and doctor generators and returns the IDs; no row is written
        /// here, so the caller inserts the doctor itself, as ConsultaGuardada does next.
        /// </summary>
        private static int NuevoMedico(out int usuarioId)
        {
            var cvs = new CvSecurity();
            cvs.Connect(CvSecurity.Database.MiConsultorio);
            try
            {
                usuarioId = Convert.ToInt32(new FbCommand("SELECT GEN_ID(TBL_USUARIO_ID_GEN, 1) FROM rdb$database", cvs.Connection).ExecuteScalar());
                return Convert.ToInt32(new FbCommand("SELECT GEN_ID(TBL_MEDICO_ID_GEN, 1) FROM rdb$database", cvs.Connection).ExecuteScalar());
            }
            finally
            {
                cvs.Disconnect();
            }
        }

        private static T Campo<T>(Control control, string nombre) where T : Control
        {
            // Recursive search by name; Single throws if the control is missing or the name is
            // duplicated.
            return (T)control.Controls.Find(nombre, true).Single();
        }

        // Una consulta nueva de un paciente nuevo, con sus pestañas llenadas y guardadas como lo hace
        // "Guadar" de FrmConsultaBasica.
        private Consulta ConsultaGuardada(out int usuarioId, out string codigoCie)
        {
            var medicoId = NuevoMedico(out usuarioId);
            Ejecutar("INSERT INTO TBL_MEDICO (MEDICOID, USUARIOID, NOMBRE, APELLIDO) VALUES (@P0, @P1, 'Ana', 'Medina')", medicoId, usuarioId);
            var paciente = new PacienteDataProvider().Add(new Paciente { Nombre = "Carmen", Apellido = "Rivas", MedicoId = medicoId });

            // Six hex characters from a new GUID keep the medication and lab names distinct across
            // runs; the asserts check only their fixed prefixes.
            var sufijo = Guid.NewGuid().ToString("N").Substring(0, 6);
            var medicamento = new MedicamentoDataProvider().Add(new Medicamento { MedicamentoNombre = "Paracetamol " + sufijo, Presentacion = "Tabletas", DosisRecomendada = "1 cada 8 horas", NombreComercial = "" });
            var laboratorio = new LaboratorioDataProvider().Add(new Laboratorio { Descripcion = "Biometria " + sufijo, Notas = "" });
            // El catalogo CIE se lee una vez por proceso (CachedCieService): todas las pruebas usan la misma clave.
            codigoCie = "J02.9";
            // UPDATE OR INSERT ... MATCHING (CIEID) makes the row exist under the same key on
            // every run without a duplicate-key failure; CIEID and CODIGO both take codigoCie.
            Ejecutar("UPDATE OR INSERT INTO LK_CIE (CIEID, CIE, CODIGO, CATEGORIAID) VALUES (@P0, 'Faringitis aguda', @P0, '') MATCHING (CIEID)", codigoCie);

            var consultaId = new PacienteService().CreateConsulta(medicoId, paciente.Id);
            var consulta = _consultaBasicaService.Get(consultaId);

            var interrogatorio = new CtrlConsultaInterrogatorio();
            interrogatorio.LoadControl(consulta);
            Campo<Control>(interrogatorio, "memoEdit_MotivoConsulta").Text = "Dolor de garganta";

            var parametros = new CtrlConsultaParametros();
            parametros.LoadControl(consulta);
            Campo<Control>(parametros, "txtEdit_Peso").Text = "70.5";
            Campo<Control>(parametros, "txtEdit_Temperatura").Text = "38.2";

            var evaluacion = new CtrlConsultaEvaluacion();
            evaluacion.LoadControl(consulta);
            Campo<Control>(evaluacion, "memoEdit_Terapeutica1").Text = "Reposo y liquidos";
            // The read-back test later expects the stored dose to equal this medication's
            // DosisRecomendada, "1 cada 8 horas".
            Campo<DevExpress.XtraEditors.LookUpEdit>(evaluacion, "lue_Medicamento").EditValue = medicamento.Id;
            Campo<Button>(evaluacion, "btn_AgregarMedicamento").PerformClick();

            var laboratorios = new CtrlConsultaEstudiosLaboratorio();
            laboratorios.LoadControl(consulta);
            Campo<DevExpress.XtraEditors.LookUpEdit>(laboratorios, "lue_Catalogo").EditValue = laboratorio.Id;
            Campo<Button>(laboratorios, "btn_Agregar").PerformClick();

            var enfermedades = new CtrlConsultaEnfermedadLista();
            enfermedades.LoadControl(consulta);
            Campo<Control>(enfermedades, "txtEdit_Buscar").Text = codigoCie;
            Campo<Button>(enfermedades, "btn_Buscar").PerformClick();
            // The code works as the lookup value because the row upserted above uses it as its
            // CIEID as well.
            Campo<DevExpress.XtraEditors.LookUpEdit>(enfermedades, "lue_Cie").EditValue = codigoCie;
            Campo<Button>(enfermedades, "btn_Agregar").PerformClick();

            // Each Save call returns the consultation with that tab's fields applied, and the
            // result feeds the next call; laboratories are saved by their own control, and the
            // consultation is persisted last.
            consulta = interrogatorio.SaveInterrogatorio(consulta);
            consulta = evaluacion.SaveEvaluacion(consulta);
            consulta = parametros.SaveParametros(consulta);
            laboratorios.SaveLaboratorio();
            _consultaBasicaService.Save(consulta);

            return consulta;
        }

        [Fact]
        public void ConsultaGuardadaConSusPestanasSeLeeDeNuevo()
        {
            int usuarioId;
            string codigoCie;
            var guardada = ConsultaGuardada(out usuarioId, out codigoCie);

            // A separate read, so every assert checks stored values and not the object the tabs
            // filled.
            var leida = _consultaBasicaService.Get(guardada.Id);

            Assert.Equal("Dolor de garganta", leida.MotivoConsulta);
            Assert.Equal(70.5m, leida.Peso);
            Assert.Equal(38.2m, leida.Temperatura);
            // The first therapy entry holds what memoEdit_Terapeutica1 received; Trim keeps
            // surrounding whitespace from mattering.
            Assert.Equal("Reposo y liquidos", leida.Terapeutica[0].Trim());
            Assert.StartsWith("Paracetamol", Assert.Single(leida.Medicamentos).Medicamento.MedicamentoNombre);
            Assert.Equal("1 cada 8 horas", leida.Medicamentos[0].Dosis);
            Assert.StartsWith("Biometria", Assert.Single(leida.Laboratorios).Laboratorio.Descripcion);
            Assert.Equal(codigoCie, Assert.Single(leida.Enfermedades).Cie.Codigo);
        }

        [Fact]
        public void RecetaSeArmaConLosMedicamentosSusDosisYLaTerapeutica()
        {
            int usuarioId;
            string codigoCie;
            // Reloaded from the database so the prescription is built from stored data.
            var consulta = _consultaBasicaService.Get(ConsultaGuardada(out usuarioId, out codigoCie).Id);

            new RecetaManager().Open(consulta, new Usuario { Id = usuarioId });

            // Single both finds the editor RecetaManager opened and asserts that exactly one is
            // open, which requires other tests to have closed theirs.
            var receta = Application.OpenForms.OfType<FrmRecetaEditor>().Single();
            try
            {
                var texto = Campo<RichTextBox>(receta, "richTextBox_Receta").Text;
                Assert.Contains(consulta.Medicamentos[0].Medicamento.MedicamentoNombre + " - 1 cada 8 horas", texto);
                Assert.Contains("Reposo y liquidos", texto);
                Assert.Contains("Carmen Rivas", texto);
            }
            finally
            {
                // Closing in finally keeps this editor out of OpenForms even when an assert fails.
                receta.Close();
            }
        }

        [Fact]
        public void RecetasPorSeparadoAbrenUnaRecetaPorCadaTerapeuticaEscrita()
        {
            int usuarioId;
            string codigoCie;
            var consulta = _consultaBasicaService.Get(ConsultaGuardada(out usuarioId, out codigoCie).Id);
            // With SplitRecetas on and a third therapy entry (index 2) filled, the asserts expect
            // two editors: one with the first therapy and no nebulizer text, and one with the
            // nebulizer therapy and no medication name.
            consulta.SplitRecetas = true;
            consulta.Terapeutica[2] = "Nebulizaciones por 3 dias";

            new RecetaManager().Open(consulta, new Usuario { Id = usuarioId });

            var recetas = Application.OpenForms.OfType<FrmRecetaEditor>().ToList();
            try
            {
                var textos = recetas.Select(r => Campo<RichTextBox>(r, "richTextBox_Receta").Text).ToList();
                Assert.Equal(2, textos.Count);
                Assert.Contains(textos, t => t.Contains("Reposo y liquidos") && !t.Contains("Nebulizaciones"));
                Assert.Contains(textos, t => t.Contains("Nebulizaciones por 3 dias") && !t.Contains("Paracetamol"));
            }
            finally
            {
                // Every editor opened is closed, whatever the asserts did.
                recetas.ForEach(r => r.Close());
            }
        }

        [Fact]
        public void ResumenDeLaConsultaMuestraLaFilaDeLaConsulta()
        {
            int usuarioId;
            string codigoCie;
            var consulta = ConsultaGuardada(out usuarioId, out codigoCie);

            // Como "Imprimir Resumen" de FrmConsultaBasica.
            var proveedor = new ReporteDataProvider();
            // Each provider call returns a dataset, and Merge adds its tables and rows to the
            // first, so the report gets patient, history and consultation data from one source.
            ds_reporte datos = proveedor.ReportePacientes(consulta.PacienteId, usuarioId);
            datos.Merge(proveedor.ReporteHistoriaClinica(consulta.PacienteId));
            datos.Merge(proveedor.GetConsulta(consulta.Id));

            var reporte = new ConsultaSummary(1) { DataSource = datos };

            // The report's DataMember names the table it iterates, and the saved consultation must
            // be its only row.
            DataRow fila = Assert.Single(datos.Tables[reporte.DataMember].Rows.Cast<DataRow>());
            Assert.Equal("Dolor de garganta", fila["MOTIVOCONSULTA"].ToString().Trim());

            // Cada campo que muestra el reporte existe en los datos que recibe.
            var enlaces = reporte.Bands.SelectMany(b => b.Controls.Cast<XRControl>()).SelectMany(c => c.DataBindings.Cast<XRBinding>()).ToList();
            Assert.NotEmpty(enlaces);
            foreach (XRBinding enlace in enlaces)
            {
                // Each binding's DataMember has the form "Table.Column"; checking both parts
                // catches a binding to a table or column the merged data lacks, and the member
                // name becomes the failure message.
                var partes = enlace.DataMember.Split('.');
                Assert.True(datos.Tables.Contains(partes[0]) && datos.Tables[partes[0]].Columns.Contains(partes[1]), enlace.DataMember);
            }
        }
    }
}
