// Stand-in for DevExpress.XtraReports.UI.PageHeaderBand (the header of each page).
namespace DevExpress.XtraReports.UI
{
    public class PageHeaderBand : Band
    {
        internal override int Orden
        {
            get { return 2; }
        }
    }
}
