/*
 * Pestaña "Evaluación" de la consulta: diagnóstico, tratamiento, la terapéutica (hasta cinco
 * recetas, TerapeuticaModel; "Recetas por separado" es Consulta.SplitRecetas) y los medicamentos
 * recetados, elegidos del catálogo (LK_MEDICAMENTO) con su dosis (TBL_MEDICAMENTO).
 * Los medicamentos agregados o quitados quedan pendientes hasta SaveEvaluacion, que los escribe con
 * ConsultaMedicamentoService y copia lo demás a la consulta.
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
    public partial class CtrlConsultaEvaluacion : XtraUserControl
    {
        /// <summary>
        /// Used only by SaveEvaluacion, to delete the removed entries and store the new ones.
        /// </summary>
        private readonly ConsultaMedicamentoService _consultaMedicamentoService;
        /// <summary>
        /// Filled in LoadControl; both lookup handlers search it by Id, so they rely on LoadControl
        /// having run first.
        /// </summary>
        private IList<Medicamento> _catalogo;
        /// <summary>
        /// The working list behind the grid; each grid row stores its position here in the hidden
        /// INDICE column, so every change to this list must be followed by LoadGrid to keep those
        /// positions matching.
        /// </summary>
        private List<ConsultaMedicamento> _medicamentos = new List<ConsultaMedicamento>();
        /// <summary>
        /// Removed entries wait here until SaveEvaluacion; entries that were never stored (Id 0)
        /// are simply dropped there.
        /// </summary>
        private readonly List<ConsultaMedicamento> _eliminados = new List<ConsultaMedicamento>();
        /// <summary>
        /// Kept in fixed order so editor i always pairs with Terapeutica[i] when loading and
        /// saving.
        /// </summary>
        private MemoEdit[] _terapeutica;

        public bool GlobalModifiedData { get; set; }

        public CtrlConsultaEvaluacion()
        {
            InitializeComponent();
            _consultaMedicamentoService = new ConsultaMedicamentoService();
            _terapeutica = new[] { memoEdit_Terapeutica1, memoEdit_Terapeutica2, memoEdit_Terapeutica3, memoEdit_Terapeutica4, memoEdit_Terapeutica5 };
        }

        public void LoadControl(Consulta consulta)
        {
            memoEdit_Diagnostico.Text = consulta.Diagnostico;
            memoEdit_Tratamiento.Text = consulta.Tratamiento;

            // Bounded by both MaxValue and the five editors, so neither side is indexed past its
            // size; with MaxValue 3, only the first three editors are filled.
            for (int i = 0; i < consulta.Terapeutica.MaxValue && i < _terapeutica.Length; i++)
                _terapeutica[i].Text = consulta.Terapeutica[i];

            checkEdit_SplitRecetas.Checked = consulta.SplitRecetas;

            _catalogo = new MedicamentoService().Get();
            // Columns are cleared first so that calling LoadControl again does not add the two
            // popup columns twice.
            lue_Medicamento.Properties.Columns.Clear();
            lue_Medicamento.Properties.DataSource = _catalogo;
            lue_Medicamento.Properties.ValueMember = "Id";
            lue_Medicamento.Properties.DisplayMember = "MedicamentoNombre";
            lue_Medicamento.Properties.NullText = string.Empty;
            lue_Medicamento.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("MedicamentoNombre", 150, "Medicamento"));
            lue_Medicamento.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Presentacion", 100, "Presentación"));

            // A copy, so adds and removals leave consulta.Medicamentos untouched until
            // SaveEvaluacion assigns the list back.
            _medicamentos = consulta.Medicamentos.ToList();
            _eliminados.Clear();
            LoadGrid();

            // Reset only after every editor and the grid are filled, so the control starts out
            // unmodified.
            GlobalModifiedData = false;
        }

        public Consulta SaveEvaluacion(Consulta consulta)
        {
            consulta.Diagnostico = memoEdit_Diagnostico.Text;
            consulta.Tratamiento = memoEdit_Tratamiento.Text;

            // Same double bound as in LoadControl.
            for (int i = 0; i < consulta.Terapeutica.MaxValue && i < _terapeutica.Length; i++)
                consulta.Terapeutica[i] = _terapeutica[i].Text;

            consulta.SplitRecetas = checkEdit_SplitRecetas.Checked;

            // Only entries with a stored Id are deleted; an entry added and removed before saving
            // has nothing to delete.
            foreach (ConsultaMedicamento eliminado in _eliminados.Where(m => m.Id > 0))
                _consultaMedicamentoService.Remove(eliminado);
            // Emptied so that a later save does not try the same deletions again.
            _eliminados.Clear();

            // Id 0 marks entries added since the load; they take the consultation's Id, so the
            // consultation must already have its Id before this runs.
            foreach (ConsultaMedicamento medicamento in _medicamentos.Where(m => m.Id == 0))
            {
                medicamento.ConsultaId = consulta.Id;
                _consultaMedicamentoService.Save(medicamento);
            }

            consulta.Medicamentos = _medicamentos.ToList();

            GlobalModifiedData = false;
            return consulta;
        }

        private void LoadGrid()
        {
            // Rebuilt from _medicamentos on every change; the row's list position goes in INDICE
            // so a focused row can be mapped back even after the grid is sorted.
            var dt = new DataTable("TABLE");
            dt.Columns.Add("INDICE", typeof(int));
            dt.Columns.Add("MEDICAMENTO", typeof(string));
            dt.Columns.Add("PRESENTACION", typeof(string));
            dt.Columns.Add("DOSIS", typeof(string));

            for (int i = 0; i < _medicamentos.Count; i++)
            {
                ConsultaMedicamento m = _medicamentos[i];
                // Reads through m.Medicamento, so every entry in the list needs its catalog
                // medicine set.
                dt.Rows.Add(i, m.Medicamento.MedicamentoNombre, m.Medicamento.Presentacion, m.Dosis);
            }

            gridControl_Medicamentos.DataSource = dt;
            gridView_Medicamentos.Columns["INDICE"].Visible = false;
            gridView_Medicamentos.Columns["MEDICAMENTO"].Caption = "Medicamento";
            gridView_Medicamentos.Columns["PRESENTACION"].Caption = "Presentación";
            gridView_Medicamentos.Columns["DOSIS"].Caption = "Dosis";
            gridView_Medicamentos.BestFitColumns();
        }

        private void LueMedicamentoEditValueChanged(object sender, EventArgs e)
        {
            // Proposes a dose only when a medicine is chosen and the dose box is empty, so a dose
            // already typed is never overwritten.
            if (lue_Medicamento.EditValue == null || !string.IsNullOrEmpty(txtEdit_Dosis.Text))
                return;

            // EditValue holds the catalog Id because ValueMember is "Id".
            Medicamento medicamento = _catalogo.FirstOrDefault(m => m.Id == Convert.ToInt32(lue_Medicamento.EditValue));
            if (medicamento != null)
                txtEdit_Dosis.Text = medicamento.DosisRecomendada;
        }

        private void BtnAgregarMedicamentoClick(object sender, EventArgs e)
        {
            if (lue_Medicamento.EditValue == null)
            {
                MessageBox.Show("Seleccione el medicamento del catálogo.", RENTENOR.Interface.Properties.Resources.MensajeDelSistema, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // An Id not found in the catalog adds nothing.
            Medicamento medicamento = _catalogo.FirstOrDefault(m => m.Id == Convert.ToInt32(lue_Medicamento.EditValue));
            if (medicamento == null)
                return;

            // No Id is set, which is what lets SaveEvaluacion treat this entry as new.
            _medicamentos.Add(new ConsultaMedicamento
            {
                Medicamento = medicamento,
                Dosis = txtEdit_Dosis.Text,
                Observaciones = string.Empty
            });

            lue_Medicamento.EditValue = null;
            txtEdit_Dosis.Text = string.Empty;
            GlobalModifiedData = true;
            LoadGrid();
        }

        private void BtnEliminarMedicamentoClick(object sender, EventArgs e)
        {
            DataRow row = gridView_Medicamentos.GetDataRow(gridView_Medicamentos.FocusedRowHandle);
            if (row == null)
                return;

            // INDICE gives the position in _medicamentos; LoadGrid then renumbers the remaining
            // rows.
            ConsultaMedicamento medicamento = _medicamentos[(int)row["INDICE"]];
            _medicamentos.Remove(medicamento);
            _eliminados.Add(medicamento);

            GlobalModifiedData = true;
            LoadGrid();
        }

        private void DatosModificados(object sender, EventArgs e)
        {
            GlobalModifiedData = true;
        }
    }
}
