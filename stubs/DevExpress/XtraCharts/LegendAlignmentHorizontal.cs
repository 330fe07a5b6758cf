// Stand-in for DevExpress.XtraCharts.LegendAlignmentHorizontal (where a chart's legend sits across).
namespace DevExpress.XtraCharts
{
    public enum LegendAlignmentHorizontal
    {
        Center
    }
}
