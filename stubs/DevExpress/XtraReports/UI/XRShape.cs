// Stand-in for DevExpress.XtraReports.UI.XRShape (a figure drawn on a report; the preview shows no figures).
using DevExpress.XtraPrinting.Shape;

namespace DevExpress.XtraReports.UI
{
    public class XRShape : XRControl
    {
        public ShapeBase Shape { get; set; }
    }
}
