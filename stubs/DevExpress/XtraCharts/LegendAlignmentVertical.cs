// Stand-in for DevExpress.XtraCharts.LegendAlignmentVertical (where a chart's legend sits up and down).
namespace DevExpress.XtraCharts
{
    public enum LegendAlignmentVertical
    {
        Bottom,
        BottomOutside
    }
}
