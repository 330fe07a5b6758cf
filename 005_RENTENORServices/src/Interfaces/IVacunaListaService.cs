/*
 * VacunaLista service base; unlike its sibling bases it is not abstract, so it can be instantiated
 * directly.
 */
using RENTENOR.Core.Entities;
using RENTENOR.Data.DataProvider;

namespace RENTENOR.Services.Interfaces
{
    public class IVacunaListaService : ServiceBase<VacunaLista, VacunaListaDataProvider>
    {
    }
}
