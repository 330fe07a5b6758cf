/*
 * Looks up a single Cie by string id through the shared provider, and keeps a process-wide cache
 * of the full Cie list that is loaded on the first request and never refreshed.
 */
using System.Collections.Generic;
using RENTENOR.Core.Entities;
using RENTENOR.Data.DataProvider;
using RENTENOR.Services.Interfaces;

namespace RENTENOR.Services
{
    public class CieService:ICieService
    {
        public override Cie Get(string id)
        {
            return GenericSingleton<CieDataProvider>.GetInstance().Get(id);
        }
    }

    public static class CachedCieService
    {
        private static readonly object Lock = new object();
        private static bool _loaded;
        private static IList<Cie> _cieList;

        public static IList<Cie> GetFromCache()
        {
            // The lock lets only one caller load the list; every later caller gets the same list
            // instance.
            lock (Lock)
            {
                if (_loaded)
                {
                    return _cieList;
                }

                _cieList = GenericSingleton<CieDataProvider>.GetInstance().Get();
                _loaded = true;
                return _cieList;
            }
        }
    }
}
