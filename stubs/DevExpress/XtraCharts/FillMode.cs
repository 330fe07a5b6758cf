// Stand-in for DevExpress.XtraCharts.FillMode (how bars are filled).
namespace DevExpress.XtraCharts
{
    public enum FillMode
    {
        Solid
    }
}
