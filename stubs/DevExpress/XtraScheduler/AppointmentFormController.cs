// Stand-in for DevExpress.XtraScheduler.AppointmentFormController: edits a copy of an appointment and,
// on ApplyChanges, writes the changed values (and the custom fields) back to the appointment, adding it to
// the scheduler's storage when it is new.
using System.Linq;

namespace DevExpress.XtraScheduler
{
    public class AppointmentFormController
    {
        public AppointmentFormController(SchedulerControl control, Appointment apt)
        {
            SourceAppointment = apt;
            EditedAppointmentCopy = apt.Copia();
        }

        public Appointment SourceAppointment { get; private set; }
        public Appointment EditedAppointmentCopy { get; private set; }

        public virtual bool IsAppointmentChanged()
        {
            return Appointment.Miembros.Any(m => !Equals(SourceAppointment.Leer(m), EditedAppointmentCopy.Leer(m)));
        }

        public void ApplyChanges()
        {
            foreach (string miembro in Appointment.Miembros)
            {
                object valor = EditedAppointmentCopy.Leer(miembro);
                if (!Equals(valor, SourceAppointment.Leer(miembro)))
                    SourceAppointment.Escribir(miembro, valor);
            }
            ApplyCustomFieldsValues();

            AppointmentStorage citas = SourceAppointment.Storage;
            if (!citas.Contiene(SourceAppointment))
                citas.Add(SourceAppointment);
            else
                citas.Avisar();
        }

        protected virtual void ApplyCustomFieldsValues()
        {
            foreach (AppointmentCustomFieldMapping mapeo in SourceAppointment.Storage.CustomFieldMappings)
                SourceAppointment.CustomFields[mapeo.Name] = EditedAppointmentCopy.CustomFields[mapeo.Name];
        }
    }
}
