// Stand-in for DevExpress.XtraReports.UI.ReportHeaderBand (the report's header, printed once before the rows).
namespace DevExpress.XtraReports.UI
{
    public class ReportHeaderBand : Band
    {
        internal override int Orden
        {
            get { return 1; }
        }
    }
}
