/*
 * Serves PesoIdeal lookups through a PesoIdealDataProvider created once per service, and rounds
 * the altura argument before the query.
 */
using System.Collections.Generic;
using RENTENOR.Core.Entities;
using RENTENOR.Data.DataProvider;
using RENTENOR.Services.Interfaces;

namespace RENTENOR.Services
{
    public class PesoIdealService : IPesoIdealService
    {     
        #region  Fields

        private readonly PesoIdealDataProvider _pesoIdealDataProvider;

        #endregion Fields

        #region  Constructors

        public PesoIdealService()
        {
            _pesoIdealDataProvider = new PesoIdealDataProvider();
        }

        #endregion Constructors


        public override IList<PesoIdeal> GetAllTallas(decimal altura, string genero)
        {
            // Math.Round on a decimal to two digits rounds half to even, so 1.755 becomes 1.76 and
            // 1.745 becomes 1.74; the provider filters on this rounded altura.
            decimal pesoIdeal = System.Math.Round(altura, 2);

            return _pesoIdealDataProvider.GetAllTallas(pesoIdeal, genero);            
        }
    }
}
