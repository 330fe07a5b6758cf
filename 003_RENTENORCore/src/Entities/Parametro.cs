/*
 * Defines numbered user configuration categories and a parameter entity with a short primary key,
 * a name and a separate Cv3 identifier.
 */
namespace RENTENOR.Core.Entities
{
    public enum ConfigUsuarioCategoria
    {
        RecetaCustomPath = 1,
        AutogenerateExpedienteNo = 2,
        AgendaViewAppointmentsAllMedicos = 3,
        DynamicReportDefaultSavePath = 4,
    }

    public class Parametro : BaseEntity
    {
        public short ParametroId { get; set; } // ParametroId (Primary key)
        public string Nombre { get; set; } // Nombre

        public int Cv3ParametroId { get; set; }
    }
}
