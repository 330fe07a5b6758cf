/*
 * A lab study category name with an extra integer id, Cv3EdlCatId.
 */
namespace RENTENOR.Core.Entities
{
    public class LaboratorioCategoria : BaseEntity
    {
        public string       Categoria           { get; set; }
        public int          Cv3EdlCatId         { get; set; }
    }
}
