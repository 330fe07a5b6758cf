// Stand-in for DevExpress.XtraReports.UI.XRSummary: makes a bound label show the sum of its field over
// the report's rows instead of one row's value.
namespace DevExpress.XtraReports.UI
{
    public class XRSummary
    {
        public string FormatString { get; set; }
        public SummaryRunning Running { get; set; }
    }
}
