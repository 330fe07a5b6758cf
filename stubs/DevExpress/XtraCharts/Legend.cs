// Stand-in for DevExpress.XtraCharts.Legend (the placing of a chart's legend; no legend is drawn).
namespace DevExpress.XtraCharts
{
    public class Legend
    {
        public LegendAlignmentHorizontal AlignmentHorizontal { get; set; }
        public LegendAlignmentVertical AlignmentVertical { get; set; }
    }
}
