// Stand-in for DevExpress.XtraEditors.SpinEdit: a TextEdit that holds a number. Only digits, the decimal
// separator and the sign can be typed; the arrow keys step the value; on leaving, the value is kept within
// MinValue..MaxValue when a range is set. An empty box has the empty text as its EditValue.
using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class SpinEdit : TextEdit
    {
        public SpinEdit()
        {
            Caja.KeyPress += (s, e) =>
            {
                var separador = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '-' && !separador.Contains(e.KeyChar.ToString()))
                {
                    e.Handled = true;
                }
            };
            Caja.KeyDown += (s, e) =>
            {
                if (Properties.ReadOnly || (e.KeyCode != Keys.Up && e.KeyCode != Keys.Down)) return;
                EditValue = Limitar(Value + (e.KeyCode == Keys.Up ? 1 : -1));
                e.Handled = true;
            };
        }

        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }

        public decimal Value
        {
            get
            {
                decimal valor;
                return decimal.TryParse(Convert.ToString(EditValue, CultureInfo.CurrentCulture), NumberStyles.Number, CultureInfo.CurrentCulture, out valor) ? valor : 0m;
            }
            set { EditValue = value; }
        }

        protected override RepositoryItemTextEdit CrearPropiedades()
        {
            return new RepositoryItemSpinEdit();
        }

        protected override object Interpretar(string texto)
        {
            decimal valor;
            if (decimal.TryParse(texto, NumberStyles.Number, CultureInfo.CurrentCulture, out valor)) return valor;
            return texto.Trim().Length == 0 ? string.Empty : EditValue;
        }

        protected override void OnLeave(EventArgs e)
        {
            if (EditValue is decimal && Limitar((decimal)EditValue) != (decimal)EditValue)
            {
                EditValue = Limitar((decimal)EditValue);
            }
            base.OnLeave(e);
        }

        private decimal Limitar(decimal valor)
        {
            if (Properties.MaxValue == Properties.MinValue) return valor;
            return Math.Max(Properties.MinValue, Math.Min(Properties.MaxValue, valor));
        }
    }
}
