using System;

namespace RENTENOR.Core.Enums
{
    /// <summary>
    /// Key for Determining type of User. Only used during Login.
    /// </summary>
    public enum UsuarioTipo
    {
        All = 0,
        Administrador = 1,
        Medico = 2,
        Recepcionista = 3
    }

    /// <summary>
    /// A list of Categories for Local Configuration
    /// </summary>
    public enum Listado
    {
        CargoTipo = 1,
        CargoConcepto = 2,
        Parametro = 3,
        FormaDePago = 4,
        Ciudad = 5,
        Estado = 6,
        EnfermedadesHeredoFamiliar = 7,
        EnfermedadesFamiliar = 8,
        Empresa = 9,
        ETIQUETAS = 10,             // Nombre guardado en LK_LISTADO_GENERAL.CATEGORIA
        COMENTARIOS = 11            // Nombre guardado en LK_LISTADO_GENERAL.CATEGORIA
    }
}

namespace RENTENOR.Core.Entities
{
    /// <summary>
    /// A list of Categories for Configuration
    /// </summary>
    public enum ConfigCvCategoria
    {
        DatabaseVersion = 1,        // Database Version
        LastUpdate = 2,             // Time when last updated
        ConsultorioVirtualVersion = 3,   // Version of CV
        AgendaTimeZone = 4,         // type of time zone to be used
        AgendaCutOffDateInDays = 5, // Cut off date for displaying past appointments (in days)
        DefaultEstado = 6,          // Default Estado(State)
        DefaultCiudad = 7,          // Default Ciudad(City)
    }
}
