/*
 * Serves LaboratorioLista records from a process-wide static cache that is filled on the first
 * request through the inherited Get.
 */
using System.Collections.Generic;
using RENTENOR.Core.Entities;
using RENTENOR.Services.Interfaces;

namespace RENTENOR.Services
{
    public class LaboratorioListaService : ILaboratorioListaService
    {
        public IList<LaboratorioLista> GetFromCache()
        {
            return CachedLaboratorioListaService.GetFromCache();
        }
    }

    public static class CachedLaboratorioListaService
    {
        private static readonly object Lock = new object();
        private static bool _loaded;
        private static IList<LaboratorioLista> _laboratorioList;

        public static IList<LaboratorioLista> GetFromCache()
        {
            var service = new LaboratorioListaService();

            // The lock lets only one thread run the load. After that, every caller receives the
            // same list instance, so later database changes are not seen until the process
            // restarts.
            lock (Lock)
            {
                if (_loaded) return _laboratorioList;

                _laboratorioList = service.Get();
                _loaded = true;

                return _laboratorioList;
            }
        }
    }
}
