// Stand-in for DevExpress.XtraCharts.AxisX (the X axis of a chart) and its label settings.
namespace DevExpress.XtraCharts
{
    public class AxisX
    {
        private readonly AxisLabel _label = new AxisLabel();

        public AxisLabel Label
        {
            get { return _label; }
        }
    }

    public class AxisLabel
    {
        public int Angle { get; set; }
    }
}
