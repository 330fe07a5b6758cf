// Stand-in for DevExpress.XtraCharts.NumericFormat (how a point's value is written).
namespace DevExpress.XtraCharts
{
    public enum NumericFormat
    {
        General,
        Number,
        Currency,
        Percent
    }
}
