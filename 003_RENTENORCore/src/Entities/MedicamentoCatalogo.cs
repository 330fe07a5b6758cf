/*
 * A medication catalog holding only a catalog name beyond the base fields.
 */
namespace RENTENOR.Core.Entities
{
    public class MedicamentoCatalogo :  BaseEntity
    {
        public string Catalogo { get; set; }
    }
}
