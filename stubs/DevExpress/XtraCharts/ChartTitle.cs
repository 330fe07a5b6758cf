// Stand-in for DevExpress.XtraCharts.ChartTitle (a title over a chart) and the chart's titles.
using System.Collections.ObjectModel;
using System.Drawing;

namespace DevExpress.XtraCharts
{
    public class ChartTitle
    {
        public string Text { get; set; }
        public StringAlignment Alignment { get; set; }
    }

    public class ChartTitleCollection : Collection<ChartTitle>
    {
    }
}
