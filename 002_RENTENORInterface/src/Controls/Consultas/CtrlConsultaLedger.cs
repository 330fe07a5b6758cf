/*
 * Pestaña "Cargos por Consulta": los cargos y pagos de esta consulta (TBL_LEDGER con su CONSULTAID).
 * Un cargo lleva su tipo (LK_CARGO_TIPO) y su importe en DEBITO, con una línea de cargo por el
 * mismo importe y su concepto (LK_CARGO_CONCEPTO); un pago lleva su forma de pago (LK_FORMA_PAGO)
 * y su importe en CREDITO, como en el estado de cuenta del expediente. Los movimientos agregados o
 * quitados quedan pendientes hasta Save, que los escribe con LedgerDataProvider.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RENTENOR.Core.Entities;
using RENTENOR.Data.DataProvider;
using RENTENOR.Services;
using DevExpress.XtraEditors;

namespace RENTENOR.Interface.Controls.Consultas
{
    public partial class CtrlConsultaLedger : XtraUserControl
    {
        /// <summary>
        /// Set by LoadControl. Save returns early while it is null, and the add buttons read its
        /// PacienteId, so LoadControl has to run before any of them.
        /// </summary>
        private Consulta _consulta;
        private IList<CargoCategoria> _tiposDeCargo;
        private IList<CargoConcepto> _conceptos;
        private IList<FormaDePago> _formasDePago;
        /// <summary>
        /// Working list that the grid shows. Each grid row's INDICE is the position of its movement
        /// in this list.
        /// </summary>
        private List<Ledger> _ledgers;
        /// <summary>
        /// Movements removed since the last load or save. It can also hold unsaved ones with Id 0,
        /// which Save skips.
        /// </summary>
        private readonly List<Ledger> _eliminados = new List<Ledger>();

        public bool GlobalModifiedData { get; set; }

        public CtrlConsultaLedger()
        {
            InitializeComponent();
        }

        public void LoadControl(Consulta consulta)
        {
            _consulta = consulta;

            // The three lookup lists are fetched again on every LoadControl call. They also supply
            // the labels that LoadGrid shows.
            _tiposDeCargo = new CargoCategoriaService().Get();
            _conceptos = GenericSingleton<CargoConceptoDataProvider>.GetInstance().Get();
            _formasDePago = new FormaDePagoService().Get();

            LoadLookUp(lue_TipoDeCargo, _tiposDeCargo);
            LoadLookUp(lue_Concepto, _conceptos);
            LoadLookUp(lue_FormaDePago, _formasDePago);
            dateEdit_Fecha.EditValue = DateTime.Today;

            // Copied with ToList, so adding or removing rows here leaves consulta.Ledgers
            // unchanged until Save replaces it.
            _ledgers = consulta.Ledgers.ToList();
            _eliminados.Clear();
            LoadGrid();

            GlobalModifiedData = false;
        }

        public void Save()
        {
            if (_consulta == null)
                return;

            LedgerDataProvider dataProvider = GenericSingleton<LedgerDataProvider>.GetInstance();

            // Only movements with Id > 0 are removed through the data provider. A movement added
            // and removed before saving is just dropped.
            foreach (Ledger eliminado in _eliminados.Where(l => l.Id > 0))
                dataProvider.Remove(eliminado);
            _eliminados.Clear();

            // Id 0 marks a movement not yet written. Each one gets the consultation's Id, and the
            // object returned by Add is passed to Save.
            foreach (Ledger ledger in _ledgers.Where(l => l.Id == 0))
            {
                ledger.ConsultaId = _consulta.Id;
                dataProvider.Save(dataProvider.Add(ledger));
            }

            // A fresh copy of the working list, so later edits in this control stay separate from
            // the consultation until the next Save.
            _consulta.Ledgers = _ledgers.ToList();

            GlobalModifiedData = false;
        }

        /// <summary>
        /// Binds by property name: the value is Id and the text is Descripcion, so T needs both.
        /// Empty NullText shows a blank box when nothing is selected.
        /// </summary>
        private static void LoadLookUp<T>(LookUpEdit lookUpEdit, IList<T> lista)
        {
            lookUpEdit.Properties.Columns.Clear();
            lookUpEdit.Properties.DataSource = lista;
            lookUpEdit.Properties.ValueMember = "Id";
            lookUpEdit.Properties.DisplayMember = "Descripcion";
            lookUpEdit.Properties.NullText = string.Empty;
            lookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", 100, "Descripción"));
        }

        /// <summary>
        /// Rebuilds the whole table and the totals from _ledgers on every call. That keeps INDICE
        /// values matching list positions after an add or remove.
        /// </summary>
        private void LoadGrid()
        {
            var dt = new DataTable("TABLE");
            dt.Columns.Add("INDICE", typeof(int));
            dt.Columns.Add("FECHA", typeof(DateTime));
            dt.Columns.Add("CONCEPTO", typeof(string));
            dt.Columns.Add("CARGO", typeof(decimal));
            dt.Columns.Add("PAGO", typeof(decimal));
            dt.Columns.Add("OBSERVACIONES", typeof(string));

            for (int i = 0; i < _ledgers.Count; i++)
            {
                Ledger ledger = _ledgers[i];
                // A movement with Debito > 0 is treated as a charge and labelled from the charge
                // types by its ConceptoId. Charges added here store the charge type there and put
                // the concept on the CargoLinea. Any other movement is labelled by its
                // FormaPagoId. With no match, the label is null and the cell is blank.
                string concepto = ledger.Debito > 0
                    ? _tiposDeCargo.Where(c => c.Id == ledger.ConceptoId).Select(c => c.Descripcion).FirstOrDefault()
                    : _formasDePago.Where(f => f.Id == ledger.FormaPagoId).Select(f => f.Descripcion).FirstOrDefault();
                // The stored index i lets BtnEliminarClick find the movement even after the grid
                // is sorted.
                dt.Rows.Add(i, ledger.Fecha, concepto, ledger.Debito, ledger.Credito, ledger.Observaciones);
            }

            gridControl_Ledger.DataSource = dt;
            gridView_Ledger.Columns["INDICE"].Visible = false;
            gridView_Ledger.Columns["FECHA"].Caption = "Fecha";
            gridView_Ledger.Columns["CONCEPTO"].Caption = "Concepto / Forma de Pago";
            gridView_Ledger.Columns["CARGO"].Caption = "Cargo";
            gridView_Ledger.Columns["PAGO"].Caption = "Pago";
            gridView_Ledger.Columns["OBSERVACIONES"].Caption = "Observaciones";
            gridView_Ledger.BestFitColumns();

            // The balance is payments minus charges, shown in the current culture's currency. For
            // example, charges of 500 and payments of 300 give a Saldo of -200, which stays
            // negative while charges exceed payments.
            decimal cargos = _ledgers.Sum(l => l.Debito);
            decimal pagos = _ledgers.Sum(l => l.Credito);
            lbl_TotalCargos.Text = string.Format("Total Cargos: {0:C}", cargos);
            lbl_TotalPagos.Text = string.Format("Total Pagos: {0:C}", pagos);
            lbl_Saldo.Text = string.Format("Saldo: {0:C}", pagos - cargos);
        }

        /// <summary>
        /// Rejects a null value, text that does not parse as decimal in the current culture, and
        /// anything that is zero or less. For example, "0" and "-50" show the warning and return
        /// false, while "150.5" returns true.
        /// </summary>
        private bool GetImporte(out decimal importe)
        {
            importe = 0;
            if (calcEdit_Importe.EditValue == null || !decimal.TryParse(calcEdit_Importe.EditValue.ToString(), out importe) || importe <= 0)
            {
                MessageBox.Show("Escriba un importe mayor a cero.", RENTENOR.Interface.Properties.Resources.MensajeDelSistema, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            return true;
        }

        private DateTime GetFecha()
        {
            // An empty date box falls back to DateTime.Now, including the time of day, unlike the
            // DateTime.Today set by LoadControl.
            return dateEdit_Fecha.EditValue == null ? DateTime.Now : Convert.ToDateTime(dateEdit_Fecha.EditValue);
        }

        /// <summary>
        /// Clears only the amount and the notes. The date and the lookup selections stay, so
        /// several movements can be entered one after another.
        /// </summary>
        private void AgregarMovimiento(Ledger ledger)
        {
            _ledgers.Add(ledger);

            calcEdit_Importe.EditValue = null;
            txtEdit_Observaciones.Text = string.Empty;
            GlobalModifiedData = true;
            LoadGrid();
        }

        private void BtnAgregarCargoClick(object sender, EventArgs e)
        {
            if (lue_TipoDeCargo.EditValue == null)
            {
                MessageBox.Show("Seleccione el tipo de cargo.", RENTENOR.Interface.Properties.Resources.MensajeDelSistema, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (lue_Concepto.EditValue == null)
            {
                MessageBox.Show("Seleccione el concepto del cargo.", RENTENOR.Interface.Properties.Resources.MensajeDelSistema, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            decimal importe;
            if (!GetImporte(out importe))
                return;

            int conceptoId = Convert.ToInt32(lue_Concepto.EditValue);
            var ledger = new Ledger
            {
                PacienteId = _consulta.PacienteId,
                ConceptoId = Convert.ToInt32(lue_TipoDeCargo.EditValue),
                Fecha = GetFecha(),
                Debito = importe,
                Observaciones = txtEdit_Observaciones.Text
            };
            // Each charge gets exactly one line, number 1, for the chosen concept. Its BaseAmount
            // and Total both equal the charge amount, so 250 gives 250 and 250.
            ledger.CargoLineas.Add(new CargoLinea { NoLinea = 1, ConceptoId = conceptoId, BaseAmount = importe, Total = importe });

            AgregarMovimiento(ledger);
        }

        private void BtnAgregarPagoClick(object sender, EventArgs e)
        {
            if (lue_FormaDePago.EditValue == null)
            {
                MessageBox.Show("Seleccione la forma de pago.", RENTENOR.Interface.Properties.Resources.MensajeDelSistema, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            decimal importe;
            if (!GetImporte(out importe))
                return;

            // A payment sets Credito and no Debito, so LoadGrid labels it by its form of payment.
            // It gets no charge lines.
            AgregarMovimiento(new Ledger
            {
                PacienteId = _consulta.PacienteId,
                FormaPagoId = Convert.ToInt32(lue_FormaDePago.EditValue),
                Fecha = GetFecha(),
                Credito = importe,
                Observaciones = txtEdit_Observaciones.Text
            });
        }

        private void BtnEliminarClick(object sender, EventArgs e)
        {
            // When no row is focused, GetDataRow returns null and nothing is removed.
            DataRow row = gridView_Ledger.GetDataRow(gridView_Ledger.FocusedRowHandle);
            if (row == null)
                return;

            // The row's INDICE gives the movement's position in _ledgers. Removing it shifts the
            // positions after it, so LoadGrid runs afterwards to renumber the rows.
            Ledger ledger = _ledgers[(int)row["INDICE"]];
            _ledgers.Remove(ledger);
            _eliminados.Add(ledger);

            GlobalModifiedData = true;
            LoadGrid();
        }
    }
}
