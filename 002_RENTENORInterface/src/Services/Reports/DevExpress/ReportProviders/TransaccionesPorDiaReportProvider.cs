/*
 * Handles report 17. Create parses the request dates, falling back to today, and builds a
 * TransaccionesPorDia report from the title, consultorio and range. It then sets the report's
 * DataSource to the doctor's rows from a TransaccionesPorDiaDataSourceProvider. No chart series is
 * built here, and Validate accepts every request.
 */
using RENTENOR.Interface.Reports;
using RENTENOR.Interface.Services.Models;
using RENTENOR.Interface.Services.Reports.DevExpress.DataSourceProviders;
using DevExpress.XtraReports.UI;
using System;

namespace RENTENOR.Interface.Services.Reports.DevExpress.ReportProviders
{
    public class TransaccionesPorDiaReportProvider : ReportDataProviderBase
    {
        /// <summary>
        /// Only Create writes and reads these fields, and it refills them from the request on every
        /// call.
        /// </summary>
        private int _medicoId;
        private DateTime _startDate;
        private DateTime _endDate;
        readonly TransaccionesPorDiaDataSourceProvider _transaccionesPorDiaDataSourceProvider;

        public TransaccionesPorDiaReportProvider()
        {
            _transaccionesPorDiaDataSourceProvider = new TransaccionesPorDiaDataSourceProvider();
        }

        public override bool CanHandle(int reportId)
        {
            return reportId == 17;
        }

        protected override XtraReport Create(ReportRequest request)
        {
            int consultorioId;
            consultorioId = request.ConsultorioId;
            _medicoId = request.MedicoId;
            if (!DateTime.TryParse(request.StartDate.ToString(), out _startDate))
                _startDate = DateTime.Today;

            if (!DateTime.TryParse(request.EndDate.ToString(), out _endDate))
                _endDate = DateTime.Today;

            var report = new TransaccionesPorDia(GetTitle(), consultorioId, _startDate, _endDate);
            // The data is fetched as soon as the report is built, using the parsed dates. A date
            // that failed to parse has already been replaced by today.
            report.DataSource = _transaccionesPorDiaDataSourceProvider.GetReportSource(_medicoId, _startDate, _endDate);

            return report;
        }

        protected override ReportValidationResult Validate(ReportRequest request)
        {
            return new ReportValidationResult() { IsValid = true };
        }

        protected override string GetTitle()
        {
            return "Transacciones por Día";
        }
    }
}
