/*
 * Declares GetAllTallas, a lookup of PesoIdeal rows by altura and genero, on top of ServiceBase's
 * generic operations.
 */
using System.Collections.Generic;
using RENTENOR.Core.Entities;
using RENTENOR.Data.DataProvider;

namespace RENTENOR.Services.Interfaces
{
    public abstract class IPesoIdealService : ServiceBase<PesoIdeal, PesoIdealDataProvider>
    {
        public abstract IList<PesoIdeal> GetAllTallas(decimal altura, string genero);        
    }
}
