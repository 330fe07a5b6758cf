/*
 * Links a user to a name, an integer color and two single-byte fields.
 */
using System;

namespace RENTENOR.Core.Entities
{
    public class Resource : BaseEntity
    {
        public int UsuarioId { get; set; }
        public string ResourceName { get; set; }
        public int Color { get; set; }
        public Byte Image { get; set; }
        public Byte CustomerField1 { get; set; }
    }
}
