// Stand-in for DevExpress.XtraReports.UI.SummaryRunning (over which rows a summary runs; None: no summary).
namespace DevExpress.XtraReports.UI
{
    public enum SummaryRunning
    {
        None,
        Page,
        Report
    }
}
