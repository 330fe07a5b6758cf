/*
 * Ledger service base that adds abstract lookups of Ledger entries by paciente or by consulta, and
 * of a single FormaDePago, CargoConcepto or CargoCategoria by id.
 */
using System.Collections.Generic;
using RENTENOR.Core.Entities;
using RENTENOR.Data.DataProvider;

namespace RENTENOR.Services.Interfaces
{
    public abstract class ILedgerService : ServiceBase<Ledger, LedgerDataProvider>
    {
        public abstract IList<Ledger> GetByPacienteId(int pacienteId);
        public abstract IList<Ledger> GetByConsultaId(int consultaId);
        public abstract FormaDePago GetFormaDePago(int id);
        public abstract CargoConcepto GetCargoConcepto(int id);
        public abstract CargoCategoria GetCargoCategoria(int id);
    }
}
