// Stand-in for DevExpress.XtraReports.UI.StylePriority (whether a control's own appearance wins over its style).
namespace DevExpress.XtraReports.UI
{
    public class StylePriority
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseBorders { get; set; }
        public bool UsePadding { get; set; }
        public bool UseTextAlignment { get; set; }
    }
}
