/*
 * A row pairing Altura, Genero and a string Talla with decimal Minimo and Maximo bounds.
 */
namespace RENTENOR.Core.Entities
{
    public class PesoIdeal : BaseEntity
    {
        public decimal Altura { get; set; }
        public string Genero { get; set; }
        public string Talla { get; set; }
        public decimal Minimo { get; set; }
        public decimal Maximo { get; set; }
    }
}
