/*
 * Builds the pie-chart report of the most common diseases for one doctor over a date range,
 * handling report id 10. Create stores the doctor id and dates in fields that every
 * GetReportSource call reads, so they must be set before chart or table data is fetched. The chart
 * shows the top ten rows plus a grouped remainder, and the table holds every row.
 */
using RENTENOR.Interface.Services.Models;
using RENTENOR.Interface.Services.Reports.DevExpress.DataSourceProviders;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RENTENOR.Interface.Services.Reports.DevExpress.ReportProviders;

public class EnfermedadesMasComunesReportProvider : ReportDataProviderBase
{
    private readonly EnfermedadesMasComunesDataSourceProvider _enfermedadesMasComunesDataSourceProvider;
    private DateTime _startDate;
    private DateTime _endDate;
    private int _medicoId;

    public EnfermedadesMasComunesReportProvider() : base()
    {
        _enfermedadesMasComunesDataSourceProvider = new EnfermedadesMasComunesDataSourceProvider();
    }

    protected override XtraReport Create(ReportRequest request)
    {
        int consultorioId = request.ConsultorioId;
        _medicoId = request.MedicoId;

        // If the date's string form does not parse, today is used instead, and the end date below
        // follows the same rule.
        if (!DateTime.TryParse(request.StartDate.ToString(), out _startDate))
            _startDate = DateTime.Today;

        if (!DateTime.TryParse(request.EndDate.ToString(), out _endDate))
            _endDate = DateTime.Today;

        var report = new Interface.Reports.EnfermedadesMasComunes(GetTitle(), consultorioId, _startDate, _endDate);
        report.xrChart_Report.Series.AddRange(GetChartSeries(10));
        report.xrChart_Report.Legend.AlignmentVertical = LegendAlignmentVertical.BottomOutside;
        report.xrChart_Report.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;

        report.DataSource = GetReportSource(null).ToList();

        return report;
    }
    public override bool CanHandle(int reportId)
    {
        return reportId == 10;
    }

    /// <summary>
    /// Accepts every request without checks.
    /// </summary>
    protected override ReportValidationResult Validate(ReportRequest request)
    {
        return new ReportValidationResult
        {
            IsValid = true
        };
    }


    protected override string GetTitle()
    {
        return "Enfermedades más Comunes";
    }

    protected Series[] GetChartSeries(int? top)
    {
        Series series = new Series(string.Empty, ViewType.Pie);

        var main = GetReportSource(top);
        var all = GetReportSource(null).ToList();
        var list = new List<EnfermedadComun>();
        list.AddRange(main.ToList());

        // Rows outside the top set are summed into one "Otros" row, but only when a limit was
        // given and more than one row exists. For example, 14 rows with limit 10 leave 4 rows with
        // counts 3, 2, 1 and 1, which gives "Otros" a count of 7.
        if (top.HasValue && all.Any() && all.Count() > 1)
        {
            var otros = all.Where(x => !main.Any(a => a.Enfermedad == x.Enfermedad)).ToList();
            if (otros.Any())
                list.Add(new EnfermedadComun { Enfermedad = "Otros", Count = otros.Sum(s => s.Count) });
        }

        // Sorting after the append places "Otros" by its total, so a total of 7 comes before any
        // top row counting 5.
        var points = CollectionToSeriesPoint(list.OrderByDescending(x => x.Count));

        series.Points.AddRange(points.ToArray<SeriesPoint>());
        // Slice labels show values as percentages, and the legend lists each slice's name.
        series.PointOptions.ValueNumericOptions.Format = NumericFormat.Percent;
        series.LegendPointOptions.PointView = PointView.Argument;

        return new Series[] { series };
    }

    private IEnumerable<EnfermedadComun> GetReportSource(int? top)
    {
        return _enfermedadesMasComunesDataSourceProvider.Get(_medicoId, _startDate, _endDate, top);
    }

    protected Series[] GetSeries(int? top)
    {
        Series series = new Series(string.Empty, ViewType.Pie);

        var datasource = GetReportSource(top);
        var points = CollectionToSeriesPoint(datasource);

        series.Points.AddRange(points.ToArray<SeriesPoint>());

        return new Series[] { series };
    }

    /// <summary>
    /// Turns each row into a point whose argument is the name and whose single value is the count;
    /// a null or empty name yields an empty argument.
    /// </summary>
    private static IEnumerable<SeriesPoint> CollectionToSeriesPoint(IEnumerable<EnfermedadComun> datasource)
    {
        var res = new List<SeriesPoint>();

        var enf = string.Empty;
        foreach (var item in datasource)
        {
            enf = string.Empty;
            if (!string.IsNullOrEmpty(item.Enfermedad))
            {
                enf = item.Enfermedad.Length > 100 ? item.Enfermedad.Substring(0, 99) : item.Enfermedad;
            }

            res.Add(new SeriesPoint(enf, new double[] { item.Count }));
        }

        return res;
    }
}
