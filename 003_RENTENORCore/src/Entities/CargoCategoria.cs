/*
 * A charge category holding only a description beyond the base fields.
 */
namespace RENTENOR.Core.Entities
{
    public class CargoCategoria : BaseEntity
    {
        public string   Descripcion { get; set; }
    }
}
