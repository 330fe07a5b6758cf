/*
 * Holds the descriptive data of a consulting office: a name, an address split into separate parts,
 * four phone slots, contact fields, notes and a logo. It derives from BaseEntity and contains no
 * logic.
 */
using System.Drawing;

namespace RENTENOR.Core.Entities
{
    /// <summary>
    /// Entity for Consultorio
    /// </summary>
    public class Consultorio : BaseEntity
    {
        public string Nombre { get; set; }
        public string Descripcion { get; set; }
        /// <summary>
        /// The address is spread over two free lines plus separate colonia, delegación, city, state
        /// and postal-code strings, and none of them is checked here.
        /// </summary>
        public string Direccion1 { get; set; }
        public string Direccion2 { get; set; }
        public string Colonia { get; set; }
        public string Delegacion { get; set; }
        public string Ciudad { get; set; }
        public string Estado { get; set; }
        public string CodigoPostal { get; set; }
        public string Telefono1 { get; set; }
        public string Telefono2 { get; set; }
        public string Telefono3 { get; set; }
        public string Telefono4 { get; set; }
        public string Rfc { get; set; }
        public string Observaciones { get; set; }
        public string Website { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// The logo is held as a System.Drawing Image, which is the only reason this entity imports
        /// System.Drawing.
        /// </summary>
        public Image Logo { get; set; }
    }
}
