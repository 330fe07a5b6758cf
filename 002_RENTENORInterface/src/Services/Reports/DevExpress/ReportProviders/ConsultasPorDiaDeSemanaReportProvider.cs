/*
 * Produces report 7 by reusing the bar chart built in ConsultasPorDiaReportProvider.Create,
 * changing only the title and the data. The GetReportDataSource override sends the doctor and date
 * range to a day-of-week data source, and its PacientesPorDia rows become the bars.
 */
using System;
using RENTENOR.Interface.Services.Models;
using System.Collections.Generic;
using RENTENOR.Interface.Services.Reports.DevExpress.DataSourceProviders;

namespace RENTENOR.Interface.Services.Reports.DevExpress.ReportProviders
{
    public class ConsultasPorDiaDeSemanaReportProvider : ConsultasPorDiaReportProvider
    {
        private readonly ConsultasPorDiaDeSemanaDataSourceProvider _consultasPorDiaDeSemanaDataSourceProvider;

        public ConsultasPorDiaDeSemanaReportProvider()
        {
            // Created once per provider instance and reused by every Create call.
            _consultasPorDiaDeSemanaDataSourceProvider = new ConsultasPorDiaDeSemanaDataSourceProvider();
        }

        protected override IEnumerable<PacientesPorDia> GetReportDataSource(int medicoId, DateTime startDate, DateTime endDate)
        {
            return _consultasPorDiaDeSemanaDataSourceProvider.GetReportSource(medicoId, startDate, endDate);
        }

        protected override string GetTitle()
        {
            return "Consultas Por Día de la Semana";
        }

        public override bool CanHandle(int reportId)
        {
            return reportId == 7;
        }
    }
}
