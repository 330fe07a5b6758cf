/*
 * ReporteCategoria service that has only the members ServiceBase supplies.
 */
using RENTENOR.Core.Entities;
using RENTENOR.Data.DataProvider;
using RENTENOR.Services.Interfaces;

namespace RENTENOR.Services
{
    public class ReporteCategoriaService : ServiceBase<ReporteCategoria, ReporteCategoriaDataProvider>
    {
    }
}
