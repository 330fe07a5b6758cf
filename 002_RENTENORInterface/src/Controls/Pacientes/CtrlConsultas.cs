/*
 * Pestaña "Consultas" del expediente: la lista de las consultas del paciente
 * (ConsultaBasicaService.GetConsultaList, de todos los médicos), con fecha, motivo, diagnóstico y
 * médico. Un doble clic vuelve a abrir la consulta seleccionada en FrmConsultaBasica; la lista se
 * recarga con LoadConsultasList cuando una consulta se crea o se cierra. No es el CtrlConsultas
 * del tablero (Controls.Dashboard), que muestra las citas del día.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RENTENOR.Core.Entities;
using RENTENOR.Interface.Consultas;
using RENTENOR.Services;
using DevExpress.XtraEditors;

namespace RENTENOR.Interface.Controls.Pacientes
{
    public partial class CtrlConsultas : XtraUserControl
    {
        /// <summary>
        /// Name of the DataTable inside the DataSet from GetConsultaList; a missing table makes the
        /// lookups below throw, which the catch reports.
        /// </summary>
        private const string TablaConsultas = "dt_tbl_consulta_search";
        private readonly ConsultaBasicaService _consultaBasicaService;
        private Usuario _usuario;
        private Paciente _paciente;

        /// <summary>
        /// Assigned only false here; the grid is read-only, so this tab never marks changes.
        /// </summary>
        public bool GlobalModifiedData { get; private set; }

        public CtrlConsultas()
        {
            InitializeComponent();
            _consultaBasicaService = new ConsultaBasicaService();
        }

        /// <summary>
        /// Both values are kept for AbrirConsulta, which passes them to FrmConsultaBasica; this
        /// must run before any row can be opened.
        /// </summary>
        public void CtrlConsultasInit(Usuario usuario, Paciente paciente)
        {
            _usuario = usuario;
            _paciente = paciente;

            LoadConsultasList(_paciente.Id);
            GlobalModifiedData = false;
        }

        public void LoadConsultasList(int pacienteId)
        {
            try
            {
                DataSet ds = _consultaBasicaService.GetConsultaList(pacienteId, 0, 0);

                // Binding lets the grid build a column per data column; all are then hidden and
                // only the four below are shown with readable captions.
                gridControl_Consultas.DataSource = ds.Tables[TablaConsultas];

                var columnas = ds.Tables[TablaConsultas].Columns;
                foreach (DataColumn columna in columnas)
                {
                    var gridColumn = gridView_Consultas.Columns[columna.ColumnName];
                    // A data column without a matching grid column is skipped.
                    if (gridColumn != null) gridColumn.Visible = false;
                }
                MostrarColumna("FECHADECONSULTA", "Fecha de Consulta");
                MostrarColumna("MOTIVOCONSULTA", "Motivo de la Consulta");
                MostrarColumna("DIAGNOSTICO", "Diagnóstico");
                MostrarColumna("MEDICO", "Médico");

                // The n0 format adds group separators and no decimals, e.g. 1234 rows show as
                // "Consultas: 1,234" in an English culture.
                lbl_NoDeConsultas.Text = string.Format("Consultas: {0:n0}", ds.Tables[TablaConsultas].Rows.Count);
            }
            catch (Exception ex)
            {
                // Errors are shown in a message box instead of propagating, so the tab stays open
                // with whatever it showed before.
                MessageBox.Show(string.Format("Un error se ha producido al cargar las consultas del paciente.\n\n{0}", ex.Message), "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void MostrarColumna(string nombre, string titulo)
        {
            var columna = gridView_Consultas.Columns[nombre];
            // A name absent from the bound table is ignored, so a changed query won't break the
            // load.
            if (columna == null) return;

            columna.Caption = titulo;
            columna.Visible = true;
        }

        private void AbrirConsulta()
        {
            // With no focused data row, such as in an empty grid, GetDataRow returns null and
            // nothing opens.
            DataRow row = gridView_Consultas.GetDataRow(gridView_Consultas.FocusedRowHandle);
            if (row == null) return;

            var consultaId = Convert.ToInt32(row["CONSULTAID"]);
            var frm = new FrmConsultaBasica(_usuario, _paciente, consultaId);
            // The list reloads only when the dialog ends with OK; any other result leaves it as it
            // is.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                LoadConsultasList(_paciente.Id);
            }
        }

        /// <summary>
        /// Both the double click and the button go through AbrirConsulta, which always opens the
        /// focused row, not the cell under the pointer.
        /// </summary>
        private void GridControlConsultasDoubleClick(object sender, EventArgs e)
        {
            AbrirConsulta();
        }

        private void BtnAbrirClick(object sender, EventArgs e)
        {
            AbrirConsulta();
        }
    }
}
