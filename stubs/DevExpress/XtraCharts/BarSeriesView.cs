// Stand-in for DevExpress.XtraCharts.BarSeriesView (the drawing of a bar series, with its fill).
namespace DevExpress.XtraCharts
{
    public class BarSeriesView : SeriesViewBase
    {
        private readonly RectangleFillStyle _fillStyle = new RectangleFillStyle();

        public RectangleFillStyle FillStyle
        {
            get { return _fillStyle; }
        }
    }

    public class RectangleFillStyle
    {
        public FillMode FillMode { get; set; }
    }
}
