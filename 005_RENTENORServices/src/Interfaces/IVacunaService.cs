/*
 * Vacuna service base that adds one abstract lookup returning the ConsultaVacuna entries for a
 * consulta id.
 */
using System.Collections.Generic;
using RENTENOR.Core.Entities;
using RENTENOR.Data.DataProvider;

namespace RENTENOR.Services.Interfaces
{
    public abstract class IVacunaService : ServiceBase<Vacuna, VacunaDataProvider>
    {
        public abstract IList<ConsultaVacuna> GetByConsultaId(int consultaId);
    }
}
