/*
 * Binds CargoCategoria entities to the generic CRUD operations of ServiceBase.
 */
using RENTENOR.Core.Entities;
using RENTENOR.Data.DataProvider;

namespace RENTENOR.Services.Interfaces
{
    public class ICargoCategoriaService : ServiceBase<CargoCategoria, CargoCategoriaDataProvider>
    {
    }
}
