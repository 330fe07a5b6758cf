// Stand-in for DevExpress.XtraReports.UI.XtraReport: a report made of bands over a data source and data
// member. No page is laid out: ShowPreviewDialog opens a window with the report's texts and, for each row
// of its data (sorted by the detail band's sort fields), the values its detail bindings produce; bound
// labels outside the detail show the first row's value, or their summary over all rows.
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraScheduler.Native;

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : Band
    {
        private readonly BandCollection _bands = new BandCollection();
        private readonly XRControlStyleSheet _styleSheet = new XRControlStyleSheet();

        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public float SnapGridSize { get; set; }
        public string Version { get; set; }

        public BandCollection Bands
        {
            get { return _bands; }
        }

        public XRControlStyleSheet StyleSheet
        {
            get { return _styleSheet; }
        }

        internal override int Orden
        {
            get { return -1; }
        }

        public void ShowPreviewDialog()
        {
            using (var vistaPrevia = new FrmVistaPrevia(this))
            {
                vistaPrevia.ShowDialog();
            }
        }

        /// <summary>
        /// Las filas del origen y miembro de datos, en el orden de los campos de la banda de detalle.
        /// </summary>
        internal IList<object> Filas()
        {
            IEnumerable<object> filas = EnlaceDeDatos.Lista(DataSource, DataMember).Cast<object>().Select(EnlaceDeDatos.Fila).ToList();
            IOrderedEnumerable<object> ordenadas = null;
            foreach (GroupField campo in _bands.OfType<DetailBand>().SelectMany(d => d.SortFields))
            {
                string nombre = campo.FieldName;
                bool descendente = campo.SortOrder == XRColumnSortOrder.Descending;
                if (ordenadas == null)
                    ordenadas = descendente ? filas.OrderByDescending(f => EnlaceDeDatos.Leer(f, nombre)) : filas.OrderBy(f => EnlaceDeDatos.Leer(f, nombre));
                else
                    ordenadas = descendente ? ordenadas.ThenByDescending(f => EnlaceDeDatos.Leer(f, nombre)) : ordenadas.ThenBy(f => EnlaceDeDatos.Leer(f, nombre));
            }
            return (ordenadas ?? filas).ToList();
        }

        /// <summary>
        /// Aplica los enlaces del control para la fila dada (o su resumen sobre todas las filas), lanza su
        /// BeforePrint y devuelve su texto; null si no se imprime.
        /// </summary>
        internal string TextoDe(XRControl control, object fila, IList<object> filas)
        {
            var etiqueta = control as XRLabel;
            foreach (XRBinding enlace in control.DataBindings)
            {
                if (enlace.PropertyName != "Text")
                {
                    EnlaceDeDatos.Escribir(control, enlace.PropertyName, Valor(enlace, fila));
                    continue;
                }

                if (etiqueta != null && etiqueta.Summary != null && etiqueta.Summary.Running != SummaryRunning.None)
                {
                    decimal suma = filas.Select(f => Valor(enlace, f)).Where(v => v != null && !(v is System.DBNull)).Sum(v => System.Convert.ToDecimal(v));
                    control.Text = Escribir(suma, etiqueta.Summary.FormatString ?? enlace.FormatString);
                }
                else
                {
                    control.Text = Escribir(Valor(enlace, fila), enlace.FormatString);
                }
            }

            return control.AntesDeImprimir() ? control.Text : null;
        }

        /// <summary>
        /// El valor del campo enlazado: de la fila, si el campo es del miembro del reporte; si no, de la
        /// primera fila de la tabla que nombra el campo ("TABLA.CAMPO").
        /// </summary>
        private object Valor(XRBinding enlace, object fila)
        {
            string miembro = enlace.DataMember ?? string.Empty;
            if (enlace.DataSource == null && fila != null)
            {
                string campo = miembro;
                if (!string.IsNullOrEmpty(DataMember) && miembro.StartsWith(DataMember + "."))
                    campo = miembro.Substring(DataMember.Length + 1);
                if (campo.IndexOf('.') < 0)
                    return EnlaceDeDatos.Leer(fila, campo);
            }

            int punto = miembro.LastIndexOf('.');
            string tabla = punto < 0 ? DataMember : miembro.Substring(0, punto);
            object primera = EnlaceDeDatos.Lista(enlace.DataSource ?? DataSource, tabla).Cast<object>().FirstOrDefault();
            return EnlaceDeDatos.Leer(EnlaceDeDatos.Fila(primera), miembro.Substring(punto + 1));
        }

        private static string Escribir(object valor, string formato)
        {
            if (valor == null || valor is System.DBNull)
                return string.Empty;
            return string.IsNullOrEmpty(formato) ? System.Convert.ToString(valor) : string.Format(formato, valor);
        }
    }
}
