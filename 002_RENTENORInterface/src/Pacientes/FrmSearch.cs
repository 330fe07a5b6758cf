/*
 * Loads the current user's patient list on a background worker, binds it to a grid and lets the
 * user filter it and pick a row, whose patient and doctor ids the caller reads after the dialog
 * closes. The constructor starts the worker and disables input; the completion handler binds the
 * grid, counts rows, and picks one of two search modes. At or above the threshold, filtering waits
 * for the Buscar button; below it, filtering runs on every text change. Focus changes refresh the
 * selected ids and photo, gated by three flags: _formCompletedLoading, _useImprovedSearch and
 * _moveToFirstRow.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using RENTENOR.Core.Entities;
using RENTENOR.Data.DataSets;
using RENTENOR.Interface.Services;
using RENTENOR.Services;
using DevExpress.XtraEditors;

namespace RENTENOR.Interface.Pacientes
{
    public partial class FrmSearch : XtraForm
    {
        /// <summary>
        /// Row count that switches search modes: 3,999 rows filters on each keystroke, 4,000 rows
        /// filters only when Buscar is clicked.
        /// </summary>
        private const int ImprovedSearchthreshold = 4000;
        /// <summary>
        /// Set once by LoadDefaults from the unfiltered row count, before any filter is applied.
        /// </summary>
        private int _numberOfTotalRecords;
        private readonly PacienteService _pacienteService;
        /// <summary>
        /// Stays false until loading finishes, so focus events raised while binding do not reach
        /// SelectPaciente.
        /// </summary>
        private bool _formCompletedLoading;
        private bool _useImprovedSearch;
        /// <summary>
        /// True only around the initial MoveFirst; while set, SelectPaciente records the ids but
        /// skips the photo load.
        /// </summary>
        private bool _moveToFirstRow;

        /// <summary>
        /// Read by the caller after an OK result; set to 0 when no data row is focused.
        /// </summary>
        public int SelectedPacienteId { get; set; }
        public int SelectedMedicoId { get; set; }

        public FrmSearch(Usuario usuario)
        {
            InitializeComponent();
            BrandUi();
            _pacienteService = new PacienteService();
            // RunWorkerCompleted is delivered on the UI thread only after this constructor
            // returns, so the disabling in LoadForm always happens before the completion handler
            // re-enables the controls.
            LoadPacientesAsync(usuario.Id);
            LoadForm(usuario);
        }

        #region Methods

        public void LoadForm(Usuario usuario)
        {
            txtEdit_Search.Enabled = false;
            btn_Aceptar.Enabled = false;
            // Subscribed in code rather than in the designer, so focus changes only reach
            // GridViewFocusRowChange from this point on.
            gridView_Pacientes.FocusedRowChanged += GridViewPacientesFocusedRowChanged;
        }

        private void LoadPacientesAsync(int usuarioId)
        {
            backgroundWorker_SearchPaciente.RunWorkerAsync(usuarioId);
        }

        private void LoadPacientesAsyncCompleted(ds_paciente dataset)
        {
            BindPacientesGrid(dataset); 
            LoadDefaults();

            txtEdit_Search.Enabled = true;
            btn_Aceptar.Enabled = true;
            txtEdit_Search.Focus();

            // Decided after LoadDefaults has stored the total, so the unfiltered count picks the
            // mode.
            _useImprovedSearch = _numberOfTotalRecords >= ImprovedSearchthreshold;
            DisplaySearch();
            _formCompletedLoading = true;

            // MoveFirst is followed by a direct GridViewFocusRowChange call so the ids are set for
            // the first row; the flag suppresses the photo for this initial focus.
            _moveToFirstRow = true;
            if (gridView_Pacientes.RowCount > 0)
            {
                gridView_Pacientes.MoveFirst();
                GridViewFocusRowChange();
            }
            _moveToFirstRow = false;
        }

        private void DisplaySearch()
        {
            if (_useImprovedSearch)
            {
                btnSearch.Visible = true;
                // Narrows the box from 495 to 447 so it ends at x=504, clear of the Buscar button
                // at x=510.
                txtEdit_Search.Size = new System.Drawing.Size(447, 20);
                // In this mode Enter runs the search instead of accepting the dialog.
                AcceptButton = btnSearch;
            }
            else
            {
                btnSearch.Visible = false;
                txtEdit_Search.Size = new System.Drawing.Size(495, 20);
                AcceptButton = btn_Aceptar;
            }
        }

        private void BindPacientesGrid(ds_paciente dataset)
        {
            // The column lookups below are by name, so each name used must still exist after the
            // columns removed in the worker.
            gridControl_Pacientes.DataSource = dataset;

            var ds_paciente_search = dataset.dt_paciente_search;
            gridControl_Pacientes.DataMember = ds_paciente_search.TableName;

            var pacienteId = ds_paciente_search.PACIENTEIDColumn.ColumnName;
            gridView_Pacientes.Columns[pacienteId].Caption = "No.";
            gridView_Pacientes.Columns[pacienteId].Width = 25;

            var expediente = ds_paciente_search.EXPEDIENTENOColumn.ColumnName;
            gridView_Pacientes.Columns[expediente].Caption = "Exp. No.";
            gridView_Pacientes.Columns[expediente].Width = 35;

            var nombre = ds_paciente_search.NOMBREColumn.ColumnName;
            gridView_Pacientes.Columns[nombre].Caption = "Nombre";
            gridView_Pacientes.Columns[nombre].Width = 70;

            var apellidoPaterno = ds_paciente_search.APELLIDOColumn.ColumnName;
            gridView_Pacientes.Columns[apellidoPaterno].Caption = "Apellido Paterno";
            gridView_Pacientes.Columns[apellidoPaterno].Width = 70;

            var apellidoMaterno = ds_paciente_search.SEGUNDOAPELLIDOColumn.ColumnName;
            gridView_Pacientes.Columns[apellidoMaterno].Caption = "Apellido Materno";
            gridView_Pacientes.Columns[apellidoMaterno].Width = 70;

            // The doctor column is looked up by a literal name, not through a typed column
            // accessor.
            gridView_Pacientes.Columns["MEDICO"].Caption = "Médico";
            gridView_Pacientes.Columns["MEDICO"].Width = 60;

            var telefono = ds_paciente_search.TELEFONOCASAColumn.ColumnName;
            gridView_Pacientes.Columns[telefono].Caption = "Teléfono";
            gridView_Pacientes.Columns[telefono].Width = 45;
            
            var medicoId = ds_paciente_search.MEDICOIDColumn.ColumnName;
            var foto = ds_paciente_search.FOTOARCHIVOColumn.ColumnName;
            var middleName = ds_paciente_search.SEGUNDONOMBREColumn.ColumnName;
            // The patient id column gets a caption and width above but is hidden here.
            gridView_Pacientes.Columns[pacienteId].Visible = false;
            gridView_Pacientes.Columns[medicoId].Visible = false;
            gridView_Pacientes.Columns[foto].Visible = false;
            gridView_Pacientes.Columns[middleName].Visible = false;

            // Applied in this order, rows sort by name, then paternal surname, then maternal
            // surname.
            gridView_Pacientes.Columns[nombre].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            gridView_Pacientes.Columns[apellidoPaterno].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            gridView_Pacientes.Columns[apellidoMaterno].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
        }

        private void SelectPaciente()
        {
            // GetDataRow returns null when no data row is focused, for example after a filter
            // matches nothing.
            var dataRow = gridView_Pacientes.GetDataRow(gridView_Pacientes.FocusedRowHandle);
            if (dataRow != null)
            {
                // A DBNull in either id column would make Convert.ToInt32 throw.
                SelectedPacienteId = Convert.ToInt32(dataRow["PACIENTEID"]);
                SelectedMedicoId = Convert.ToInt32(dataRow["MEDICOID"]);
                var fotoArchivo = dataRow["FOTOARCHIVO"].ToString();
                if (!_moveToFirstRow)
                {
                    LoadFoto(SelectedPacienteId, fotoArchivo);
                }
            }
            else
            {
                SelectedPacienteId = 0;
            }
        }

        private void LoadFoto(int pacienteId, string fotoArchivo)
        {
            // In the large-list mode the path comes from the row's stored file name; otherwise the
            // service resolves it from the patient id.
            var fullPath = _useImprovedSearch
                ? _pacienteService.GetPictureFullPath(fotoArchivo)
                : _pacienteService.GetPictureFullPath(pacienteId);

            if (string.IsNullOrEmpty(fullPath))
            {
                picEdit_Paciente.Image = null;
                return;
            }
            LoadFotoDesdeArchivo(fullPath);
        }

        private void LoadFotoDesdeArchivo(string fullPath)
        {
            // FileShare.ReadWrite lets the file open even while another handle holds it for
            // writing. Copying into a new Bitmap means the image no longer depends on the stream,
            // so the stream can be disposed: an image from Image.FromStream needs its stream kept
            // open.
            using (var fs = File.Open(fullPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var img = Image.FromStream(fs))
            {
                picEdit_Paciente.Image = new Bitmap(img);
            }
        }

        private void SetFilter()
        {
            // The service turns the typed text into a grid filter expression; an empty expression
            // clears the filter instead.
            var filter = txtEdit_Search.Text;
            var dataGridFilter = _pacienteService.GetDataGridStringFilter(filter);
            if (!string.IsNullOrEmpty(dataGridFilter))
            {
                gridView_Pacientes.ActiveFilterString = dataGridFilter;
                // Refreshes the selected ids and photo for whichever row is focused after
                // filtering.
                SelectPaciente();
            }
            else
            {
                gridView_Pacientes.ActiveFilter.Clear();
            }
        }

        private void UpdateNumberOfPacientes()
        {
            // RowCount reflects the active filter, so this is the visible count, not the total.
            var filteredCount = gridView_Pacientes.RowCount;
            label_NoOfVisibleRec.Text = string.Format("{0:n0}", filteredCount);

            if (!_useImprovedSearch)
            {
                // Only does an adjustment if using the improved search
                return;
            }

            // Only the large-list mode disables Aceptar on zero matches; BtnSearchClick is what
            // enables it again.
            if (filteredCount == 0)
            {
                btn_Aceptar.Enabled = false;
            }
        }

        private void GridViewFocusRowChange()
        {
            if (_formCompletedLoading)
            {
                SelectPaciente();
            }
        }

        private void BrandUi()
        {
            Icon = BrandingService.Icon;
        }

        private void LoadDefaults()
        {
            // Runs before any filter, so RowCount equals the full number of loaded patients.
            _numberOfTotalRecords = gridView_Pacientes.RowCount;
            label_NoOfTotalRec.Text = string.Format("{0:n0}", _numberOfTotalRecords);
            label_NoOfVisibleRec.Text = string.Format("{0:n0}", _numberOfTotalRecords);
        }

        #endregion

        #region Events

        private void GridControlPacientesDoubleClick(object sender, EventArgs e)
        {
            // Closes the dialog with OK, the same result as btn_Aceptar.
            DialogResult = DialogResult.OK;
        }

        private void GridViewPacientesFocusedRowChanged(object sender, EventArgs e)
        {
            GridViewFocusRowChange();
        }

        private void TxEditSearchEditValueChanged(object sender, EventArgs e)
        {
            // In the large-list mode typing does not filter; BtnSearchClick applies the filter
            // instead.
            if (_useImprovedSearch)
            {
                return;
            }
            SetFilter();
        }

        private void GridViewPacientesMouseDown(object sender, MouseEventArgs e)
        {
            var grid = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (grid == null)
            {
                return;
            }

            var info = grid.CalcHitInfo(e.Location);
            if (info.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator)
            {
                UpdateNumberOfPacientes();
            }
            if (info.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.Column)
            {
                // Clearing the text raises EditValueChanged, which in the per-keystroke mode
                // re-runs SetFilter with empty text.
                txtEdit_Search.Text = string.Empty;
                UpdateNumberOfPacientes();
            }
        }

        private void GridViewPacientesColumnFilterChanged(object sender, EventArgs e)
        {
            UpdateNumberOfPacientes();
        }

        private void BtnSearchClick(object sender, EventArgs e)
        {
            // Enabled first so an earlier zero-match disable does not persist;
            // UpdateNumberOfPacientes disables it again if the new filter matches nothing.
            btn_Aceptar.Enabled = true;
            SetFilter();
        }

        private void BackgroundWorkerSearchPacienteDoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Unboxes the user id passed to RunWorkerAsync by LoadPacientesAsync.
            var usuarioId = (int) e.Argument;
            var dataset = _pacienteService.GetSearchList(usuarioId);

            // Runs on the worker thread before binding, so these columns never reach the grid;
            // Remove with a name that is absent throws, and the error then arrives in
            // RunWorkerCompleted.
            dataset.dt_paciente_search.Columns.Remove(dataset.dt_paciente_search.STATUSColumn);
            dataset.dt_paciente_search.Columns.Remove(dataset.dt_paciente_search.TELEFONOOFICINAColumn);
            dataset.dt_paciente_search.Columns.Remove(dataset.dt_paciente_search.ISDELETEDColumn);
            dataset.dt_paciente_search.Columns.Remove(dataset.dt_paciente_search.TITULOColumn);
            dataset.dt_paciente_search.Columns.Remove(dataset.dt_paciente_search.EMAILColumn);
            dataset.dt_paciente_search.Columns.Remove(dataset.dt_paciente_search.FECHADECREACIONColumn);
            dataset.dt_paciente_search.Columns.Remove("NOMBREAPELLIDOS");
            
            e.Result = dataset;
        }

        private void BackgroundWorkerSearchPacienteRunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // On failure the grid stays unbound and the search box and Aceptar stay disabled.
            if (e.Error != null)
            {
                MessageBox.Show("Un error se ha producido al cargar la lista de pacientes.\n\n" + e.Error.Message,
                                "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            var dataset = (ds_paciente)e.Result;
            LoadPacientesAsyncCompleted(dataset);
        }

        #endregion
    }
}
