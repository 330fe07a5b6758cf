// Stand-in for DevExpress.XtraCharts.SideBySideBarSeriesLabel (the point labels of a bar series).
namespace DevExpress.XtraCharts
{
    public class SideBySideBarSeriesLabel : SeriesLabelBase
    {
    }
}
