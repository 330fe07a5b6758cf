/*
 * Request to run one report: report, user and doctor ids are fixed by the constructor, while the
 * patient id and date range stay settable and default to zero and DateTime.MinValue.
 */
using System;

namespace RENTENOR.Services.Models.Reports
{
    public class RunReportRequest
    {
        public int ReportId { get; private set; }
        public int UsuarioId { get; private set; }
        public int MedicoId { get; private set; }

        public int PacienteId { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }

        public RunReportRequest(int reportId, int usuarioId, int medicoId)
        {
            ReportId = reportId;
            UsuarioId = usuarioId;
            MedicoId = medicoId;
        }
    }
}
