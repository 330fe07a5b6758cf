/*
 * Builds the pie-chart report of the most prescribed medications for one doctor over a date range,
 * handling report id 16. Create must run first because it stores the doctor id and dates in fields
 * that each fetch through GetReportSource reads. The chart's single pie series takes the top ten
 * medications plus an "Otros" slice, while the report's data source is the unlimited list.
 */
using RENTENOR.Interface.Services.Models;
using RENTENOR.Interface.Services.Reports.DevExpress.DataSourceProviders;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RENTENOR.Interface.Services.Reports.DevExpress.ReportProviders;

public class MedicamentosMasRecetadosReportProvider : ReportDataProviderBase
{
    private readonly MedicamentosMasRecetadosDataSourceProvider _medicamentosMasRecetadosDataSourceProvider;
    /// <summary>
    /// These are assigned in Create rather than passed along, so a GetReportSource call made
    /// earlier would query with the default dates and doctor id 0.
    /// </summary>
    private DateTime _startDate;
    private DateTime _endDate;
    private int _medicoId;

    public MedicamentosMasRecetadosReportProvider() : base()
    {
        _medicamentosMasRecetadosDataSourceProvider = new MedicamentosMasRecetadosDataSourceProvider();
    }

    protected override XtraReport Create(ReportRequest request)
    {
        int consultorioId = request.ConsultorioId;
        _medicoId = request.MedicoId;

        // A start or end date whose string form fails to parse falls back to today.
        if (!DateTime.TryParse(request.StartDate.ToString(), out _startDate))
            _startDate = DateTime.Today;

        if (!DateTime.TryParse(request.EndDate.ToString(), out _endDate))
            _endDate = DateTime.Today;

        var report = new Interface.Reports.MedicamentosMasRecetados(GetTitle(), consultorioId, _startDate, _endDate);
        report.xrChart_Report.Series.AddRange(GetChartSeries(10));
        report.xrChart_Report.Legend.AlignmentVertical = LegendAlignmentVertical.BottomOutside;
        report.xrChart_Report.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;

        // This is fetched with no limit, so the table also lists the medications that the chart
        // folds into "Otros".
        report.DataSource = GetReportSource(null).ToList();

        return report;
    }

    public override bool CanHandle(int reportId)
    {
        return reportId == 16;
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
        return "Medicamentos más Recetados";
    }

    protected Series[] GetChartSeries(int? top)
    {
        Series series = new Series(string.Empty, ViewType.Pie);

        var main = GetReportSource(top);
        var all = GetReportSource(null).ToList();
        var list = new List<MedicamentoRecetado>();
        list.AddRange(main.ToList());

        // Grouping applies only with a limit and more than one row overall, and medications not
        // named among the top rows are summed. For example, limit 10 over 12 rows with tail counts
        // 4 and 2 adds "Otros" with 6.
        if (top.HasValue && all.Any() && all.Count() > 1)
        {
            var otros = all.Where(x => !main.Any(a => a.Medicamento == x.Medicamento)).ToList();
            if (otros.Any())
                list.Add(new MedicamentoRecetado { Medicamento = "Otros", Count = otros.Sum(s => s.Count) });
        }

        // Ordering after the append ranks "Otros" by its sum among the top rows.
        var points = CollectionToSeriesPoint(list.OrderByDescending(x => x.Count));

        series.Points.AddRange(points.ToArray<SeriesPoint>());
        series.PointOptions.ValueNumericOptions.Format = NumericFormat.Percent;
        series.LegendPointOptions.PointView = PointView.Argument;

        return new Series[] { series };
    }

    private IEnumerable<MedicamentoRecetado> GetReportSource(int? top)
    {
        return _medicamentosMasRecetadosDataSourceProvider.Get(_medicoId, _startDate, _endDate, top);
    }

    /// <summary>
    /// Builds a plain pie series from the limited rows only, without "Otros" grouping, percent
    /// labels or legend settings.
    /// </summary>
    protected Series[] GetSeries(int? top)
    {
        Series series = new Series(string.Empty, ViewType.Pie);

        var datasource = GetReportSource(top);
        var points = CollectionToSeriesPoint(datasource);

        series.Points.AddRange(points.ToArray<SeriesPoint>());

        return new Series[] { series };
    }

    private static IEnumerable<SeriesPoint> CollectionToSeriesPoint(IEnumerable<MedicamentoRecetado> datasource)
    {
        var res = new List<SeriesPoint>();

        var medicamento = string.Empty;
        foreach (var item in datasource)
        {
            medicamento = string.Empty;
            // A null or empty name produces a point with an empty argument, and each point carries
            // the count as its only value.
            if (!string.IsNullOrEmpty(item.Medicamento))
            {
                medicamento = item.Medicamento.Length > 100 ? item.Medicamento.Substring(0, 99) : item.Medicamento;
            }

            res.Add(new SeriesPoint(medicamento, new double[] { item.Count }));
        }

        return res;
    }
}
