// Part of the stand-in for the DevExpress scheduler: the captions and messages its windows show.
namespace DevExpress.XtraScheduler.Localization
{
    internal static class TextosDeAgenda
    {
        public const string NuevaCita = "Nueva cita";
        public const string Abrir = "Abrir";
        public const string Eliminar = "Eliminar";
        public const string ConfirmarEliminar = "¿Desea eliminar la cita seleccionada?";
        public const string Cita = "Cita";
        public const string Inicio = "Inicio";
        public const string Fin = "Fin";
        public const string Asunto = "Asunto";
        public const string Descripcion = "Descripción";
        public const string Recurso = "Recurso";
        public const string Aceptar = "Aceptar";
        public const string Cancelar = "Cancelar";
    }
}
