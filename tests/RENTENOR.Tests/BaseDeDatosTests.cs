/*
 * Runs the data providers directly against the shared database: a connection check, a patient
 * round trip, a consultation's life through its list procedures, and a listado entry. Each test
 * creates its own rows and finds them by their new Id or by random text. Rows left by other tests
 * do not change the results.
 */
using System;
using System.Data;
using System.Linq;
using RENTENOR.Core.Entities;
using RENTENOR.Data;
using RENTENOR.Data.DataProvider;
using Xunit;
using Enums = RENTENOR.Core.Enums;

namespace RENTENOR.Tests
{
    // Los proveedores reales contra una base creada con el esquema que se distribuye.
    public class BaseDeDatosTests
    {
        public BaseDeDatosTests()
        {
            // Builds the database on the first call of the run; later calls return at once.
            BaseDeDatos.Preparar();
        }

        [Fact]
        public void ConexionDeLaCarpetaDeLaAplicacion()
        {
            // Passes only if the database file and configuration are found in the assembly folder
            // that BaseDeDatos filled.
            Assert.True(new CvSecurity().TestConnection());
        }

        [Fact]
        public void PacienteSeAgregaGuardaYLee()
        {
            var proveedor = new PacienteDataProvider();

            // Add returns the patient with the Id the database assigned, which the next assertions
            // check.
            var paciente = proveedor.Add(new Paciente { Nombre = "Maria", Apellido = "Lopez", MedicoId = 1 });

            Assert.True(paciente.Id > 0);
            // El trigger de TBL_PACIENTE crea su historia basica con los valores por omision.
            Assert.True(paciente.HistoriaBasica.Id > 0);

            paciente.SegundoApellido = "Garcia";
            paciente.Ciudad = "Puebla";
            paciente.Genero = "F";
            paciente.FechaDeNacimiento = new DateTime(1980, 5, 17);
            // The accented text checks that characters survive the UTF8 connection to the WIN1252
            // database.
            paciente.Notas = "Acentos: José Núñez";
            proveedor.Save(paciente);

            // A fresh read from the database, not the object that was saved.
            var leido = proveedor.Get(paciente.Id);

            Assert.Equal("Maria", leido.Nombre);
            Assert.Equal("Garcia", leido.SegundoApellido);
            Assert.Equal("Puebla", leido.Ciudad);
            Assert.Equal("F", leido.Genero);
            // Only the date part is compared.
            Assert.Equal(new DateTime(1980, 5, 17), leido.FechaDeNacimiento.Date);
            Assert.Equal(paciente.Notas, leido.Notas);
            // The same HistoriaBasica Id shows Save kept the trigger-created history rather than
            // making another.
            Assert.Equal(paciente.HistoriaBasica.Id, leido.HistoriaBasica.Id);
        }

        [Fact]
        public void ConsultaSeCreaYSeListaPorSusProcedimientos()
        {
            var paciente = new PacienteDataProvider().Add(new Paciente { Nombre = "Juan", Apellido = "Perez", MedicoId = 1 });
            var proveedor = new ConsultaDataProvider();

            var consulta = proveedor.Add(new Consulta { PacienteId = paciente.Id, MedicoId = 1 });
            Assert.True(consulta.Id > 0);

            consulta.FechaDeConsulta = new DateTime(2026, 3, 2, 10, 30, 0);
            consulta.MotivoConsulta = "Dolor de cabeza";
            consulta.Diagnostico = "Migraña";
            // The decimal checks that the fractional weight is kept, read back below through Get.
            consulta.Peso = 72.5m;
            proveedor.Save(consulta);

            // A third argument of 0 lists current consultations and 1 lists deleted ones, as the
            // calls after Remove show.
            var filas = proveedor.GetConsultaList(paciente.Id, 0, 0).dt_tbl_consulta_search.Rows.Cast<DataRow>().ToList();

            // Single holds because the patient is new and has this one consultation.
            var fila = Assert.Single(filas);
            Assert.Equal(consulta.Id, Convert.ToInt32(fila["CONSULTAID"]));
            Assert.Equal("Dolor de cabeza", fila["MOTIVOCONSULTA"].ToString());
            Assert.Equal("Migraña", fila["DIAGNOSTICO"].ToString());
            Assert.Equal(72.5m, proveedor.Get(consulta.Id).Peso);

            // Una consulta borrada sale de la lista de las vigentes y entra en la de borradas.
            proveedor.Remove(consulta);
            Assert.Empty(proveedor.GetConsultaList(paciente.Id, 0, 0).dt_tbl_consulta_search.Rows);
            Assert.Single(proveedor.GetConsultaList(paciente.Id, 0, 1).dt_tbl_consulta_search.Rows);
        }

        [Fact]
        public void ListadoSeAgregaYSeLee()
        {
            var proveedor = ListadoDataProvider.Instance;
            // The random suffix lets Single find exactly this row among entries left by other
            // tests or runs.
            var texto = "Empresa " + Guid.NewGuid().ToString("N").Substring(0, 8);

            proveedor.Add(Enums.Listado.Empresa, texto);

            // The provider returns the rows in a table named "TABLE".
            var fila = proveedor.GetListado(Enums.Listado.Empresa).Tables["TABLE"].Rows.Cast<DataRow>()
                .Single(r => r["DESCRIPCION"].ToString() == texto);
            // El trigger de LK_EMPRESA le da la llave que el INSERT no escribe.
            Assert.True(Convert.ToInt32(fila["ID"]) > 0);
        }
    }
}
