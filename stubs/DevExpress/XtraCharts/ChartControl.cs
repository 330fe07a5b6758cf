// Stand-in for DevExpress.XtraCharts.ChartControl. No chart is drawn: the control shows its titles and a
// list of each series' points (argument and value), kept up to date as series and points are added.
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    public class ChartControl : Control
    {
        private readonly SeriesCollection _series = new SeriesCollection();
        private readonly Legend _legend = new Legend();
        private readonly ChartTitleCollection _titles = new ChartTitleCollection();
        private readonly Diagram _diagram = new XYDiagram();
        private readonly Label _titulo = new Label { Dock = DockStyle.Top, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };
        private readonly ListView _puntos = ListaDePuntos.Crear();

        public ChartControl()
        {
            _puntos.Dock = DockStyle.Fill;
            Controls.Add(_puntos);
            Controls.Add(_titulo);
            _series.Cambio = Actualizar;
            Actualizar();
        }

        public SeriesCollection Series
        {
            get { return _series; }
        }

        public Legend Legend
        {
            get { return _legend; }
        }

        public ChartTitleCollection Titles
        {
            get { return _titles; }
        }

        public Diagram Diagram
        {
            get { return _diagram; }
        }

        private void Actualizar()
        {
            _titulo.Text = string.Join(" ", _titles.Select(t => t.Text));
            _titulo.Visible = _titles.Count > 0;
            ListaDePuntos.Llenar(_puntos, _series);
        }
    }
}
