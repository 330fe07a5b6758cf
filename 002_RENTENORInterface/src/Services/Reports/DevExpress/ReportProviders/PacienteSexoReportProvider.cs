/*
 * Builds report 9, a two-chart report of patients by sex for one doctor and date range: a pie
 * chart of totals per sex and a stacked bar chart that splits each sex's counts by age label.
 * Create stores the doctor and dates in fields first, because every series builder reads those
 * fields when it queries PacientesSexoDataSourceProvider. The layout comes from ReportChart2, and
 * this class only fills its two charts with series.
 */
using System.Collections.Generic;
using RENTENOR.Interface.Reports;
using RENTENOR.Interface.Services.Models;
using RENTENOR.Interface.Services.Reports.DevExpress.DataSourceProviders;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;
using System;

namespace RENTENOR.Interface.Services.Reports.DevExpress.ReportProviders
{
    public class PacienteSexoReportProvider : ReportDataProviderBase
    {
        /// <summary>
        /// Set by Create and read by the series queries, so they always hold the most recent
        /// request's values and each Create call overwrites them.
        /// </summary>
        private DateTime _startDate;
        private DateTime _endDate;
        private int _medicoId;

        private readonly PacientesSexoDataSourceProvider _pacienteSexoDataSourceProvider;

        public PacienteSexoReportProvider()
        {
            _pacienteSexoDataSourceProvider = new PacientesSexoDataSourceProvider();
        }

        protected override XtraReport Create(ReportRequest request)
        {
            int consultorioId = request.ConsultorioId;
            _medicoId = request.MedicoId;

            // The start date is parsed from its string form, and when that fails it falls back to
            // today; the end date below follows the same rule.
            if (!DateTime.TryParse(request.StartDate.ToString(), out _startDate))
            {
                _startDate = DateTime.Today;
            }

            if (!DateTime.TryParse(request.EndDate.ToString(), out _endDate))
            {
                _endDate = DateTime.Today;
            }

            var report = new ReportChart2(GetTitle(), consultorioId, _startDate, _endDate);
            report.xrChart_Report.Series.AddRange(PacienteSexoSeries());
            report.xrChart_Report2.Series.AddRange(PacienteSexoEdadSeries());

            // The cast throws InvalidCastException if the second chart's diagram is not an
            // XYDiagram.
            var diagram = (XYDiagram)report.xrChart_Report2.Diagram;
            diagram.AxisX.Label.Angle = 45;

            return report;
        }
        public override bool CanHandle(int reportId)
        {
            return reportId == 9;
        }

        protected override ReportValidationResult Validate(ReportRequest request)
        {
            return new ReportValidationResult
            {
                IsValid = true
            };
        }

        protected override string GetTitle()
        {
            return "Pacientes por Sexo";
        }

        private Series[] PacienteSexoSeries()
        {
            var s1 = GetPacienteSexoSeries(ViewType.Pie);
            // Percent format makes the pie labels show each slice's share of the total instead of
            // the raw count, while the legend lists the point values.
            s1.PointOptions.ValueNumericOptions.Format = NumericFormat.Percent;
            s1.LegendPointOptions.PointView = PointView.Values;

            return new[]
                       {
                           s1
                       };
        }

        private Series GetPacienteSexoSeries(ViewType viewType)
        {
            var s = new Series("Pacientes por Sexo", viewType);

            var source = GetReportSourcePacienteSexo();

            foreach (var model in source)
            {
                // Each row becomes one point: its Label names the slice and its Count is the
                // point's only value.
                s.Points.Add(new SeriesPoint(model.Label, new double[] { model.Count }));
            }

            return s;
        }

        private IEnumerable<LabelCountModel> GetReportSourcePacienteSexo()
        {
            return _pacienteSexoDataSourceProvider.GetReportSourcePacienteSexo(_medicoId, _startDate, _endDate);
        }

        private Series[] PacienteSexoEdadSeries()
        {
            // The three series stack on the same age categories, with M, F and the empty-code
            // series drawn on top of each other for each age label; each series takes its legend
            // name from GeneroSeriesLabel.
            var s1 = GetPacienteSexoEdadSeries("M", ViewType.StackedBar);
            s1.PointOptions.ValueNumericOptions.Format = NumericFormat.Number;
            s1.LegendPointOptions.PointView = PointView.Values;

            var s2 = GetPacienteSexoEdadSeries("F", ViewType.StackedBar);
            s2.PointOptions.ValueNumericOptions.Format = NumericFormat.Number;
            s2.LegendPointOptions.PointView = PointView.Values;

            var s3 = GetPacienteSexoEdadSeries(string.Empty, ViewType.StackedBar);
            s3.PointOptions.ValueNumericOptions.Format = NumericFormat.Number;
            s3.LegendPointOptions.PointView = PointView.Values;

            var result = new[]
                             {
                                 s1,
                                 s2,
                                 s3
                             };
            return result;
        }

        private Series GetPacienteSexoEdadSeries(string genero, ViewType viewType)
        {
            var s = new Series(_pacienteSexoDataSourceProvider.GeneroSeriesLabel(genero), viewType);

            var source = GetReportSourcePacienteSexoEdad(genero);
            
            foreach (var model in source)
            {
                // AgeSeriesLabel turns the row's Label2 into the point's X-axis category, and
                // Count sets the point's height in the stack.
                s.Points.Add(new SeriesPoint(_pacienteSexoDataSourceProvider.AgeSeriesLabel(model.Label2), new double[] { model.Count }));
            }

            return s;
        }

        private IEnumerable<LabelCountModel> GetReportSourcePacienteSexoEdad(string genero)
        {
            return _pacienteSexoDataSourceProvider.GetReportSourcePacienteSexoEdad(genero, _medicoId, _startDate,_endDate);
        }
    }
}
