/*
 * Entity holding a category name and a separate Cv3 category identifier.
 */
namespace RENTENOR.Core.Entities
{
    public class VacunaCategoria : BaseEntity
    {
        public string Categoria { get; set; }
        public int Cv3VacunaCatId { get; set; }
    }
}
