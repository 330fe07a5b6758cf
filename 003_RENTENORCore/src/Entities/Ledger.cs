/*
 * One account entry for a patient and consultation, with separate Credito and Debito amounts, a
 * concept, a payment method, a date and notes. CargoLineas starts empty in the constructor.
 * OldCargoId is an extra integer, and nothing here computes a balance.
 */
using System;
using System.Collections.Generic;

namespace RENTENOR.Core.Entities
{
    public class Ledger : BaseEntity
    {
        public int          PacienteId          { get; set; }
        public int          ConsultaId          { get; set; }
        public int          ConceptoId          { get; set; }
        public int          FormaPagoId         { get; set; }
        public DateTime     Fecha               { get; set; }
        public decimal      Credito             { get; set; }
        public decimal      Debito              { get; set; }
        public string       Observaciones       { get; set; }

        public List<CargoLinea> CargoLineas      { get; set; }

        public Ledger()
        {
            CargoLineas = new List<CargoLinea>();
        }

        public int OldCargoId { get; set; }
    }
}
