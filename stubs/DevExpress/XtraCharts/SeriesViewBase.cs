// Stand-in for DevExpress.XtraCharts.SeriesViewBase (how a series is drawn: its kind and colour).
using System.Drawing;

namespace DevExpress.XtraCharts
{
    public class SeriesViewBase
    {
        public Color Color { get; set; }
    }
}
