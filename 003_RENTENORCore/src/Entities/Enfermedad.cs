/*
 * Records a disease for a patient and consultation: severity, state, allergy and pregnancy
 * details, treatment span, code, and the linked Cie and CieCategoria. Curada, FechaDeDiagnostico,
 * InicioTratamiento and FinalTratamiento are non-nullable, so an unset one reads as
 * DateTime.MinValue. Cie and CieCategoria are null until assigned.
 */
using System;

namespace RENTENOR.Core.Entities
{
    public class Enfermedad : BaseEntity
    {
        public int ConsultaId { get; set; }
        public int PacienteId { get; set; }
        public string Severidad { get; set; }
        public string Estado { get; set; }
        public bool Infecciosa { get; set; }
        public bool Activa { get; set; }
        public string Observaciones { get; set; }
        public DateTime FechaDeDiagnostico { get; set; }
        public DateTime Curada { get; set; }
        public int EdadDiagnostico { get; set; }
        public bool Alergica { get; set; }
        public string TipoDeAlergia { get; set; }
        public bool AdvEmbarazo { get; set; }
        public int SemanaEmbarazo { get; set; }
        public bool EnTratamiento { get; set; }
        public string DescTratamiento { get; set; }
        public DateTime InicioTratamiento { get; set; }
        public DateTime FinalTratamiento { get; set; }
        public string Codigo { get; set; }
        public string Notas { get; set; }
        public Cie Cie { get; set; }
        public CieCategoria CieCategoria { get; set; }
        
    }
}
