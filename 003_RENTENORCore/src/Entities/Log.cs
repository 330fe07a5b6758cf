/*
 * Defines a log entry and its category. Log ties a LogCatId and a user id to a description.
 * LogCategoria holds a category name and nests CategoriaEnum, whose explicit values run from 1 to
 * 16.
 */
namespace RENTENOR.Core.Entities
{
    public class Log : BaseEntity
    {
        public int LogCatId { get; set; }
        public int UsuarioId { get; set; }
        public string Descripcion { get; set; }
    }

    public class LogCategoria : BaseEntity
    {
        public string Categoria { get; set; }

        /// <summary>
        /// The values are set explicitly, so reordering members keeps their numbers; for example,
        /// GuardarConsulta stays 13. Comparing LogCatId with these members needs a cast, because
        /// LogCatId is an int.
        /// </summary>
        public enum CategoriaEnum
        {
            IngresoAlSistema                    = 1,
            IngresoAlExpediente                 = 2,
            AltaDeExpediente                    = 3,
            CrearNuevaConsulta                  = 4,
            EliminarConsulta                    = 5,
            IngresoAlPerfilDelMedico            = 6,
            AgregarRecepcionista                = 7,
            IngresoAlPerfilDeRecepcionista      = 8,
            CrearConsulta                       = 9,
            IngresoAConsulta                    = 10,
            ActivarProducto                     = 11,
            DesactivarProducto                  = 12,
            GuardarConsulta                     = 13,
            GuardarExpediente                   = 14,
            RealizarRespaldo                    = 15,
            RestaurarRespaldo                   = 16

        }
    }

}
