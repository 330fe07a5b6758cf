using RENTENOR.Interface.Services.Models;
using DevExpress.XtraReports.UI;

namespace RENTENOR.Interface.Services.Reports.DevExpress
{
    /// <summary>
    /// Crea el reporte de uno de los reportes del centro de reportes (por su id).
    /// </summary>
    public interface IReportDataProvider
    {
        XtraReport Create(ReportRequest request);

        bool CanHandle(int reportId);
    }
}
