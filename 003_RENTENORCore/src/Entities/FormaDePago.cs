/*
 * A payment method that adds only a description to the base fields.
 */
namespace RENTENOR.Core.Entities
{
    public class FormaDePago : BaseEntity
    {
        public string Descripcion { get; set; }
    }
}
