/*
 * Tests ListadoService directly: adding, renaming and deleting a city, and that payment methods
 * cannot be deleted. Buscar re-reads the whole list each time, so each check sees what the
 * database holds at that moment.
 */
using System;
using System.Data;
using System.Linq;
using RENTENOR.Core.Enums;
using RENTENOR.Services;
using Xunit;

namespace RENTENOR.Tests
{
    // Los listados (Herramientas › Administrar Listados) sobre ListadoService.
    public class ListadoTests
    {
        /// <summary>
        /// Each test instance gets its own service, created before the constructor prepares the
        /// database.
        /// </summary>
        private readonly ListadoService _listadoService = new ListadoService();

        public ListadoTests()
        {
            BaseDeDatos.Preparar();
        }

        /// <summary>
        /// Matches the exact description in the "TABLE" table and returns null when absent, which
        /// the assertions use to prove a rename or delete.
        /// </summary>
        private DataRow Buscar(Listado listado, string descripcion)
        {
            return _listadoService.GetListado(listado).Tables["TABLE"].Rows.Cast<DataRow>()
                .FirstOrDefault(row => row["DESCRIPCION"].ToString() == descripcion);
        }

        [Fact]
        public void CiudadSeAgregaSeRenombraYSeElimina()
        {
            var ciudad = "Ciudad " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var renombrada = ciudad + " Nueva";

            _listadoService.Add(Listado.Ciudad, ciudad);
            var fila = Buscar(Listado.Ciudad, ciudad);
            Assert.NotNull(fila);
            var id = Convert.ToInt32(fila["ID"]);

            // Renaming keeps the row's id: the old description disappears and the new one has the
            // same ID.
            _listadoService.Save(Listado.Ciudad, id, renombrada);
            Assert.Null(Buscar(Listado.Ciudad, ciudad));
            Assert.Equal(id, Convert.ToInt32(Buscar(Listado.Ciudad, renombrada)["ID"]));

            Assert.True(_listadoService.CanBeDeleted(Listado.Ciudad));
            _listadoService.Delete(Listado.Ciudad, id);
            Assert.Null(Buscar(Listado.Ciudad, renombrada));
        }

        [Fact]
        public void FormasDePagoNoSePuedenEliminar()
        {
            // Payment methods are a list whose entries CanBeDeleted refuses.
            Assert.False(_listadoService.CanBeDeleted(Listado.FormaDePago));
        }
    }
}
