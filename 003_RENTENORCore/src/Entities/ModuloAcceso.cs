/*
 * Links a Usuario, a Modulo and a Medico; all three start null.
 */
namespace RENTENOR.Core.Entities
{
    public class ModuloAcceso : BaseEntity
    {
        public Usuario Usuario { get; set; }
        public Modulo Modulo { get; set; }
        public Medico Medico { get; set; }
        
    }
}
