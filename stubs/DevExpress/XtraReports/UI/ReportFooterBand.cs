// Stand-in for DevExpress.XtraReports.UI.ReportFooterBand (the report's footer, printed once after the rows).
namespace DevExpress.XtraReports.UI
{
    public class ReportFooterBand : Band
    {
        internal override int Orden
        {
            get { return 4; }
        }
    }
}
