/*
 * Records one drug entry for a patient id, with category, toxicity, dependence, other names and a
 * date span. StartDate and EndDate are non-nullable, so an unset date reads as DateTime.MinValue.
 */
using System;

namespace RENTENOR.Core.Entities
{
    public class Drug : BaseEntity
    {
        public int          PacienteId          { get; set; }
        public string       Name                { get; set; }
        public string       Category            { get; set; }
        public string       Toxiticy            { get; set; }
        public string       Dependence          { get; set; }
        public string       OtherNames          { get; set; }
        public DateTime     StartDate           { get; set; }
        public DateTime     EndDate             { get; set; }
        public string       Observaciones       { get; set; }
    }
}
