// Stand-in for DevExpress.XtraReports.UI.XRTableCell (a label that is a cell of a report table row).
namespace DevExpress.XtraReports.UI
{
    public class XRTableCell : XRLabel
    {
        public double Weight { get; set; }
    }
}
