// Part of the stand-in for the DevExpress charts: instead of drawing a chart, lists each series' points
// (series, argument, value) in a ListView. Used by ChartControl and by the report preview for XRChart.
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    internal static class ListaDePuntos
    {
        public static ListView Crear()
        {
            var lista = new ListView
            {
                View = View.Details,
                FullRowSelect = true,
                HeaderStyle = ColumnHeaderStyle.Nonclickable
            };
            lista.Columns.Add("Serie", 200);
            lista.Columns.Add("Argumento", 200);
            lista.Columns.Add("Valor", 150);
            return lista;
        }

        public static void Llenar(ListView lista, IEnumerable<Series> series)
        {
            lista.BeginUpdate();
            lista.Items.Clear();
            foreach (Series serie in series)
                foreach (SeriesPoint punto in serie.Points)
                    lista.Items.Add(new ListViewItem(new[] { serie.Name, punto.Argument, serie.TextoDeValores(punto) }));
            lista.EndUpdate();
        }
    }
}
