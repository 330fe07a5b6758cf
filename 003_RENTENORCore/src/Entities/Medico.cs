/*
 * A doctor's record held as plain settable properties with no logic of its own, built on Usuario.
 * AgendaDataProvider filters appointments and resources by the Id this class inherits, bound as
 * USUARIOID, and not by MedicoId.
 */
using RENTENOR.Core;
using RENTENOR.Core.Enums;

namespace RENTENOR.Core.Entities
{
    /// <summary>
    /// Entity for Medico
    /// </summary>
    public class Medico : Usuario
    {
        /// <summary>
        /// MedicoId is separate from the inherited Id. The agenda queries bind medico.Id, so
        /// setting only MedicoId does not select a doctor's appointments.
        /// </summary>
        public int MedicoId { get; set; }
        public string MedicoNo { get; set; }
        public string Nombre { get; set; }
        public string SegundoNombre { get; set; }
        public string Apellido { get; set; }
        public string SegundoApellido { get; set; }
        public string NombreApellidos { get; set; }
        public string Direccion { get; set; }
        public string Colonia { get; set; }
        public string Delegacion { get; set; }
        public string Ciudad { get; set; }
        public string Estado { get; set; }
        public string CodigoPostal { get; set; }
        public string TelefonoDomicilio { get; set; }
        public string TelefonoOficina { get; set; }
        public string TelefonoMovil { get; set; }
        public string TelefonoExtra { get; set; }
        public string Email { get; set; }
        public string Especialidad { get; set; }
        public string CedulaProfesional { get; set; }
        public string Extra1 { get; set; }
        public string Extra2 { get; set; }
        public string Extra3 { get; set; }
        public string Notas { get; set; }
        public int ConsultorioId { get; set; }
        public int Cv3MedicoId { get; set; }
    }
}
