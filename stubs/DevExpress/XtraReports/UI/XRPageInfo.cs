// Stand-in for DevExpress.XtraReports.UI.XRPageInfo (the page number of a printed report; the preview
// has no pages).
namespace DevExpress.XtraReports.UI
{
    public class XRPageInfo : XRControl
    {
    }
}
