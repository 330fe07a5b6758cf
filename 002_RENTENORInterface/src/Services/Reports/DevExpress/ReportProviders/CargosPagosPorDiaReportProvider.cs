/*
 * Builds a line-chart report that compares charges and payments per day for one doctor over a date
 * range. Create first settles the dates. It then creates the chart report and fills one series
 * from CargosPorDiaDataSourceProvider and one from PagosPorDiaDataSourceProvider. Each point takes
 * the row's day as its argument and its amount as a currency value.
 */
using System;
using System.Collections.Generic;
using RENTENOR.Interface.Services.Models;
using RENTENOR.Interface.Services.Reports.DevExpress.DataSourceProviders;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;

namespace RENTENOR.Interface.Services.Reports.DevExpress.ReportProviders
{
    public class CargosPagosPorDiaReportProvider: ReportDataProviderBase
    {
        protected override XtraReport Create(ReportRequest request)
        {
            DateTime startDate;
            // The request dates are parsed from their string form, and a value that doesn't parse
            // as a date falls back to today. A request with neither date therefore covers only
            // today.
            if (!DateTime.TryParse(request.StartDate.ToString(), out startDate))
            {
                startDate = DateTime.Today;
            }

            DateTime endDate;
            if (!DateTime.TryParse(request.EndDate.ToString(), out endDate))
            {
                endDate = DateTime.Today;
            }

            var consultorioId = request.ConsultorioId;
            var medicoId = request.MedicoId;

            var report = new RENTENOR.Interface.Reports.ReportChart(GetTitle(), consultorioId, startDate, endDate);
            var reportChartControl = report.xrChart_Report;
            reportChartControl.Legend.AlignmentVertical = LegendAlignmentVertical.BottomOutside;
            reportChartControl.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;

            var medico = MedicoDataProvider.Get(request.MedicoId).NombreApellidos;

            var series = new Series("Cargos", ViewType.Line);
            // Legend entries show the point values, and labels use currency with two decimals. The
            // Pagos series below repeats these settings, so both lines are formatted alike.
            series.LegendPointOptions.PointView = PointView.Values;
            series.PointOptions.ValueNumericOptions.Precision = 2;
            series.PointOptions.ValueNumericOptions.Format = NumericFormat.Currency;
            var provider = new CargosPorDiaDataSourceProvider();
            var ds = provider.GetReportSource(medicoId, startDate, endDate);
            foreach (var x in ds)
            {
                series.Points.Add(new SeriesPoint(x.Day, x.Amount));
            }

            var series1 = new Series("Pagos", ViewType.Line);
            series1.LegendPointOptions.PointView = PointView.Values;
            series1.PointOptions.ValueNumericOptions.Precision = 2;
            series1.PointOptions.ValueNumericOptions.Format = NumericFormat.Currency;
            var ds1 = new PagosPorDiaDataSourceProvider();
            var ds2 = ds1.GetReportSource(medicoId, startDate, endDate);
            foreach (var x in ds2)
            {
                series1.Points.Add(new SeriesPoint(x.Day, x.Amount));
            }

            // Pagos is added ahead of Cargos, so it is first in the chart's series collection.
            reportChartControl.Series.AddRange(new Series[] { series1, series });

            return report;
        }

        protected override ReportValidationResult Validate(ReportRequest request)
        {
            return new ReportValidationResult()
            {
                IsValid = true
            };
        }

        public override bool CanHandle(int reportId)
        {
            // Report id 13 is the only id this provider claims.
            return reportId == 13;
        }

        protected override string GetTitle()
        {
            return "Cargos vs Pagos por Día";
        }
    }
}
