/*
 * The two report kinds, Dynamic and Jasper.
 */
namespace RENTENOR.Services.Models.Reports
{
    public enum ReportType
    {
        Dynamic,
        Jasper
    }
}
