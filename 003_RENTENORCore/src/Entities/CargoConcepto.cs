/*
 * A charge concept that adds only a description to the base fields.
 */
namespace RENTENOR.Core.Entities
{
    public class CargoConcepto : BaseEntity
    {
        public string       Descripcion         { get; set; }
    }
}
