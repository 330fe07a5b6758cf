/*
 * Incapacidad service base declaring two abstract lookups, by paciente id and by folio, which
 * IncapacidadService implements.
 */
using System.Collections.Generic;
using RENTENOR.Core.Entities;
using RENTENOR.Data.DataProvider;

namespace RENTENOR.Services.Interfaces
{
    public abstract class IIncapacidadService : ServiceBase<Incapacidad, IncapacidadDataProvider>
    {
        public abstract List<Incapacidad> GetByPacienteId(int pacienteId);

        public abstract Incapacidad GetByFolio(string folio);
    }
}
