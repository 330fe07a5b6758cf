/*
 * Pestaña "Incapacidad" del expediente: las incapacidades (constancias de reposo) del paciente.
 * La lista viene de IncapacidadService.GetByPacienteId; una incapacidad nueva recibe el folio que
 * sigue (IncapacidadService.GetNextFolio) y se guarda al momento con su botón, igual que los
 * documentos; el "Guardar" del expediente no la vuelve a pedir.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RENTENOR.Core.Entities;
using RENTENOR.Services;
using DevExpress.XtraEditors;

namespace RENTENOR.Interface.Controls.Pacientes
{
    public partial class CtrlIncapacidad : XtraUserControl
    {
        /// <summary>
        /// One service instance per control, used for the list, the next folio, saving, removing
        /// and fetching single records.
        /// </summary>
        private readonly IncapacidadService _incapacidadService;
        private Paciente _paciente;
        private Usuario _usuario;
        /// <summary>
        /// Record shown in the editors, either new with no Id yet or opened from the grid; an Id
        /// above zero means it is already stored, which enables Eliminar and passes the delete
        /// guard.
        /// </summary>
        private Incapacidad _incapacidad;

        public CtrlIncapacidad()
        {
            InitializeComponent();
            _incapacidadService = new IncapacidadService();
        }

        /// <summary>
        /// Must run before any button or grid event, since every handler uses _paciente and
        /// _incapacidad; the list loads first, then a blank record fills the editors.
        /// </summary>
        public void CtrlIncapacidadInit(Usuario usuario, Paciente paciente)
        {
            _usuario = usuario;
            _paciente = paciente;

            LoadGrid();
            NuevaIncapacidad();
        }

        private void LoadGrid()
        {
            var incapacidades = _incapacidadService.GetByPacienteId(_paciente.Id);
            // Keeps the patient object's list in step with what the grid shows.
            _paciente.Incapacidades = incapacidades;

            var ds = _incapacidadService.ToDataSet(incapacidades);
            // Binds to the table named TABLE from ToDataSet; every column name used below must
            // exist in that table.
            gridControl_Incapacidades.DataSource = ds.Tables["TABLE"];

            gridView_Incapacidades.Columns["Folio"].Caption = "Folio";
            gridView_Incapacidades.Columns["FechaInicial"].Caption = "Fecha Inicial";
            gridView_Incapacidades.Columns["FechaFinal"].Caption = "Fecha Final";
            gridView_Incapacidades.Columns["Notas"].Caption = "Notas";
            gridView_Incapacidades.Columns["Id"].Visible = false;
            gridView_Incapacidades.Columns["PacienteId"].Visible = false;
            gridView_Incapacidades.Columns["MedicoId"].Visible = false;
            gridView_Incapacidades.Columns["FechaDeCreacion"].Visible = false;
            gridView_Incapacidades.Columns["IsDeleted"].Visible = false;
            gridView_Incapacidades.Columns["Folio"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
        }

        private void NuevaIncapacidad()
        {
            // The folio is fetched when the blank record is made, so it is on screen before
            // saving; both dates start as today, and equal dates pass the check in
            // BtnGuardarClick.
            _incapacidad = new Incapacidad
            {
                PacienteId = _paciente.Id,
                Folio = _incapacidadService.GetNextFolio(),
                FechaInicial = DateTime.Today,
                FechaFinal = DateTime.Today
            };
            MostrarIncapacidad();
        }

        private void MostrarIncapacidad()
        {
            txtEdit_Folio.Text = _incapacidad.Folio;
            dateEdit_FechaInicial.EditValue = _incapacidad.FechaInicial;
            dateEdit_FechaFinal.EditValue = _incapacidad.FechaFinal;
            memoEdit_Notas.Text = _incapacidad.Notas;
            btn_Eliminar.Enabled = _incapacidad.Id > 0;
        }

        private int GetSelectedIncapacidadId()
        {
            DataRow row = gridView_Incapacidades.GetDataRow(gridView_Incapacidades.FocusedRowHandle);
            // Gives 0 when no row has focus, for example in an empty grid, and callers treat 0 as
            // nothing selected.
            return row != null ? Convert.ToInt32(row["Id"]) : 0;
        }

        private void BtnNuevaClick(object sender, EventArgs e)
        {
            NuevaIncapacidad();
        }

        private void BtnGuardarClick(object sender, EventArgs e)
        {
            if (dateEdit_FechaInicial.EditValue == null || dateEdit_FechaFinal.EditValue == null)
            {
                MessageBox.Show("Indique la fecha inicial y la fecha final de la incapacidad.", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            var fechaInicial = Convert.ToDateTime(dateEdit_FechaInicial.EditValue);
            var fechaFinal = Convert.ToDateTime(dateEdit_FechaFinal.EditValue);
            // Equal dates pass; only an end before the start is refused, e.g. start on the 10th
            // and end on the 9th of the same month.
            if (fechaFinal < fechaInicial)
            {
                MessageBox.Show("La fecha final no puede ser anterior a la fecha inicial.", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            try
            {
                var medico = _usuario as Medico;
                // A user who is a Medico signs with their own MedicoId; any other user falls back
                // to the patient's MedicoId.
                _incapacidad.MedicoId = medico != null ? medico.MedicoId : _paciente.MedicoId;
                _incapacidad.FechaInicial = fechaInicial;
                _incapacidad.FechaFinal = fechaFinal;
                _incapacidad.Notas = memoEdit_Notas.Text;

                // The returned entity replaces the edited one, so the folio in the message below
                // comes from what Save gave back.
                _incapacidad = _incapacidadService.Save(_incapacidad);

                LoadGrid();
                MessageBox.Show(string.Format("La incapacidad {0} ha sido guardada exitosamente.", _incapacidad.Folio), "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Starting a blank record after saving keeps a second click from saving onto the
                // record just stored; if Save throws, the edited record stays in the editors for
                // another try.
                NuevaIncapacidad();
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Un error se ha producido al guardar la incapacidad.\n\n{0}", ex.Message), "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BtnEliminarClick(object sender, EventArgs e)
        {
            // A record that was never saved has nothing to delete.
            if (_incapacidad.Id <= 0) return;

            var dialogResult = MessageBox.Show(string.Format("¿Esta seguro que desea eliminar la incapacidad {0}?", _incapacidad.Folio), "Mensaje del Sistema", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult != DialogResult.Yes) return;

            try
            {
                _incapacidadService.Remove(_incapacidad);
                LoadGrid();
                NuevaIncapacidad();
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Un error se ha producido al eliminar la incapacidad.\n\n{0}", ex.Message), "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void GridViewIncapacidadesDoubleClick(object sender, EventArgs e)
        {
            var id = GetSelectedIncapacidadId();
            if (id <= 0) return;

            // Fetches the record from the service by Id instead of reading the grid row, and
            // replaces whatever is in the editors without asking.
            _incapacidad = _incapacidadService.Get(id);
            MostrarIncapacidad();
        }
    }
}
