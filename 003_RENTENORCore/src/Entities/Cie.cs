/*
 * A coded entry with its own string id, a description, a code and a string category id.
 */
namespace RENTENOR.Core.Entities
{
    public class Cie : BaseEntity

    {
        public string CieId                 { get; set; }
        public string Descripcion           { get; set; }
        public string Codigo                { get; set; }
        public string CategoriaId           { get; set; }
    }
}
