/*
 * Tests the data providers directly against the Firebird database. It covers the typed report
 * dataset, the Basic-version patient limit with its license check, drug records and their per-user
 * name lists, and ideal-weight rows. It also covers lab categories and lists, appointments written
 * through an adapter, the tag and comment lists, and running an encrypted update script. Most
 * tests make their rows unique with a GUID suffix or fresh generator IDs so that repeated runs
 * over one database do not collide.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using FirebirdSql.Data.FirebirdClient;
using RENTENOR.Core.Entities;
using RENTENOR.Data;
using RENTENOR.Data.DataProvider;
using Xunit;
using Enums = RENTENOR.Core.Enums;

namespace RENTENOR.Tests
{
    // La parte de datos (004): el ds_reporte tipado y los proveedores.
    public class DatosTests
    {
        public DatosTests()
        {
            BaseDeDatos.Preparar();
        }

        /// <summary>
        /// Advances both generators and inserts the doctor with those IDs, returning the doctor ID
        /// and handing back the user ID for per-user queries.
        /// </summary>
        private static int NuevoMedico(out int usuarioId)
        {
            var cvs = new CvSecurity();
            cvs.Connect(CvSecurity.Database.MiConsultorio);
            try
            {
                usuarioId = Convert.ToInt32(new FbCommand("SELECT GEN_ID(TBL_USUARIO_ID_GEN, 1) FROM rdb$database", cvs.Connection).ExecuteScalar());
                var medicoId = Convert.ToInt32(new FbCommand("SELECT GEN_ID(TBL_MEDICO_ID_GEN, 1) FROM rdb$database", cvs.Connection).ExecuteScalar());
                var insert = new FbCommand("INSERT INTO TBL_MEDICO (MEDICOID, USUARIOID, NOMBRE) VALUES (@M, @U, 'Medico de prueba')", cvs.Connection);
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

        [Fact]
        public void ReporteIncapacidadDaFilasTipadasLigadas()
        {
            var paciente = new PacienteDataProvider().Add(new Paciente { Nombre = "Rosa", Apellido = "Diaz", MedicoId = 1 });
            var incapacidades = new IncapacidadDataProvider();
            // Add returns the stored entity with its ID; the other fields are set afterward and
            // written with Save.
            var incapacidad = incapacidades.Add(new Incapacidad { PacienteId = paciente.Id });
            incapacidad.MedicoId = 1;
            incapacidad.Folio = "REP-" + paciente.Id;
            incapacidad.FechaInicial = new DateTime(2026, 1, 5);
            incapacidad.FechaFinal = new DateTime(2026, 1, 9);
            incapacidades.Save(incapacidad);

            var ds = new ReporteDataProvider().ReporteIncapacidad(paciente.Id);

            // RP_PACIENTE must hold exactly this patient, with NOMBREAPELLIDOS being the first and
            // last name joined by one space.
            var fila = Assert.Single(ds.RP_PACIENTE.Cast<Data.DataSets.ds_reporte.RP_PACIENTERow>());
            Assert.Equal(paciente.Id, fila.PACIENTEID);
            Assert.Equal("Rosa", fila.NOMBRE);
            Assert.Equal("Rosa Diaz", fila.NOMBREAPELLIDOS);
            // The child row is reached through the typed relation, and Assert.Same checks that its
            // parent accessor returns the very same row object.
            var hija = Assert.Single(fila.GetRP_PACIENTE_INCAPACIDADRows());
            Assert.Equal("REP-" + paciente.Id, hija.FOLIO);
            Assert.Equal(new DateTime(2026, 1, 9), hija.FECHAFINAL.Date);
            Assert.Same(fila, hija.RP_PACIENTERow);
        }

        [Fact]
        public void VersionBasicaPideActivacionAlLlegarAlLimiteDeExpedientes()
        {
            var pacientes = new PacienteDataProvider();
            var proveedor = new ActivacionDataProvider();
            var agregados = new List<Paciente>();
            try
            {
                int expedientes;
                // Adds patients until the total is one under the Basic limit; if the database
                // already holds more, the loop and the next block are skipped. Example: with a
                // limit of 5 and 2 existing, two are added to reach 4.
                while (pacientes.GetTotalNoOfExpedientes() < CvSecurity.PacientesPermitidos - 1)
                {
                    agregados.Add(pacientes.Add(new Paciente { Nombre = "Basica", Apellido = "Limite", MedicoId = 1 }));
                }
                // One under the limit must not need activation and must report that count; one
                // more patient then brings the total to the limit.
                if (pacientes.GetTotalNoOfExpedientes() == CvSecurity.PacientesPermitidos - 1)
                {
                    Assert.False(proveedor.NeedsActivation(out expedientes));
                    Assert.Equal(CvSecurity.PacientesPermitidos - 1, expedientes);
                    agregados.Add(pacientes.Add(new Paciente { Nombre = "Basica", Apellido = "Limite", MedicoId = 1 }));
                }

                // La licencia no valida ninguna llave: el limite de la version Basica sigue en vigor.
                proveedor.Activacion.LicenseKey = "CUALQUIER-LLAVE";
                // After validating this key IsValid stays false, so NeedsActivation must now be
                // true with at least the limit counted.
                proveedor.ValidateLicense();
                Assert.False(proveedor.IsValid());
                Assert.True(proveedor.NeedsActivation(out expedientes));
                Assert.True(expedientes >= CvSecurity.PacientesPermitidos);
            }
            finally
            {
                // Removes only the patients this test added, so the total it depends on returns to
                // its earlier value.
                foreach (var paciente in agregados)
                {
                    pacientes.Remove(paciente);
                }
            }
        }

        [Fact]
        public void DrogaSeGuardaYSoloApareceEnLasListasDelUsuarioQueVeAlPaciente()
        {
            int usuarioId, otroUsuarioId;
            var medicoId = NuevoMedico(out usuarioId);
            NuevoMedico(out otroUsuarioId);
            var paciente = new PacienteDataProvider().Add(new Paciente { Nombre = "Luis", Apellido = "Mora", MedicoId = medicoId });
            var proveedor = new DrugDataProvider();
            var nombre = "Droga " + Guid.NewGuid().ToString("N").Substring(0, 8);

            // EndDate is Functions.DefaultDate parsed as a date, which IsDefaultDate must still
            // recognize after the round trip.
            var droga = proveedor.Add(new Drug { PacienteId = paciente.Id, Name = nombre, Category = "Estimulante", StartDate = new DateTime(2020, 2, 1), EndDate = DateTime.Parse(Functions.DefaultDate) });

            var leida = Assert.Single(proveedor.GetByPacienteId(paciente.Id));
            Assert.Equal(droga.Id, leida.Id);
            Assert.Equal(new DateTime(2020, 2, 1), leida.StartDate.Date);
            Assert.True(Functions.IsDefaultDate(leida.EndDate));
            // The patient belongs to the first doctor, so the name appears in usuarioId's list and
            // not in the second user's.
            Assert.Contains(nombre, Nombres(proveedor.GetUsedDrugNamesByUserId(usuarioId)));
            Assert.DoesNotContain(nombre, Nombres(proveedor.GetUsedDrugNamesByUserId(otroUsuarioId)));

            proveedor.Remove(leida);
            Assert.Empty(proveedor.GetByPacienteId(paciente.Id));
        }

        private static IEnumerable<string> Nombres(DataSet ds)
        {
            // Reads the first column of the first table as strings.
            return ds.Tables[0].Rows.Cast<DataRow>().Select(r => r[0].ToString());
        }

        [Fact]
        public void PesoIdealSinRenglonTieneIdCeroYDespuesDeAgregarloSeEncuentra()
        {
            var proveedor = new PesoIdealDataProvider();
            // With no matching row, Get returns an object whose Id is 0 rather than null; Get
            // takes the height as a string, while GetAllTallas takes a decimal.
            Assert.Equal(0, proveedor.Get("1.97", "F", "GRANDE").Id);

            var agregado = proveedor.Add(new PesoIdeal { Altura = 1.97m, Genero = "F", Talla = "GRANDE", Minimo = 70.5m, Maximo = 80m });

            var leido = proveedor.Get("1.97", "F", "GRANDE");
            Assert.Equal(agregado.Id, leido.Id);
            Assert.Equal(70.5m, leido.Minimo);
            // GetAllTallas filters by height and gender, so the new row appears for "F" and not
            // for "M".
            Assert.Contains(proveedor.GetAllTallas(1.97m, "F"), p => p.Id == agregado.Id);
            Assert.DoesNotContain(proveedor.GetAllTallas(1.97m, "M"), p => p.Id == agregado.Id);
        }

        [Fact]
        public void CategoriaYListaDeLaboratorioSeAgreganYSeLeen()
        {
            var nombre = "Categoria " + Guid.NewGuid().ToString("N").Substring(0, 8);

            var categoria = new LaboratorioCategoriaDataProvider().Add(new LaboratorioCategoria { Categoria = nombre });

            Assert.True(categoria.Id > 0);
            Assert.Equal(nombre, new LaboratorioCategoriaDataProvider().Get(categoria.Id).Categoria);

            var lista = new LaboratorioListaDataProvider().Add(new LaboratorioLista { Categoria = categoria, Laboratorio = new Laboratorio { Id = 1 } });
            // Reading the list row back must give the same category ID it was added with.
            Assert.Equal(categoria.Id, new LaboratorioListaDataProvider().Get(lista.Id).Categoria.Id);
        }

        [Fact]
        public void AgendaGuardaCitasPorSuAdaptadorYCargaSoloLasDentroDelCorte()
        {
            int usuarioId;
            NuevoMedico(out usuarioId);
            var medico = new Medico { Id = usuarioId };
            var proveedor = new AgendaDataProvider();

            // For this new user the adapter's dataset starts empty; rows added to its table are
            // written to the database by Adapter.Update.
            var cargadas = proveedor.LoadAppointmentsAdapter(medico, null, usuarioId, 30);
            var tabla = cargadas.DataSet.Tables["dt_tbl_appointment"];
            Assert.Empty(tabla.Rows);
            // Values go by position in the table's column order. One appointment is two days back
            // and one forty days back, so with the cutoff of 30 only "Reciente" should load.
            tabla.Rows.Add(null, usuarioId, null, "Reciente", "", "", DateTime.Today.AddDays(-2), DateTime.Today.AddDays(-2).AddHours(1));
            tabla.Rows.Add(null, usuarioId, null, "Antigua", "", "", DateTime.Today.AddDays(-40), DateTime.Today.AddDays(-40).AddHours(1));
            cargadas.Adapter.Update(cargadas.DataSet, "dt_tbl_appointment");

            var citas = proveedor.LoadAppointmentsDataSet(medico, null, usuarioId, 30).Tables["dt_tbl_appointment"].Rows.Cast<DataRow>().ToList();

            var cita = Assert.Single(citas);
            Assert.Equal("Reciente", cita["SUBJECT"]);
            // GetAppointments applies no cutoff here: both rows for this user come back.
            Assert.Equal(2, proveedor.GetAppointments().dt_tbl_appointment.Rows.Cast<DataRow>().Count(r => (int)r["USUARIOID"] == usuarioId));
        }

        [Fact]
        public void EtiquetasYComentariosSeGuardanEnListasSeparadas()
        {
            var proveedor = ListadoDataProvider.Instance;
            var texto = "Etiqueta " + Guid.NewGuid().ToString("N").Substring(0, 8);

            proveedor.Add(Enums.Listado.ETIQUETAS, texto);

            Assert.Contains(texto, Descripciones(proveedor.GetListado(Enums.Listado.ETIQUETAS)));
            // The same text must appear in ETIQUETAS and not in COMENTARIOS, which shows that each
            // enum value reads its own list.
            Assert.DoesNotContain(texto, Descripciones(proveedor.GetListado(Enums.Listado.COMENTARIOS)));
        }

        private static IEnumerable<string> Descripciones(DataSet ds)
        {
            // Reads the DESCRIPCION column of the table named "TABLE" as strings.
            return ds.Tables["TABLE"].Rows.Cast<DataRow>().Select(r => r["DESCRIPCION"].ToString());
        }

        [Fact]
        public void ActualizacionEjecutaElScriptCifrado()
        {
            // A random uppercase table name keeps reruns from clashing with a table already
            // created; the temp folder is named after it.
            var tabla = "TMP_ACT_" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            var carpeta = System.IO.Path.Combine(System.IO.Path.GetTempPath(), tabla);
            System.IO.Directory.CreateDirectory(carpeta);
            var script = System.IO.Path.Combine(carpeta, "9999.sql");
            // The script holds a CREATE spread over two lines followed by an INSERT, each ending
            // with a semicolon and CRLF.
            System.IO.File.WriteAllText(script, "CREATE TABLE " + tabla + " (ID INTEGER,\r\n TEXTO VARCHAR(20));\r\nINSERT INTO " + tabla + " (ID, TEXTO) VALUES (1, 'uno');\r\n");
            // EncryptFile returns the path of the encrypted file; the plaintext is deleted so that
            // only the encrypted copy is left for PerformUpdate to run.
            var cifrado = new Data.Classes.FileEncryption().EncryptFile(script);
            System.IO.File.Delete(script);

            Assert.True(new UpdateSqlDataProvider().PerformUpdate(cifrado));

            var cvs = new CvSecurity();
            cvs.Connect(CvSecurity.Database.MiConsultorio);
            try
            {
                // The row can be read only if both statements in the script ran.
                Assert.Equal("uno", new FbCommand("SELECT TEXTO FROM " + tabla + " WHERE ID = 1", cvs.Connection).ExecuteScalar());
            }
            finally
            {
                cvs.Disconnect();
            }
        }
    }

}
