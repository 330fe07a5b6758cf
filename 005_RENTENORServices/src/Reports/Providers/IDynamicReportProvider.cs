/*
 * Supplies the model of one dynamic report through Get.
 */
using RENTENOR.Services.Models.Reports.Dynamic;

namespace RENTENOR.Services.Reports.Providers
{
    public interface IDynamicReportProvider
    {
        ReportModel Get();
    }
}
