/*
 * A user account with a type, a status and credentials; new instances default to Administrador.
 */
using System;
using RENTENOR.Core.Enums;

namespace RENTENOR.Core.Entities
{
    public class Usuario : BaseEntity
    {
        public Usuario()
        {
            UsuarioTipo = UsuarioTipo.Administrador;
        }
        public UsuarioTipo UsuarioTipo { get; set; }
        public int Status { get; set; }
        
        private string _nombreDeUsuario;
        public string NombreDeUsuario
        {
            get
            {
                // The setter stores the raw value, and each read makes one Replace pass that turns
                // every pair of spaces into one and leaves null as null. For example, "a  b" gives
                // "a b", but three spaces give two.
                return _nombreDeUsuario?.Replace("  ", " ");
            }
            set
            {
                _nombreDeUsuario = value;
            }
        }
        
        public string Contrasena { get; set; }
        public string PasswordHash { get; set; }
        public string PasswordSalt { get; set; }
    }
}
