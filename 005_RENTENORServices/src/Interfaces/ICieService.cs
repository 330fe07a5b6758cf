/*
 * Cie CRUD plus an abstract lookup by string id instead of int.
 */
using RENTENOR.Core.Entities;
using RENTENOR.Data.DataProvider;

namespace RENTENOR.Services.Interfaces
{
    public abstract class ICieService: ServiceBase<Cie, CieDataProvider>
    {
        public abstract Cie Get(string id);
    }
}
