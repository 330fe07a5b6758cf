/*
 * Builds a stacked bar chart of patient counts by age, with one series per sex value so the groups
 * stack on each age bar. Get appends the three series built by PacienteSexoEdadSeries, which asks
 * GetPacienteSexoEdadSeries for the "M", "F" and empty-string groups in that order. For each
 * group, GetPacienteSexoEdadSeries queries PacientesSexoDataSourceProvider and turns each row's
 * integer Label2 into an X label.
 */
using RENTENOR.Interface.Services.Models;
using RENTENOR.Interface.Services.Reports.DevExpress.DataSourceProviders;
using DevExpress.XtraCharts;

namespace RENTENOR.Interface.Services.Dashboard
{
    public class PacientesPorSexoEdadChartCreator
    {
        public ChartControl Get(ChartRequest request)
        {
            ChartControl chart = request.Chart;
            chart.Legend.AlignmentVertical = LegendAlignmentVertical.BottomOutside;
            chart.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;

            chart.Series.AddRange(PacienteSexoEdadSeries(request));
            // The cast throws InvalidCastException if the diagram created for the stacked bar
            // series is not an XYDiagram.
            var diagram = (XYDiagram) chart.Diagram;
            diagram.AxisX.Label.Angle = 25;

            return chart;
        }

        private Series[] PacienteSexoEdadSeries(ChartRequest request)
        {
            // All three series share the StackedBar view, the number format and the
            // argument-and-values legend. Their order here is their order in the chart's series
            // collection.
            Series series = GetPacienteSexoEdadSeries("M", ViewType.StackedBar, request);
            series.PointOptions.ValueNumericOptions.Format = NumericFormat.Number;
            series.LegendPointOptions.PointView = PointView.ArgumentAndValues;

            Series series1 = GetPacienteSexoEdadSeries("F", ViewType.StackedBar, request);
            series1.PointOptions.ValueNumericOptions.Format = NumericFormat.Number;
            series1.LegendPointOptions.PointView = PointView.ArgumentAndValues;

            // The third group passes an empty string as genero, and its series name also comes
            // from GeneroSeriesLabel.
            Series series2 = GetPacienteSexoEdadSeries(string.Empty, ViewType.StackedBar, request);
            series2.PointOptions.ValueNumericOptions.Format = NumericFormat.Number;
            series2.LegendPointOptions.PointView = PointView.ArgumentAndValues;

            return new[] {series, series1, series2};
        }

        private Series GetPacienteSexoEdadSeries(string genero, ViewType viewType, ChartRequest request)
        {
            // A new provider is created for each group, so one chart build creates three
            // providers.
            var reportSourceProvider = new PacientesSexoDataSourceProvider();
            var series1 = new Series(reportSourceProvider.GeneroSeriesLabel(genero), viewType);
            System.Collections.Generic.IEnumerable<LabelCountModel> datasource1 =
                reportSourceProvider.GetReportSourcePacienteSexoEdad(genero, request.MedicoId, request.StartDate,
                    request.EndDate);

            foreach (LabelCountModel item in datasource1)
            {
                // Label2 is passed to AgeSeriesLabel to get the X argument; the row's Label text
                // is not used here.
                series1.Points.Add(new SeriesPoint(reportSourceProvider.AgeSeriesLabel(item.Label2), new double[] { item.Count }));
            }
            return series1;
        }
    }
}
