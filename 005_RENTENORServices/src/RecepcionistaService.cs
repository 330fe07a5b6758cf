/*
 * Receptionist service on ServiceBase. It adds the DataSet of doctors for a receptionist id, taken
 * from the shared RecepcionistaDataProvider.
 */
using System.Data;
using RENTENOR.Core.Entities;
using RENTENOR.Data.DataProvider;
using RENTENOR.Services.Interfaces;

namespace RENTENOR.Services
{
    public class RecepcionistaService : ServiceBase<Recepcionista, RecepcionistaDataProvider>
    {
        public DataSet GetMedicoLista(int recepcionistaId)
        {
            return GenericSingleton<RecepcionistaDataProvider>.GetInstance().GetMedicoLista(recepcionistaId);
        }
    }
}
