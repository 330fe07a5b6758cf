/*
 * Fills a DevExpress chart with two currency line series, daily charges ("Cargos") and daily
 * payments ("Pagos"), for one doctor and date range. Each series gets its points from its own
 * per-day data source provider, one point per returned day. The series are appended to the chart
 * the caller passed in, with the legend centered below the plot and the X labels tilted.
 */
using System.Collections.Generic;
using RENTENOR.Interface.Services.Models;
using RENTENOR.Interface.Services.Reports.DevExpress.DataSourceProviders;
using DevExpress.XtraCharts;

namespace RENTENOR.Interface.Services.Dashboard
{
    public class CargosPagosPorDiaChartCreator
    {
        public ChartControl Get(ChartRequest request)
        {
            var chart = request.Chart;
            chart.Legend.AlignmentVertical = LegendAlignmentVertical.BottomOutside;
            chart.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;

            var series = new Series("Cargos", ViewType.Line);
            // The legend entry for each point shows both its day and its amount.
            series.LegendPointOptions.PointView = PointView.ArgumentAndValues;

            // Point values are shown as currency with two decimal places.
            series.PointOptions.ValueNumericOptions.Precision = 2;
            series.PointOptions.ValueNumericOptions.Format = NumericFormat.Currency;

            var cargosDataSourceProvider = new CargosPorDiaDataSourceProvider();
            IEnumerable<CantidadPorDia> datasource = cargosDataSourceProvider.GetReportSource(request.MedicoId,
                request.StartDate, request.EndDate);

            foreach (CantidadPorDia item in datasource)
            {
                // The day string is the X argument, and Amount is boxed into a one-element value
                // array.
                series.Points.Add(new SeriesPoint(item.Day, new object[] {item.Amount}));
            }

            var series1 = new Series("Pagos", ViewType.Line);
            series1.LegendPointOptions.PointView = PointView.ArgumentAndValues;

            series1.PointOptions.ValueNumericOptions.Precision = 2;
            series1.PointOptions.ValueNumericOptions.Format = NumericFormat.Currency;

            var pagosDataSourceProvider = new PagosPorDiaDataSourceProvider();
            IEnumerable<CantidadPorDia> datasource1 = pagosDataSourceProvider.GetReportSource(request.MedicoId,
                request.StartDate, request.EndDate);

            foreach (CantidadPorDia item in datasource1)
            {
                series1.Points.Add(new SeriesPoint(item.Day, new object[] { item.Amount }));
            }

            // Pagos is added before Cargos, so it comes first in the chart's series collection.
            // Any series already on the chart are kept.
            chart.Series.AddRange(new[] {series1, series});

            // The cast throws InvalidCastException if the chart's diagram is not an XYDiagram.
            var diagram = (XYDiagram) chart.Diagram;

            diagram.AxisX.Label.Angle = 25;
            return chart;
        }
    }
}
