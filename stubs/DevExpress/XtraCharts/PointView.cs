// Stand-in for DevExpress.XtraCharts.PointView (what the legend shows of a point).
namespace DevExpress.XtraCharts
{
    public enum PointView
    {
        Argument,
        Values,
        ArgumentAndValues
    }
}
