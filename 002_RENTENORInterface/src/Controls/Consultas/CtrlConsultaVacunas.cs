/*
 * Pestaña "Vacunas" de la consulta: las vacunas aplicadas, elegidas del catálogo (LK_VACUNA)
 * (TBL_VACUNACION). Las vacunas agregadas o quitadas quedan pendientes hasta Save, que las escribe
 * con VacunacionDataProvider para la consulta que recibió LoadControl.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RENTENOR.Core.Entities;
using RENTENOR.Data.DataProvider;
using DevExpress.XtraEditors;

namespace RENTENOR.Interface.Controls.Consultas
{
    public partial class CtrlConsultaVacunas : XtraUserControl
    {
        /// <summary>
        /// The consultation whose vaccines are shown here. While it is null, that is before
        /// LoadControl has run, Save returns at once and writes nothing.
        /// </summary>
        private Consulta _consulta;
        private IList<Vacuna> _catalogo;
        /// <summary>
        /// Working copy of the consultation's vaccines. Rows with Id 0 were added in this control
        /// and are still pending, while the others came from the consultation. Its order matches
        /// the hidden INDICE column of the grid.
        /// </summary>
        private List<ConsultaVacuna> _vacunas;
        /// <summary>
        /// Vaccines taken out of the working copy since the last load or save. Save deletes only
        /// those with Id greater than 0; rows with Id 0 were never stored, so they are simply
        /// dropped.
        /// </summary>
        private readonly List<ConsultaVacuna> _eliminadas = new List<ConsultaVacuna>();

        public bool GlobalModifiedData { get; set; }

        public CtrlConsultaVacunas()
        {
            InitializeComponent();
        }

        public void LoadControl(Consulta consulta)
        {
            _consulta = consulta;

            _catalogo = GenericSingleton<VacunaDataProvider>.GetInstance().Get();
            lue_Catalogo.Properties.Columns.Clear();
            lue_Catalogo.Properties.DataSource = _catalogo;
            lue_Catalogo.Properties.ValueMember = "Id";
            lue_Catalogo.Properties.DisplayMember = "Descripcion";
            lue_Catalogo.Properties.NullText = string.Empty;
            lue_Catalogo.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", 150, "Vacuna"));

            // ToList makes a separate list, so adding and removing rows does not touch
            // consulta.Vacunas until Save assigns the result back.
            _vacunas = consulta.Vacunas.ToList();
            _eliminadas.Clear();
            LoadGrid();

            GlobalModifiedData = false;
        }

        public void Save()
        {
            if (_consulta == null)
                return;

            VacunacionDataProvider dataProvider = GenericSingleton<VacunacionDataProvider>.GetInstance();

            // Deletions are sent first, and each pending list is cleared right after its pass so a
            // second Save does not send the same deletions again.
            foreach (ConsultaVacuna eliminada in _eliminadas.Where(v => v.Id > 0))
                dataProvider.Remove(eliminada);
            _eliminadas.Clear();

            foreach (ConsultaVacuna vacuna in _vacunas.Where(v => v.Id == 0))
            {
                // Rows built in BtnAgregarClick carry no consultation id, so each new row takes
                // the id of the consultation given to LoadControl here.
                vacuna.ConsultaId = _consulta.Id;
                dataProvider.Save(dataProvider.Add(vacuna));
            }

            // The consultation gets its own copy, so later edits in this control stay pending
            // until the next Save.
            _consulta.Vacunas = _vacunas.ToList();

            GlobalModifiedData = false;
        }

        private void LoadGrid()
        {
            // The table is rebuilt from _vacunas on every change. INDICE holds each row's position
            // in _vacunas, so the third vaccine gets 2, and BtnEliminarClick uses it to find the
            // entity behind the focused row.
            var dt = new DataTable("TABLE");
            dt.Columns.Add("INDICE", typeof(int));
            dt.Columns.Add("VACUNA", typeof(string));
            dt.Columns.Add("NOTAS", typeof(string));

            for (int i = 0; i < _vacunas.Count; i++)
                dt.Rows.Add(i, _vacunas[i].Vacuna.Descripcion, _vacunas[i].Notas);

            gridControl_Vacunas.DataSource = dt;
            gridView_Vacunas.Columns["INDICE"].Visible = false;
            gridView_Vacunas.Columns["VACUNA"].Caption = "Vacuna";
            gridView_Vacunas.Columns["NOTAS"].Caption = "Notas";
            gridView_Vacunas.BestFitColumns();
        }

        private void BtnAgregarClick(object sender, EventArgs e)
        {
            if (lue_Catalogo.EditValue == null)
            {
                MessageBox.Show("Seleccione la vacuna del catálogo.", RENTENOR.Interface.Properties.Resources.MensajeDelSistema, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The vaccine is looked up in the catalog by the selected Id; if it is not found,
            // nothing is added.
            Vacuna vacuna = _catalogo.FirstOrDefault(v => v.Id == Convert.ToInt32(lue_Catalogo.EditValue));
            if (vacuna == null)
                return;

            // The new row keeps its default Id, which Save's Id == 0 check treats as pending. Null
            // notes become an empty string.
            _vacunas.Add(new ConsultaVacuna { Vacuna = vacuna, Notas = txtEdit_Notas.Text ?? string.Empty });

            lue_Catalogo.EditValue = null;
            txtEdit_Notas.Text = string.Empty;
            GlobalModifiedData = true;
            LoadGrid();
        }

        private void BtnEliminarClick(object sender, EventArgs e)
        {
            // GetDataRow gives null when no row is focused, so the button then does nothing.
            DataRow row = gridView_Vacunas.GetDataRow(gridView_Vacunas.FocusedRowHandle);
            if (row == null)
                return;

            // INDICE maps the grid row back to _vacunas. LoadGrid runs right after the removal, so
            // the positions stay in step with the list.
            ConsultaVacuna vacuna = _vacunas[(int)row["INDICE"]];
            _vacunas.Remove(vacuna);
            _eliminadas.Add(vacuna);

            GlobalModifiedData = true;
            LoadGrid();
        }
    }
}
