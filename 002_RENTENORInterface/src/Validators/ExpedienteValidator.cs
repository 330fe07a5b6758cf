/*
 * Checks that a patient file number typed into a DevExpress editor is not already used by a
 * different patient; the patient id given to the constructor lets the current patient keep its own
 * number.
 */
using System.Windows.Forms;
using RENTENOR.Services;
using RENTENOR.Services.Interfaces;
using DevExpress.XtraEditors.DXErrorProvider;

namespace RENTENOR.Interface.Validators
{
    public class ExpedienteValidator : ValidationRule
    {
        private readonly int _currentPacienteId;

        public ExpedienteValidator(int pacienteId)
        {
            _currentPacienteId = pacienteId;
        }

        public override bool Validate(Control control, object value)
        {
            bool isValid = true;

            // A null value fails and a blank or whitespace-only value passes. Any other value is
            // trimmed and looked up, and it fails only when a patient with a positive id other
            // than the current one already has it.
            if (value != null)
            {
                var expediente = value.ToString();
                expediente = expediente.Trim();

                if (expediente != string.Empty)
                {
                    IPacienteService provider = new PacienteService();
                    var expedienteModel = provider.GetByNoExpediente(expediente);

                    if (expedienteModel.Id > 0 && _currentPacienteId != expedienteModel.Id)
                    {
                        isValid = false;
                    }
                }
            }
            else
            {
                isValid = false;
            }

            return isValid;
        }
    }
}
