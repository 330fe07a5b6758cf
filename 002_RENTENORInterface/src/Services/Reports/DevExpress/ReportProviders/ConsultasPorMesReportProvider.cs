/*
 * Produces report 8 with the same bar chart as ConsultasPorDiaReportProvider, changing only the
 * title and the data. GetReportDataSource is overridden to fetch monthly PacientesPorDia rows for
 * the doctor and date range from a ConsultasPorMesDataSourceProvider.
 */
using System;
using RENTENOR.Interface.Services.Models;
using System.Collections.Generic;
using RENTENOR.Interface.Services.Reports.DevExpress.DataSourceProviders;

namespace RENTENOR.Interface.Services.Reports.DevExpress.ReportProviders
{
    public class ConsultasPorMesReportProvider : ConsultasPorDiaReportProvider
    {
        private readonly ConsultasPorMesDataSourceProvider _consultasPorMesDataSourceProvider;

        public ConsultasPorMesReportProvider()
        {
            // Created once per provider instance and reused by every Create call.
            _consultasPorMesDataSourceProvider = new ConsultasPorMesDataSourceProvider();
        }

        protected override IEnumerable<PacientesPorDia> GetReportDataSource(int medicoId, DateTime startDate, DateTime endDate)
        {
            return _consultasPorMesDataSourceProvider.GetReportSource(medicoId, startDate, endDate);
        }

        protected override string GetTitle()
        {
            return "Consultas Por Mes";
        }

        public override bool CanHandle(int reportId)
        {
            return reportId == 8;
        }
    }
}
