/*
 * Holds family-history entries, each pairing an Enfermedad text with a Familiar text, plus free
 * notes. The list starts empty, so adding to it needs no null check.
 */
using System.Collections.Generic;

namespace RENTENOR.Core.Entities
{
    public class AntecedenteHeroFamiliar
    {
        public AntecedenteHeroFamiliar()
        {
            Enfermedades = new List<EnfermedadHeredoFamiliar>();
        }
        public List<EnfermedadHeredoFamiliar> Enfermedades { get; set; }
        public string Observaciones { get; set; }
    }

    public class EnfermedadHeredoFamiliar
    {
        public string Enfermedad { get; set; }
        public string Familiar { get; set; }
        
    }
}
