/*
 * CieCategoria CRUD plus an abstract lookup by parent category id, optionally including
 * subcategories.
 */
using System.Collections.Generic;
using RENTENOR.Core.Entities;
using RENTENOR.Data.DataProvider;

namespace RENTENOR.Services.Interfaces
{
    public abstract class ICieCategoriaService : ServiceBase<CieCategoria, CieCategoriaDataProvider>
    {
        public abstract IList<CieCategoria> Get(bool includeSubCategorias, string parentCategoriaId);
    }
}
