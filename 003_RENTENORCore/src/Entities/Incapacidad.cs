/*
 * Plain record tying a patient and a doctor by id to a folio, a start and end date, and notes.
 */
using System;

namespace RENTENOR.Core.Entities
{
    /// <summary>
    /// Entity for Incapacidad
    /// </summary>
    public class Incapacidad : BaseEntity
    {
        public int PacienteId { get; set; }
        public int MedicoId { get; set; }
        public string Folio { get; set; }
        public DateTime FechaInicial { get; set; }
        /// <summary>
        /// Nothing here checks that FechaFinal falls on or after FechaInicial.
        /// </summary>
        public DateTime FechaFinal { get; set; }
        public string Notas { get; set; }
    }
}
