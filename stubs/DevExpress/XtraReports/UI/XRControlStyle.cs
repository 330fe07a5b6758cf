// Stand-in for DevExpress.XtraReports.UI.XRControlStyle (a named set of colours for report controls) and
// the report's style sheet.
using System.Collections.ObjectModel;
using System.Drawing;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XRControlStyle
    {
        public string Name { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public PaddingInfo Padding { get; set; }
    }

    public class XRControlStyleSheet : Collection<XRControlStyle>
    {
        public void AddRange(XRControlStyle[] styles)
        {
            foreach (XRControlStyle style in styles)
                Add(style);
        }
    }
}
