// Stand-in for DevExpress.XtraScheduler.AppointmentMappingInfo: the data source field that holds each
// property of an appointment.
namespace DevExpress.XtraScheduler
{
    public class AppointmentMappingInfo
    {
        public string AllDay { get; set; }
        public string Description { get; set; }
        public string End { get; set; }
        public string Label { get; set; }
        public string Location { get; set; }
        public string RecurrenceInfo { get; set; }
        public string ReminderInfo { get; set; }
        public string ResourceId { get; set; }
        public string Start { get; set; }
        public string Status { get; set; }
        public string Subject { get; set; }
        public string Type { get; set; }

        /// <summary>
        /// El campo asignado a la propiedad de la cita que se nombra (p. ej. "Start"), o null.
        /// </summary>
        internal string Campo(string miembro)
        {
            var campo = (string) GetType().GetProperty(miembro).GetValue(this, null);
            return string.IsNullOrEmpty(campo) ? null : campo;
        }
    }
}
