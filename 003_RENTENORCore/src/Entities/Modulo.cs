/*
 * A module with a name, a description and an integer OrdernarPor.
 */
namespace RENTENOR.Core.Entities
{
    public class Modulo : BaseEntity
    {
        public string Nombre { get; set; }
        public string Descripcion { get; set; }
        public int OrdernarPor { get; set; }
    }
}
