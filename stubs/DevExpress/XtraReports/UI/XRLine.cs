// Stand-in for DevExpress.XtraReports.UI.XRLine (a line drawn on a report; the preview shows no lines).
namespace DevExpress.XtraReports.UI
{
    public class XRLine : XRControl
    {
    }
}
