/*
 * Draws one line series of consultation counts per day for a doctor and date range on the chart
 * the caller supplies. The counts come from ConsultasPorDiaDataSourceProvider, one point per
 * returned day, formatted as plain numbers. The legend is centered below the plot and the X labels
 * are tilted 25 degrees.
 */
using System.Collections.Generic;
using RENTENOR.Interface.Services.Models;
using RENTENOR.Interface.Services.Reports.DevExpress.DataSourceProviders;
using DevExpress.XtraCharts;

namespace RENTENOR.Interface.Services.Dashboard
{
    public class ConsultasPorDiaChartCreator
    {
        public ChartControl Get(ChartRequest request)
        {
            var chart = request.Chart;
            chart.Legend.AlignmentVertical = LegendAlignmentVertical.BottomOutside;
            chart.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;

            var series = new Series("Consultas", ViewType.Line);
            series.LegendPointOptions.PointView = PointView.ArgumentAndValues;

            series.PointOptions.ValueNumericOptions.Format = NumericFormat.Number;


            var reportSourceProvider = new ConsultasPorDiaDataSourceProvider();

            IEnumerable<PacientesPorDia> datasource = reportSourceProvider.GetReportSource(request.MedicoId,
                request.StartDate, request.EndDate);

            foreach (PacientesPorDia item in datasource)
            {
                // The int Count is widened to a double to serve as the point value.
                series.Points.Add(new SeriesPoint(item.Day, new double[] { item.Count }));
            }

            // The series is appended, so any series already on the chart are kept.
            chart.Series.AddRange(new[] { series });

            var diagram = (XYDiagram)chart.Diagram;
            diagram.AxisX.Label.Angle = 25;
           
            return chart;
        }
    }
}
