// Stand-in for DevExpress.XtraReports.UI.XRColumnSortOrder (the direction rows are sorted in).
namespace DevExpress.XtraReports.UI
{
    public enum XRColumnSortOrder
    {
        Ascending,
        Descending
    }
}
