/*
 * Entity holding a description, notes and a separate Cv3 identifier.
 */
namespace RENTENOR.Core.Entities
{
    public class Vacuna : BaseEntity
    {
        public string Descripcion { get; set; }
        public string Notas { get; set; }
        public int Cv3VacunaId { get; set; }
    }
}
