/*
 * A lab study: a description, notes and an extra integer id, Cv3EdlId, besides the base Id.
 */
namespace RENTENOR.Core.Entities
{
    public class Laboratorio : BaseEntity
    {
        public string Descripcion { get; set; }
        public string Notas { get; set; }
        public int Cv3EdlId { get; set; }

        public Laboratorio()
        {
        }
    }
}
