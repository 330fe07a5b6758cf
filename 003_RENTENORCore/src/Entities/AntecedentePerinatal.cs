/*
 * Holds a perinatal history section: how and where the birth happened, measurements, scores,
 * complications and a set of yes/no neonatal findings. It is a plain property bag with no
 * constructor or validation.
 */
using System;

namespace RENTENOR.Core.Entities
{
    public class AntecedentePerinatal
    {
        public string       Nacimiento                  { get; set; }
        public int?         NoGestacion                 { get; set; }
        public int?         EdadGestacional             { get; set; }
        public string       UbicacionParto              { get; set; }
        
        /// <summary>
        /// Measurements at birth are nullable decimals with no unit fixed here, so every caller has
        /// to agree on the same one.
        /// </summary>
        public decimal?     PesoAlNacer                 { get; set; }
        public decimal?     TallaAlNacer                { get; set; }
        public decimal?     PerimetroCefalico           { get; set; }
        public decimal?     PerimetroToracico           { get; set; }
        public decimal?     PerimetroAbdominal           { get; set; }
        
        /// <summary>
        /// Scores are nullable integers with no range check, so any int, negative included, is
        /// accepted.
        /// </summary>
        public int?         Apgar                       { get; set; }
        public int?         SilvermanAnderson           { get; set; }
        public int?         Ballard                     { get; set; }
        public int?         Capurro                     { get; set; }
        
        public string       Complicaciones              { get; set; }
        public bool         Anestesia                   { get; set; }
        /// <summary>
        /// RazonAnestesia is a free string independent of the Anestesia flag, and nothing clears it
        /// when the flag is false.
        /// </summary>
        public string       RazonAnestesia              { get; set; }
        public DateTime?    HoraNacimiento              { get; set; }
        
        public bool         ApneaNeonatal               { get; set; }
        public bool         Convulsiones                { get; set; }
        public bool         Ictericia                   { get; set; }
        public bool         Cianosis                    { get; set; }
        public bool         Hemorragias                 { get; set; }
        public string       Observaciones               { get; set; }

    }
}
