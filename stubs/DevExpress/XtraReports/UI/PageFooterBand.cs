// Stand-in for DevExpress.XtraReports.UI.PageFooterBand (the footer of each page).
namespace DevExpress.XtraReports.UI
{
    public class PageFooterBand : Band
    {
        internal override int Orden
        {
            get { return 5; }
        }
    }
}
