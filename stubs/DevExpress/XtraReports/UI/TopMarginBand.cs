// Stand-in for DevExpress.XtraReports.UI.TopMarginBand (the top page margin).
namespace DevExpress.XtraReports.UI
{
    public class TopMarginBand : Band
    {
        internal override int Orden
        {
            get { return 0; }
        }
    }
}
