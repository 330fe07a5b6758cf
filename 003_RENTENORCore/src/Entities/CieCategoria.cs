/*
 * A category with a string id, a name and a string parent id for nesting.
 */
namespace RENTENOR.Core.Entities
{
    public class CieCategoria : BaseEntity
    {
        public string       CategoriaId         { get; set; }
        public string       Categoria           { get; set; }
        public string       ParentCategoriaId   { get; set; }
    }
}
