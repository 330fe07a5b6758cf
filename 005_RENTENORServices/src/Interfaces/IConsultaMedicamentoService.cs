/*
 * Binds ConsultaMedicamento entities to the generic CRUD operations of ServiceBase.
 */
using RENTENOR.Core.Entities;
using RENTENOR.Data.DataProvider;

namespace RENTENOR.Services.Interfaces
{
    public abstract class IConsultaMedicamentoService : ServiceBase<ConsultaMedicamento, ConsultaMedicamentoDataProvider>
    {
    }
}
