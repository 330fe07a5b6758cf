/*
 * A medication category name with an extra integer id, Cv3MedicamentoCatId.
 */
namespace RENTENOR.Core.Entities
{
    public class MedicamentoCategoria : BaseEntity
    {
        public string Categoria { get; set; }
        public int Cv3MedicamentoCatId { get; set; }
    }
}
