/*
 * Answers category lookups through its own CieCategoriaDataProvider, created in the constructor,
 * rather than the GenericSingleton the inherited CRUD methods use; arguments pass through
 * unchanged.
 */
using System.Collections.Generic;
using RENTENOR.Core.Entities;
using RENTENOR.Data.DataProvider;
using RENTENOR.Services.Interfaces;

namespace RENTENOR.Services
{
    public class CieCategoriaService:ICieCategoriaService
    {
        private readonly CieCategoriaDataProvider _cieCategoriaDataProvider;

        public CieCategoriaService()
        {
            _cieCategoriaDataProvider = new CieCategoriaDataProvider();
        }

        public override IList<CieCategoria> Get(bool includeSubCategorias, string parentCategoriaId)
        {
            return _cieCategoriaDataProvider.Get(includeSubCategorias, parentCategoriaId);
        }
    }
}
