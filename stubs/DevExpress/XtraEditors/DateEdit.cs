// Stand-in for DevExpress.XtraEditors.DateEdit: a TextEdit that holds a date (DateTime, or null when empty).
// The date is typed in the short date format of the current culture.
using System;
using System.Globalization;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class DateEdit : TextEdit
    {
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        public DateTime DateTime
        {
            get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
            set { EditValue = value; }
        }

        protected override RepositoryItemTextEdit CrearPropiedades()
        {
            return new RepositoryItemDateEdit();
        }

        protected override object Interpretar(string texto)
        {
            DateTime fecha;
            if (texto.Trim().Length == 0) return null;
            return DateTime.TryParse(texto, CultureInfo.CurrentCulture, DateTimeStyles.None, out fecha) ? fecha.Date : EditValue;
        }

        protected override string Formatear(object valor)
        {
            return valor is DateTime ? ((DateTime)valor).ToString("d", CultureInfo.CurrentCulture) : base.Formatear(valor);
        }
    }
}
