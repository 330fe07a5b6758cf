/*
 * Concrete Medicamento service whose operations are all inherited from IMedicamentoService.
 */
using RENTENOR.Services.Interfaces;

namespace RENTENOR.Services
{
    public class MedicamentoService : IMedicamentoService
    {
    }
}
