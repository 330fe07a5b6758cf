// Stand-in for DevExpress.Data.ColumnSortOrder and UnboundColumnType.
namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }

    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}
