/*
 * Concrete ConsultaMedicamento service relying only on inherited ServiceBase CRUD operations.
 */
using RENTENOR.Core.Entities;
using RENTENOR.Data.DataProvider;
using RENTENOR.Services.Interfaces;

namespace RENTENOR.Services
{
    public class ConsultaMedicamentoService : IConsultaMedicamentoService
    {
    }
}
