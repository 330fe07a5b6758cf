/*
 * A charge against a patient and consultation, with a payment method, charge and collection dates,
 * and its lines. Pagado, NeedsMove and IsMoved are ints, not bools, and CargoLineas has no
 * initializer, so it is null until assigned.
 */
using System;
using System.Collections.Generic;

namespace RENTENOR.Core.Entities
{
    public class Cargo : BaseEntity
    {
        public int          PacienteId          { get; set; }
        public int          ConsultaId          { get; set; }
        public int          CargoTipoId         { get; set; }
        public int          FormaPagoId         { get; set; }
        public DateTime     FechaDeCargo        { get; set; }
        public int          Pagado              { get; set; }
        public DateTime     FechaDeCobro        { get; set; }
        public string       Observaciones       { get; set; }
        public int          NeedsMove           { get; set; }
        public int          IsMoved             { get; set; }
        public List<CargoLinea> CargoLineas     { get; set; }
    }
}
