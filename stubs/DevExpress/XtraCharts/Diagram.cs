// Stand-in for DevExpress.XtraCharts.Diagram (the plot area of a chart).
namespace DevExpress.XtraCharts
{
    public abstract class Diagram
    {
    }
}
