/*
 * Builds a doughnut chart of a doctor's patients grouped by age label for a date range. The doctor
 * record is loaded only so the series can be titled with the doctor's full name. Points come from
 * PacientesPorEdadDataSourceProvider, one per label with its count, and are shown as percentages
 * with two decimals. The series is appended to the chart the caller supplies, and the legend is
 * placed centered below it.
 */
using System.Collections.Generic;
using RENTENOR.Core.Entities;
using RENTENOR.Data.DataProvider;
using RENTENOR.Interface.Services.Models;
using RENTENOR.Interface.Services.Reports.DevExpress.DataSourceProviders;
using RENTENOR.Services;
using RENTENOR.Services.Interfaces;
using DevExpress.XtraCharts;

namespace RENTENOR.Interface.Services.Dashboard
{
    public class PacientesPorEdadChartCreator
    {
        private readonly IMedicoService _medicoService;

        public PacientesPorEdadChartCreator()
        {
            _medicoService = new MedicoService();
        }

        public ChartControl Get(ChartRequest request)
        {
            int medicoId = request.MedicoId;
            // The cast throws InvalidCastException unless the service object derives from
            // ServiceBase<Medico, MedicoDataProvider>.
            Medico medico = ((ServiceBase<Medico, MedicoDataProvider>) _medicoService).Get(medicoId);

            ChartControl chart = request.Chart;
            chart.Legend.AlignmentVertical = LegendAlignmentVertical.BottomOutside;
            chart.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;

            // The series name, which is the doctor's full name, is what the legend shows as the
            // series title.
            var series = new Series(medico.NombreApellidos, ViewType.Doughnut);
            series.LegendPointOptions.PointView = PointView.ArgumentAndValues;

            series.PointOptions.ValueNumericOptions.Precision = 2;
            series.PointOptions.ValueNumericOptions.Format = NumericFormat.Percent;
            
            var reportSourceProvider = new PacientesPorEdadDataSourceProvider();

            IEnumerable<LabelCountModel> datasource = reportSourceProvider.Get(request.MedicoId, request.StartDate,
                request.EndDate);

            foreach (LabelCountModel item in datasource)
            {
                // Each label becomes one slice, sized by its Count.
                series.Points.Add(new SeriesPoint(item.Label, new double[] {item.Count}));
            }

            chart.Series.AddRange(new[] {series});
            
            return chart;
        }
    }
}
