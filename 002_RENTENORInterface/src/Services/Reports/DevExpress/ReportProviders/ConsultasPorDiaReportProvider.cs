/*
 * Handles report 6 and serves as the template for the day-of-week and month variants. Create
 * parses the request dates, builds a ReportChart with the title, consultorio and range, centres
 * the legend below the chart, and fills one bar series named after the doctor from the virtual
 * GetReportDataSource. Subclasses override that method along with GetTitle and CanHandle, while
 * the chart building stays here.
 */
using RENTENOR.Core.Entities;
using RENTENOR.Interface.Reports;
using RENTENOR.Interface.Services.Models;
using RENTENOR.Interface.Services.Reports.DevExpress.DataSourceProviders;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;

namespace RENTENOR.Interface.Services.Reports.DevExpress.ReportProviders
{
    public class ConsultasPorDiaReportProvider : ReportDataProviderBase
    {
        private readonly ConsultasPorDiaDataSourceProvider _consultasPorDiaDataSourceProvider;

        public ConsultasPorDiaReportProvider()
        {
            _consultasPorDiaDataSourceProvider = new ConsultasPorDiaDataSourceProvider();
        }

        protected override XtraReport Create(ReportRequest request)
        {
            DateTime startDate;
            DateTime endDate;
            int consultorioId = request.ConsultorioId;
            int medicoId = request.MedicoId;

            // If a date's text form does not parse, today's date is used. When both dates fail to
            // parse, the report covers a single day.
            if (!DateTime.TryParse(request.StartDate.ToString(), out startDate))
                startDate = DateTime.Today;

            if (!DateTime.TryParse(request.EndDate.ToString(), out endDate))
                endDate = DateTime.Today;

            var report = new ReportChart(GetTitle(), consultorioId, startDate, endDate);
            var chart = report.xrChart_Report;
            chart.Legend.AlignmentVertical = LegendAlignmentVertical.Bottom;
            chart.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;

            var medicoNombreApellidos = MedicoDataProvider.Get(request.MedicoId).NombreApellidos;
            var series = new Series(medicoNombreApellidos, ViewType.Bar);
            // This is a virtual call, so in a subclass it reaches that subclass's own data source
            // instead of the daily one.
            var reportData = GetReportDataSource(medicoId, startDate, endDate);
            foreach (var item in reportData)
                series.Points.Add(new SeriesPoint(item.Day, new double[] { item.Count }));

            chart.Series.AddRange(new Series[] { series });

            return report;
        }

        public override bool CanHandle(int reportId)
        {
            return reportId == 6;
        }

        protected override ReportValidationResult Validate(ReportRequest request)
        {
            return new ReportValidationResult() { IsValid = true };
        }

        protected override string GetTitle()
        {
            return "Consultas Por Día";
        }

        protected virtual IEnumerable<PacientesPorDia> GetReportDataSource (int medicoId, DateTime startDate, DateTime endDate)
        {
            return _consultasPorDiaDataSourceProvider.GetReportSource(medicoId, startDate, endDate);
        }
    }
}
