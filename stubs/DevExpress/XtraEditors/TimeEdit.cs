// Stand-in for DevExpress.XtraEditors.TimeEdit: a TextEdit that holds a time of day as a DateTime
// (null when empty), typed in the long time format of the current culture.
using System;
using System.Globalization;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TimeEdit : TextEdit
    {
        public new RepositoryItemTimeEdit Properties { get { return (RepositoryItemTimeEdit)base.Properties; } }

        public DateTime Time
        {
            get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
            set { EditValue = value; }
        }

        protected override RepositoryItemTextEdit CrearPropiedades()
        {
            return new RepositoryItemTimeEdit();
        }

        protected override object Interpretar(string texto)
        {
            DateTime hora;
            if (texto.Trim().Length == 0) return null;
            if (!DateTime.TryParse(texto, CultureInfo.CurrentCulture, DateTimeStyles.NoCurrentDateDefault, out hora)) return EditValue;
            var fecha = EditValue is DateTime ? ((DateTime)EditValue).Date : DateTime.Today;
            return fecha + hora.TimeOfDay;
        }

        protected override string Formatear(object valor)
        {
            return valor is DateTime ? ((DateTime)valor).ToString("T", CultureInfo.CurrentCulture) : base.Formatear(valor);
        }
    }
}
