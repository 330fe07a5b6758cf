// Stand-in for DevExpress.XtraCharts.XYDiagram (the plot area of bar and line charts, with its X axis).
namespace DevExpress.XtraCharts
{
    public class XYDiagram : Diagram
    {
        private readonly AxisX _axisX = new AxisX();

        public AxisX AxisX
        {
            get { return _axisX; }
        }
    }
}
