/*
 * Drives grid-backed screens of the main program against the test database and checks what their
 * grids show after real operations: deleting from a list, searching assistants, attaching
 * documents, binding today's appointments and editing the drug catalogue. Each test builds the
 * control or form directly and reaches its private fields and handlers through reflection with
 * Campo and Llamar. It then asserts on the grid view, or on data read back through the services.
 * Unico adds a random suffix so the rows a test looks for never collide with rows left by other
 * tests or earlier runs.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using RENTENOR.Core.Entities;
using RENTENOR.Core.Enums;
using RENTENOR.Data.DataProvider;
using RENTENOR.Interface.Controls.Pacientes;
using RENTENOR.Interface.Controls.Shared;
using RENTENOR.Interface.Medicos;
using RENTENOR.Interface.Recepcionistas;
using RENTENOR.Manager.Controls;
using RENTENOR.Services;
using Xunit;

namespace RENTENOR.Tests
{
    // Las grillas de los listados, la busqueda de asistentes, los documentos y el vademecum.
    public class GrillasTests
    {
        /// <summary>
        /// Private instance members only; Campo and Llamar use these flags to reach designer fields
        /// and event handlers the controls do not expose.
        /// </summary>
        private const BindingFlags Privado = BindingFlags.Instance | BindingFlags.NonPublic;

        /// <summary>
        /// xUnit builds a new instance for each test method, so the database is prepared before
        /// every test.
        /// </summary>
        public GrillasTests()
        {
            BaseDeDatos.Preparar();
        }

        /// <summary>
        /// Reads a private field by name and casts it; if the name is wrong, GetField returns null
        /// and the call throws, so the test fails instead of silently skipping the check.
        /// </summary>
        private static T Campo<T>(object objeto, string nombre)
        {
            return (T) objeto.GetType().GetField(nombre, Privado).GetValue(objeto);
        }

        /// <summary>
        /// Handlers are invoked with (sender, EventArgs), as the control's own events would call
        /// them; an exception inside the method arrives wrapped in TargetInvocationException.
        /// </summary>
        private static object Llamar(object objeto, string metodo, params object[] argumentos)
        {
            return objeto.GetType().GetMethod(metodo, Privado).Invoke(objeto, argumentos);
        }

        private static string Unico(string prefijo)
        {
            // Appends the first eight hex digits of a new GUID, e.g. "Ciudad " becomes "Ciudad
            // 3f9a0c1b".
            return prefijo + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        // Contesta "Sí" al mensaje que la acción muestre.
        private static void ContestarSi(Action accion)
        {
            // Idle is raised while a modal dialog's message loop waits, so setting DialogResult to
            // Yes closes the open question and returns Yes to the code that showed it.
            EventHandler alEsperar = (s, e) =>
            {
                foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    form.DialogResult = DialogResult.Yes;
            };
            Application.Idle += alEsperar;
            try
            {
                accion();
            }
            finally
            {
                // Unhooking in finally, even when the action throws, stops this handler from
                // answering dialogs in later tests on the same thread.
                Application.Idle -= alEsperar;
            }
        }

        [Fact]
        public void EliminarElUltimoElementoDeUnListadoMuestraLaListaMasCorta()
        {
            var servicio = new ListadoService();
            // Two cities are added so the list has at least two rows, and one row still remains to
            // check after the last one is deleted.
            servicio.Add(Listado.Ciudad, Unico("Ciudad "));
            servicio.Add(Listado.Ciudad, Unico("Ciudad "));

            using (var ctrl = new CtrlEditarListado())
            {
                ctrl.LoadForm(Listado.Ciudad);
                var vista = Campo<GridView>(ctrl, "gridView_Contenido");
                var filas = vista.RowCount;
                // The last row is focused before the delete because the assertions below expect
                // the handler to remove that row; its DESCRIPCION is kept for the check.
                vista.FocusedRowHandle = filas - 1;
                var ultima = vista.GetDataRow(filas - 1)["DESCRIPCION"].ToString();

                // The delete asks for confirmation, and ContestarSi answers it so the handler
                // continues without anyone clicking.
                ContestarSi(() => Llamar(ctrl, "BtnDeleteClick", ctrl, EventArgs.Empty));

                // The count drops by exactly one, e.g. 12 rows become 11, and no remaining row
                // carries the deleted description.
                Assert.Equal(filas - 1, vista.RowCount);
                Assert.DoesNotContain(Enumerable.Range(0, vista.RowCount), i => vista.GetDataRow(i)["DESCRIPCION"].ToString() == ultima);
            }
        }

        [Fact]
        public void UnaAsistenteSeEncuentraPorSuNombre()
        {
            // The assistants belong to this newly saved doctor, so the search form lists only the
            // two added below.
            var medico = new MedicoService().Save(new Medico { Nombre = "Marta", Apellido = "Grillas", NombreDeUsuario = Unico("med"), Contrasena = "clave123", UsuarioTipo = UsuarioTipo.Medico, Status = 1, ConsultorioId = 1 });
            var nombre = Unico("Rosa");
            int recepcionistaId;
            using (var agregar = new FrmRecepcionistaAgregar(medico))
            {
                // A second assistant with a different name makes the search filter, rather than
                // trivially return the only row.
                agregar.AgregarNueva("Ines", "Primera", Unico("asis"), "clave123", "clave123");
                recepcionistaId = agregar.AgregarNueva(nombre, "Segunda", Unico("asis"), "clave123", "clave123");
            }

            using (var form = new FrmBuscarRecepcionista(medico))
            {
                // Dropping the first two characters checks that the filter matches inside the
                // text, e.g. "Rosa3f9a0c1b" is searched as "sa3f9a0c1b".
                Campo<TextEdit>(form, "txt_Buscar").Text = nombre.Substring(2);

                // Exactly one record stays visible, and the selected id is the one AgregarNueva
                // returned for the matching assistant.
                Assert.Equal("1", Campo<LabelControl>(form, "lbl_NoOfVisibleRec").Text);
                Assert.Equal(recepcionistaId, form.SelectedRecordId);
            }
        }

        [Fact]
        public void ConUnaAsistenteLasColumnasDeLaBusquedaLlenanLaGrilla()
        {
            var medico = new MedicoService().Save(new Medico { Nombre = "Nora", Apellido = "Anchos", NombreDeUsuario = Unico("med"), Contrasena = "clave123", UsuarioTipo = UsuarioTipo.Medico, Status = 1, ConsultorioId = 1 });
            using (var agregar = new FrmRecepcionistaAgregar(medico))
                agregar.AgregarNueva("Laura", "Ramirez", Unico("asis"), "clave123", "clave123");

            using (var form = new FrmBuscarRecepcionista(medico))
            {
                // Showing the form and pumping messages once lets layout run, so the widths
                // measured below reflect the real client size.
                form.Show();
                Application.DoEvents();

                // Como con ColumnAutoWidth: las columnas visibles se reparten el ancho de la grilla según sus anchos.
                var grilla = Campo<GridControl>(form, "gridControl_Buscar");
                var columnas = grilla.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).ToList();
                // Row header plus visible column widths must fall between the client width minus 4
                // pixels and the client width itself.
                Assert.InRange(grilla.RowHeadersWidth + columnas.Sum(c => c.Width), grilla.ClientSize.Width - 4, grilla.ClientSize.Width);
                // The phone column being narrower than the name column shows that width is split
                // by each column's share, not evenly.
                Assert.True(grilla.Columns["TELEFONODOMICILIO"].Width < grilla.Columns["NOMBRE"].Width);
            }
        }

        [Fact]
        public void LosDocumentosMuestranNombreExtensionYFechaDelMasReciente()
        {
            // The patient owns the attachments that CtrlDocumentosInit loads and AddUserFile adds
            // to.
            var paciente = new PacienteDataProvider().Add(new Paciente { Nombre = "Dora", Apellido = "Documentos", MedicoId = 1 });
            // A uniquely named temporary text file is the source of both entries; the finally
            // block deletes it even when an assertion fails.
            var archivo = Path.Combine(Path.GetTempPath(), Unico("documento") + ".txt");
            File.WriteAllText(archivo, "texto");
            try
            {
                using (var ctrl = new CtrlDocumentos())
                {
                    ctrl.CtrlDocumentosInit(paciente);
                    // Both entries come from the same file and differ only in name and order, so
                    // the grid's ordering decides which row is first.
                    foreach (var nombre in new[] { "Primero", "Segundo" })
                    {
                        Campo<TextEdit>(ctrl, "txtAddName").Text = nombre;
                        Llamar(ctrl, "AddUserFile", archivo);
                    }

                    var grilla = Campo<GridControl>(ctrl, "gridControlUserFiles");
                    // Visible columns, taken in display order, must be exactly these three
                    // headings.
                    var columnas = grilla.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).Select(c => c.HeaderText);
                    Assert.Equal(new[] { "Nombre", "Extension", "Agregado" }, columnas);
                    // The entry added second is on the first row, so the newest document is shown
                    // at the top.
                    Assert.Equal("Segundo", grilla.Rows[0].Cells["Nombre"].Value);
                }
            }
            finally
            {
                File.Delete(archivo);
            }
        }

        [Fact]
        public void LasCitasDeHoyMuestranSoloLaHora()
        {
            using (var ctrl = new RENTENOR.Interface.Controls.Dashboard.CtrlConsultas())
            {
                // ToDataSet supplies the table schema the grid binds to; one row is added with a
                // start time of 9:30 today (Today plus 9.5 hours).
                var citas = (DataSet) Llamar(ctrl, "ToDataSet");
                var cita = citas.Tables[0].NewRow();
                cita["STARTTIME"] = DateTime.Today.AddHours(9.5);
                citas.Tables[0].Rows.Add(cita);

                Llamar(ctrl, "BindAppointmentsGrid", citas);

                // The formatted cell shows only hours and minutes, so 09:30 today appears as
                // "09:30" with no date.
                Assert.Equal("09:30", Campo<GridControl>(ctrl, "gridControlConsultas").Rows[0].Cells["STARTTIME"].FormattedValue);
            }
        }

        [Fact]
        public void UnMedicamentoAgregadoSeEditaEnSeguida()
        {
            // Unique drug names let the checks below find each row with Single.
            var primero = Unico("Paracetamol ");
            var segundo = Unico("Amoxicilina ");
            using (var ctrl = new CtrlVademecum())
            {
                ctrl.LoadControl();
                foreach (var nombre in new[] { primero, segundo })
                {
                    // Each pass starts a new record, fills the name and both lookups, and saves
                    // it.
                    Llamar(ctrl, "BtnNuevoClick", ctrl, EventArgs.Empty);
                    Campo<TextEdit>(ctrl, "txt_Medicamento").Text = nombre;
                    // The lookups need ids that exist, so the first category and the first
                    // catalogue entry are used; First throws if either source is empty.
                    Campo<LookUpEdit>(ctrl, "lue_Categoria").EditValue = new MedicamentoCategoriaService().Get().First().Id;
                    Campo<LookUpEdit>(ctrl, "lue_Catalogo").EditValue = GenericSingleton<MedicamentoCatalogoDataProvider>.GetInstance().Get().First().Id;
                    Llamar(ctrl, "BtnGuardarClick", ctrl, EventArgs.Empty);
                }

                var vista = Campo<GridView>(ctrl, "gridView_Vademecum");
                // After the second save, the focused row is the drug just saved, so the next edit
                // applies to it.
                Assert.Equal(segundo, vista.GetDataRow(vista.FocusedRowHandle)["MEDICAMENTO"]);

                Campo<TextEdit>(ctrl, "txt_NombreComercial").Text = "Amoxil";
                // Saving again after changing only the trade name must update the focused record,
                // not add a third one.
                Llamar(ctrl, "BtnGuardarClick", ctrl, EventArgs.Empty);
            }

            // Read back from the database: only the second drug has the trade name, and the first
            // drug's stays empty; Single fails if either name appears twice.
            var filas = new MedicamentoListaService().GetDataSet().Tables[0].Rows.Cast<DataRow>();
            Assert.Equal("Amoxil", filas.Single(r => r["MEDICAMENTO"].ToString() == segundo)["NOMBRECOMERCIAL"]);
            Assert.Equal("", filas.Single(r => r["MEDICAMENTO"].ToString() == primero)["NOMBRECOMERCIAL"].ToString());
        }
    }
}
