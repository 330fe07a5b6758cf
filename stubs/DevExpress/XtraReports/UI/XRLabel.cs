// Stand-in for DevExpress.XtraReports.UI.XRLabel (a report text, fixed or bound, or a summary).
namespace DevExpress.XtraReports.UI
{
    public class XRLabel : XRControl
    {
        public bool Multiline { get; set; }
        public XRSummary Summary { get; set; }
    }
}
