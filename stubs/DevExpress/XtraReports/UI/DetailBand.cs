// Stand-in for DevExpress.XtraReports.UI.DetailBand: printed once for each row of the report's data,
// in the order of its sort fields.
namespace DevExpress.XtraReports.UI
{
    public class DetailBand : Band
    {
        private readonly GroupFieldCollection _sortFields = new GroupFieldCollection();

        public GroupFieldCollection SortFields
        {
            get { return _sortFields; }
        }

        internal override int Orden
        {
            get { return 3; }
        }
    }
}
