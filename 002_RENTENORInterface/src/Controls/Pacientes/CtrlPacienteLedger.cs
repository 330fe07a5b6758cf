/*
 * Pestaña "Estado de Cuenta" del expediente: los cargos y los pagos del paciente (TBL_LEDGER).
 * Un cargo lleva su tipo (LK_CARGO_TIPO) y su importe en DEBITO, con una línea de cargo por el
 * mismo importe y su concepto (LK_CARGO_CONCEPTO); un pago lleva su forma de pago (LK_FORMA_PAGO)
 * y su importe en CREDITO. El saldo es la suma de los pagos menos la suma de los cargos, como en el
 * reporte de pacientes con adeudos: un saldo negativo es lo que el paciente debe. Cada movimiento se
 * guarda al momento con su botón; Save, que llama el "Guardar" del expediente, sólo limpia la marca
 * de cambios.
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

namespace RENTENOR.Interface.Controls.Pacientes
{
    public partial class CtrlPacienteLedger : XtraUserControl
    {
        /// <summary>
        /// Set by LoadControl; its Id keys the grid query and every new movement.
        /// </summary>
        private Paciente _paciente;
        /// <summary>
        /// Catalogs reloaded on each LoadControl. They feed the three lookups, and LoadGrid takes
        /// row descriptions from the charge types and payment forms only.
        /// </summary>
        private IList<CargoCategoria> _tiposDeCargo;
        private IList<CargoConcepto> _conceptos;
        private IList<FormaDePago> _formasDePago;

        public bool GlobalModifiedData { get; private set; }

        public CtrlPacienteLedger()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run before any button is used, because the handlers read _paciente and the lookups
        /// need their data sources. It also resets the date to today.
        /// </summary>
        public void LoadControl(Paciente paciente)
        {
            _paciente = paciente;

            _tiposDeCargo = new CargoCategoriaService().Get();
            _conceptos = GenericSingleton<CargoConceptoDataProvider>.GetInstance().Get();
            _formasDePago = new FormaDePagoService().Get();

            LoadLookUp(lue_TipoDeCargo, _tiposDeCargo);
            LoadLookUp(lue_Concepto, _conceptos);
            LoadLookUp(lue_FormaDePago, _formasDePago);
            dateEdit_Fecha.EditValue = DateTime.Today;

            LoadGrid();
            GlobalModifiedData = false;
        }

        public void Save()
        {
            GlobalModifiedData = false;
        }

        /// <summary>
        /// Works for any catalog whose items expose Id and Descripcion. EditValue becomes the
        /// selected Id and only the description column is shown. Clearing the columns first avoids
        /// duplicates when LoadControl runs again.
        /// </summary>
        private static void LoadLookUp<T>(LookUpEdit lookUpEdit, IList<T> lista)
        {
            lookUpEdit.Properties.Columns.Clear();
            lookUpEdit.Properties.DataSource = lista;
            lookUpEdit.Properties.ValueMember = "Id";
            lookUpEdit.Properties.DisplayMember = "Descripcion";
            lookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", 100, "Descripción"));
        }

        /// <summary>
        /// Rebuilds the grid and the totals from the provider each time, so every add and delete
        /// ends by calling it.
        /// </summary>
        private void LoadGrid()
        {
            var ledgers = GenericSingleton<LedgerDataProvider>.GetInstance().GetByPacienteId(_paciente.Id);

            var dt = new DataTable("TABLE");
            dt.Columns.Add("LEDGERID", typeof(int));
            dt.Columns.Add("FECHA", typeof(DateTime));
            dt.Columns.Add("CONCEPTO", typeof(string));
            dt.Columns.Add("CARGO", typeof(decimal));
            dt.Columns.Add("PAGO", typeof(decimal));
            dt.Columns.Add("OBSERVACIONES", typeof(string));

            foreach (var ledger in ledgers.OrderBy(l => l.Fecha))
            {
                // A row with Debito above zero is shown as a charge, using the type name for
                // ConceptoId. Otherwise, for example Debito 0 and Credito 250, it shows the
                // payment form for FormaPagoId. Ids that are not found show empty text.
                var concepto = ledger.Debito > 0 ? GetDescripcion(_tiposDeCargo, ledger.ConceptoId) : GetDescripcion(_formasDePago, ledger.FormaPagoId);
                dt.Rows.Add(ledger.Id, ledger.Fecha, concepto, ledger.Debito, ledger.Credito, ledger.Observaciones);
            }

            gridControl_Ledger.DataSource = dt;
            // The hidden LEDGERID column is what BtnEliminarClick reads to find the movement to
            // delete.
            gridView_Ledger.Columns["LEDGERID"].Visible = false;
            gridView_Ledger.Columns["FECHA"].Caption = "Fecha";
            gridView_Ledger.Columns["CONCEPTO"].Caption = "Concepto / Forma de Pago";
            gridView_Ledger.Columns["CARGO"].Caption = "Cargo";
            gridView_Ledger.Columns["PAGO"].Caption = "Pago";
            gridView_Ledger.Columns["OBSERVACIONES"].Caption = "Observaciones";

            var cargos = ledgers.Sum(l => l.Debito);
            var pagos = ledgers.Sum(l => l.Credito);
            lbl_TotalCargos.Text = string.Format("Total Cargos: {0:C}", cargos);
            lbl_TotalPagos.Text = string.Format("Total Pagos: {0:C}", pagos);
            // Example: charges of 1,200 and 300 plus one payment of 1,000 give cargos 1,500, pagos
            // 1,000 and a saldo of -500. {0:C} uses the current culture's currency format.
            lbl_Saldo.Text = string.Format("Saldo: {0:C}", pagos - cargos);
        }

        /// <summary>
        /// Returns the description only when the matching item is a CargoCategoria or a
        /// FormaDePago. A missing id or any other entity type returns an empty string.
        /// </summary>
        private static string GetDescripcion<T>(IEnumerable<T> lista, int id) where T : BaseEntity
        {
            var item = lista.FirstOrDefault(x => x.Id == id);
            if (item == null) return string.Empty;

            var categoria = item as CargoCategoria;
            if (categoria != null) return categoria.Descripcion;

            var formaDePago = item as FormaDePago;
            return formaDePago != null ? formaDePago.Descripcion : string.Empty;
        }

        /// <summary>
        /// An empty, unparseable, zero or negative amount shows a warning and returns false. The
        /// text is parsed with the current culture.
        /// </summary>
        private bool GetImporte(out decimal importe)
        {
            importe = 0;
            if (calcEdit_Importe.EditValue == null || !decimal.TryParse(calcEdit_Importe.EditValue.ToString(), out importe) || importe <= 0)
            {
                MessageBox.Show("Escriba un importe mayor a cero.", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            return true;
        }

        private DateTime GetFecha()
        {
            // With no date chosen it uses the current date and time, while LoadControl presets
            // today's date at midnight.
            return dateEdit_Fecha.EditValue == null ? DateTime.Now : Convert.ToDateTime(dateEdit_Fecha.EditValue);
        }

        /// <summary>
        /// Adds the movement, then saves the instance returned by Add. On success only the amount
        /// and remarks are cleared, so the date and lookups stay ready for the next movement. On
        /// failure the inputs are kept and the grid is not reloaded.
        /// </summary>
        private void GuardarMovimiento(Ledger ledger)
        {
            try
            {
                var dataProvider = GenericSingleton<LedgerDataProvider>.GetInstance();
                ledger = dataProvider.Add(ledger);
                dataProvider.Save(ledger);

                calcEdit_Importe.EditValue = null;
                txtEdit_Observaciones.Text = string.Empty;
                LoadGrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Un error se ha producido al guardar el movimiento.\n\n{0}", ex.Message), "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Checks the charge type, then the concept, then the amount; the first failure stops the
        /// handler.
        /// </summary>
        private void BtnAgregarCargoClick(object sender, EventArgs e)
        {
            if (lue_TipoDeCargo.EditValue == null)
            {
                MessageBox.Show("Seleccione el tipo de cargo.", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (lue_Concepto.EditValue == null)
            {
                MessageBox.Show("Seleccione el concepto del cargo.", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            decimal importe;
            if (!GetImporte(out importe)) return;

            var conceptoId = Convert.ToInt32(lue_Concepto.EditValue);
            // The charge type goes into ConceptoId, which LoadGrid resolves against the charge
            // types, while the chosen concept goes on the charge line.
            var ledger = new Ledger
            {
                PacienteId = _paciente.Id,
                ConceptoId = Convert.ToInt32(lue_TipoDeCargo.EditValue),
                Fecha = GetFecha(),
                Debito = importe,
                Observaciones = txtEdit_Observaciones.Text
            };
            // A single line numbered 1 carries the whole amount as base and total. A charge of 500
            // gives Debito 500, BaseAmount 500 and Total 500.
            ledger.CargoLineas.Add(new CargoLinea
            {
                NoLinea = 1,
                ConceptoId = conceptoId,
                BaseAmount = importe,
                Total = importe
            });

            GuardarMovimiento(ledger);
        }

        /// <summary>
        /// A payment needs only a payment form and a valid amount. It sets Credito and leaves
        /// Debito unset.
        /// </summary>
        private void BtnAgregarPagoClick(object sender, EventArgs e)
        {
            if (lue_FormaDePago.EditValue == null)
            {
                MessageBox.Show("Seleccione la forma de pago.", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            decimal importe;
            if (!GetImporte(out importe)) return;

            var ledger = new Ledger
            {
                PacienteId = _paciente.Id,
                FormaPagoId = Convert.ToInt32(lue_FormaDePago.EditValue),
                Fecha = GetFecha(),
                Credito = importe,
                Observaciones = txtEdit_Observaciones.Text
            };

            GuardarMovimiento(ledger);
        }

        private void BtnEliminarClick(object sender, EventArgs e)
        {
            // With no focused row, as in an empty grid, GetDataRow returns null and the handler
            // does nothing.
            DataRow row = gridView_Ledger.GetDataRow(gridView_Ledger.FocusedRowHandle);
            if (row == null) return;

            var dialogResult = MessageBox.Show("¿Esta seguro que desea eliminar el movimiento seleccionado?", "Mensaje del Sistema", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult != DialogResult.Yes) return;

            try
            {
                var dataProvider = GenericSingleton<LedgerDataProvider>.GetInstance();
                // The movement is fetched by the hidden LEDGERID before it is removed, and the
                // grid is rebuilt so the totals update. On an error the message is shown and the
                // grid is left as it was.
                var ledger = dataProvider.Get(Convert.ToInt32(row["LEDGERID"]));
                dataProvider.Remove(ledger);
                LoadGrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Un error se ha producido al eliminar el movimiento.\n\n{0}", ex.Message), "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
