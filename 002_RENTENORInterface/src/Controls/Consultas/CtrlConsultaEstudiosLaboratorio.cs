/*
 * Pestaña "Estudios de Laboratorio" de la consulta: los estudios pedidos, elegidos del catálogo
 * (LK_EDL) con sus notas (TBL_ESTUDIO), y el texto de los estudios solicitados y sus resultados
 * (TBL_CONSULTA). Los estudios agregados o quitados quedan pendientes hasta SaveLaboratorio, que los
 * escribe con ConsultaLaboratorioService y copia los textos a la consulta que recibió LoadControl
 * (la misma que FrmConsultaBasica guarda después).
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RENTENOR.Core.Entities;
using RENTENOR.Services;
using DevExpress.XtraEditors;

namespace RENTENOR.Interface.Controls.Consultas
{
    public partial class CtrlConsultaEstudiosLaboratorio : XtraUserControl
    {
        /// <summary>
        /// Writes and deletes of study rows go through this service, and only when SaveLaboratorio
        /// runs.
        /// </summary>
        private readonly ConsultaLaboratorioService _consultaLaboratorioService;
        /// <summary>
        /// Holds the consulta given to LoadControl; SaveLaboratorio does nothing while it is still
        /// null.
        /// </summary>
        private Consulta _consulta;
        private IList<Laboratorio> _catalogo;
        /// <summary>
        /// Working copy of the studies; the grid's INDICE column is a position in this list.
        /// </summary>
        private List<ConsultaLaboratorio> _estudios;
        /// <summary>
        /// Studies taken off the grid since the last load or save. Entries with Id 0 were never
        /// stored, so saving drops them without a call.
        /// </summary>
        private readonly List<ConsultaLaboratorio> _eliminados = new List<ConsultaLaboratorio>();

        /// <summary>
        /// Set true by any edit, add or removal; LoadControl and SaveLaboratorio reset it to false.
        /// </summary>
        public bool GlobalModifiedData { get; set; }

        public CtrlConsultaEstudiosLaboratorio()
        {
            InitializeComponent();
            _consultaLaboratorioService = new ConsultaLaboratorioService();
        }

        public void LoadControl(Consulta consulta)
        {
            _consulta = consulta;

            memoEdit_EstudiosDeLaboratorio.Text = consulta.EstudiosDeLaboratorio;
            memoEdit_Resultados.Text = consulta.EstudiosLaboratorioResultados;

            _catalogo = new LaboratorioService().Get();
            // Columns are cleared first so that calling LoadControl again does not add a second
            // "Descripcion" column.
            lue_Catalogo.Properties.Columns.Clear();
            lue_Catalogo.Properties.DataSource = _catalogo;
            lue_Catalogo.Properties.ValueMember = "Id";
            lue_Catalogo.Properties.DisplayMember = "Descripcion";
            lue_Catalogo.Properties.NullText = string.Empty;
            lue_Catalogo.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", 150, "Estudio"));

            // ToList makes a copy, so adds and removals leave consulta.Laboratorios unchanged
            // until SaveLaboratorio.
            _estudios = consulta.Laboratorios.ToList();
            _eliminados.Clear();
            LoadGrid();

            // Reset last because setting the memo texts above fires TextChanged, which calls
            // DatosModificados and marks the data as modified.
            GlobalModifiedData = false;
        }

        public void SaveLaboratorio()
        {
            if (_consulta == null)
                return;

            _consulta.EstudiosDeLaboratorio = memoEdit_EstudiosDeLaboratorio.Text;
            _consulta.EstudiosLaboratorioResultados = memoEdit_Resultados.Text;

            // Deletes are sent before inserts. A study added and then removed before saving has Id
            // 0 and is skipped here.
            foreach (ConsultaLaboratorio eliminado in _eliminados.Where(l => l.Id > 0))
                _consultaLaboratorioService.Remove(eliminado);
            _eliminados.Clear();

            // Id 0 marks a study added in this session. It is linked to the loaded consulta's Id
            // before it is saved.
            foreach (ConsultaLaboratorio estudio in _estudios.Where(l => l.Id == 0))
            {
                estudio.ConsultaId = _consulta.Id;
                _consultaLaboratorioService.Save(estudio);
            }

            // The consulta gets its own copy, so later grid edits do not change its list until the
            // next save.
            _consulta.Laboratorios = _estudios.ToList();

            GlobalModifiedData = false;
        }

        private void LoadGrid()
        {
            // The table is rebuilt after every change, so INDICE always matches the current order
            // of _estudios. For example, after removing entry 1 of three, the old entry 2 shows as
            // INDICE 1.
            var dt = new DataTable("TABLE");
            dt.Columns.Add("INDICE", typeof(int));
            dt.Columns.Add("ESTUDIO", typeof(string));
            dt.Columns.Add("NOTAS", typeof(string));

            for (int i = 0; i < _estudios.Count; i++)
                dt.Rows.Add(i, _estudios[i].Laboratorio.Descripcion, _estudios[i].Notas);

            gridControl_Estudios.DataSource = dt;
            gridView_Estudios.Columns["INDICE"].Visible = false;
            gridView_Estudios.Columns["ESTUDIO"].Caption = "Estudio";
            gridView_Estudios.Columns["NOTAS"].Caption = "Notas";
            gridView_Estudios.BestFitColumns();
        }

        private void BtnAgregarClick(object sender, EventArgs e)
        {
            if (lue_Catalogo.EditValue == null)
            {
                MessageBox.Show("Seleccione el estudio de laboratorio del catálogo.", RENTENOR.Interface.Properties.Resources.MensajeDelSistema, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // EditValue holds the study Id because ValueMember is "Id". If no catalog entry
            // matches, the click does nothing.
            Laboratorio laboratorio = _catalogo.FirstOrDefault(l => l.Id == Convert.ToInt32(lue_Catalogo.EditValue));
            if (laboratorio == null)
                return;

            // No duplicate check is made, so the same study can appear more than once.
            _estudios.Add(new ConsultaLaboratorio { Laboratorio = laboratorio, Notas = txtEdit_Notas.Text ?? string.Empty });

            lue_Catalogo.EditValue = null;
            txtEdit_Notas.Text = string.Empty;
            GlobalModifiedData = true;
            LoadGrid();
        }

        private void BtnEliminarClick(object sender, EventArgs e)
        {
            // GetDataRow returns null when no row is focused, for example when the grid is empty.
            DataRow row = gridView_Estudios.GetDataRow(gridView_Estudios.FocusedRowHandle);
            if (row == null)
                return;

            // Maps the grid row back to its entry through the hidden INDICE column.
            ConsultaLaboratorio estudio = _estudios[(int)row["INDICE"]];
            _estudios.Remove(estudio);
            _eliminados.Add(estudio);

            GlobalModifiedData = true;
            LoadGrid();
        }

        private void DatosModificados(object sender, EventArgs e)
        {
            GlobalModifiedData = true;
        }
    }
}
