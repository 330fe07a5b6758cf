// ReSharper disable once CheckNamespace
namespace RENTENOR.Core.Enums
{
    /// <summary>
    /// Wraps the module enum in a class, so code refers to it as
    /// AccessControlModule.AccessControlModulesEnum.
    /// </summary>
    public class AccessControlModule
    {
        /// <summary>
        /// Each member has an explicit value from 1 to 22 with no gaps, so reordering members does
        /// not shift existing numbers. Converting to or from int needs an explicit cast, and an int
        /// outside 1 to 22 still casts without error to an unnamed value.
        /// </summary>
        public enum AccessControlModulesEnum
        {
            Agenda                          = 1,
            Consultorios                    = 2,
            CrearExpedientes                = 3,
            Expedientes                     = 4,
            ExpedienteAlergias              = 5,
            ExpedienteAntecedentesPersonales= 6,
            ExpedienteExploracionFisica     = 7,
            ExpedienteInformacionPersonal   = 8,
            ExpedienteInterrogatorio        = 9,
            Consulta                        = 10,
            ConsultaCargos                  = 11,
            ConsultaEstudiosDeLaboratorio   = 12,
            ConsultaExploracion             = 13,
            ConsultaImagenes                = 14,
            ConsultaInterrogatorio          = 15,
            ConsultaVacunas                 = 16,
            ConsultaParametros              = 17,
            EliminarExpendiente             = 18,
            ConsultaEvaluacion              = 19,
            Reportes                        = 20,
            Incapacidad                     = 21,
            LifeStyle                       = 22
        }

    }
}
