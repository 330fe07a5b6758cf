// Stand-in for DevExpress.XtraReports.UI.BottomMarginBand (the bottom page margin).
namespace DevExpress.XtraReports.UI
{
    public class BottomMarginBand : Band
    {
        internal override int Orden
        {
            get { return 6; }
        }
    }
}
