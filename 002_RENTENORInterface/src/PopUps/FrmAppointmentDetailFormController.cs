using System;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.UI;
using System.Windows.Forms;
using DevExpress.XtraScheduler.Native;


namespace RENTENOR.Interface.PopUps
{
    /// <summary>
    /// Create new form controller for a sample appointment form.
    /// </summary>
    public class FrmAppointmentDetailFormController : AppointmentFormController
    {
        public FrmAppointmentDetailFormController(SchedulerControl control, Appointment apt)
            : base(control, apt)
        {
        }

        // Custom field to which the custom control will be bound.
        // The property returns the edited appointment copy's custom field,
        // and sets its value to the specified value.
        public string CustomPacienteId
        {
            get { return (EditedAppointmentCopy.CustomFields["PACIENTEID"] == DBNull.Value) ? string.Empty : Convert.ToString(EditedAppointmentCopy.CustomFields["PACIENTEID"]); }
            set { EditedAppointmentCopy.CustomFields["PACIENTEID"] = value; }
        }

        // The following property returns the source appointment copy's custom field
        private string SourceCustomPacienteId
        {
            get { return (SourceAppointment.CustomFields["PACIENTEID"] == DBNull.Value) ? string.Empty : Convert.ToString(SourceAppointment.CustomFields["PACIENTEID"]); }
            set { SourceAppointment.CustomFields["PACIENTEID"] = value; }
        }

        public override bool IsAppointmentChanged()
        {
            if (base.IsAppointmentChanged())
                return true;

            if (SourceCustomPacienteId != CustomPacienteId)
                return true;


            return false;
        }

        // Applies the edited custom field value to the corresponding 
        // source custom field. It is called when editing is finished and the
        // appointment copy should be applied to the source object.
        protected override void ApplyCustomFieldsValues()
        {
            SourceCustomPacienteId = null;

            if (string.IsNullOrEmpty(CustomPacienteId) || Convert.ToInt32(CustomPacienteId) == 0) return;

            SourceCustomPacienteId = CustomPacienteId;
        }
    }
}
