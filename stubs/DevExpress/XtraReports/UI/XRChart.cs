// Stand-in for DevExpress.XtraReports.UI.XRChart: a chart on a report. The preview lists its series' points.
using System.Linq;
using DevExpress.XtraCharts;

namespace DevExpress.XtraReports.UI
{
    public class XRChart : XRControl
    {
        private readonly SeriesCollection _series = new SeriesCollection();
        private readonly Legend _legend = new Legend();
        private readonly ChartTitleCollection _titles = new ChartTitleCollection();
        private readonly SeriesBase _seriesTemplate = new SeriesBase();
        /// <summary>
        /// Always an XYDiagram in this stub; in DevExpress the diagram type follows the series'
        /// view, so pie series get a SimpleDiagram.
        /// </summary>
        private readonly Diagram _diagram = new XYDiagram();

        public SeriesCollection Series
        {
            get { return _series; }
        }

        public Series[] SeriesSerializable
        {
            get { return _series.ToArray(); }
            set
            {
                _series.Clear();
                _series.AddRange(value);
            }
        }

        public SeriesBase SeriesTemplate
        {
            get { return _seriesTemplate; }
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
    }
}
