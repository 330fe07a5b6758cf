/*
 * Describes a file tied to a patient and consultation through Nombre, Archivo, Extension,
 * NombreOriginal and notes. Its fields match Fotografia one for one.
 */
namespace RENTENOR.Core.Entities
{
    public class UserFile : BaseEntity
    {
        public int          PacienteId          { get; set; }
        public int          ConsultaId          { get; set; }
        public string       Nombre              { get; set; }
        public string       Archivo             { get; set; }
        public string       Extension           { get; set; }
        public string       NombreOriginal      { get; set; }
        
        public string       Notas               { get; set; }

    }
}
