using System;

namespace RENTENOR.Core.Entities
{
    public class PacienteAcceso : BaseEntity
    {
        /// <summary>
        /// Throws an error, Invalid Property
        /// </summary>
        /// <exception cref="InvalidOperationException">If this property is called it will throw an Exception</exception>
        public int Id {
            get { throw new InvalidOperationException("Invalid Property"); }
            set { throw new InvalidOperationException("Invalid Property"); } 
        }

        public int UsuarioId { get; set; }
        public int MedicoId { get; set; }

        /// <summary>
        /// Throws an error, Invalid Property
        /// </summary>
        /// <exception cref="InvalidOperationException">If this property is called it will throw an Exception</exception>
        public int IsDeleted {
            get { throw new InvalidOperationException("Invalid Property"); }
            set
            {
                throw new InvalidOperationException("Invalid Property");
            }
        }
    }
}
