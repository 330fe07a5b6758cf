/*
 * A configuration entry holding one string value beyond the base fields.
 */
namespace RENTENOR.Core.Entities
{
    public class ConfigCv : BaseEntity
    {
        public string       Valor       { get; set; }
    }
}
