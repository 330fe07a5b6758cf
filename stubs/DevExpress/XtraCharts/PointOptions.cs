// Stand-in for DevExpress.XtraCharts.PointOptions (how a series writes its points' arguments and values).
namespace DevExpress.XtraCharts
{
    public class PointOptions
    {
        private readonly NumericOptions _argumentNumericOptions = new NumericOptions();
        private readonly NumericOptions _valueNumericOptions = new NumericOptions();

        public PointView PointView { get; set; }

        public NumericOptions ArgumentNumericOptions
        {
            get { return _argumentNumericOptions; }
        }

        public NumericOptions ValueNumericOptions
        {
            get { return _valueNumericOptions; }
        }
    }
}
