/*
 * Checks whether the license has reached its record limit and, if so, tells the user and runs the
 * activation wizard. The check is done by ActivacionDataProvider. After the wizard finishes with
 * OK, the license is reloaded and validated, and then the application exits.
 */
using RENTENOR.Core.Services.Branding;
using RENTENOR.Data;
using RENTENOR.Data.DataProvider;
using RENTENOR.Interface.Wizards;
using System.Windows.Forms;

namespace RENTENOR.Interface.Services.Activacion
{
    public class ActivacionUiService
    {
        private readonly ActivacionDataProvider _activationService;

        public ActivacionUiService()
        {
            _activationService = new ActivacionDataProvider();
        }

        public bool NeedsActivation()
        {
            int daysLeft;

            // Returns false at once when no activation is needed, so no message and no wizard
            // appear.
            if (!_activationService.NeedsActivation(out daysLeft))
                return false;
            // The out value fills placeholder {2} as the number of records found, next to the
            // allowed limit from CvSecurity.PacientesPermitidos.
            MessageBox.Show(string.Format(
                "La versión Básica de {0} le permite ingresar hasta {1} expedientes al sistema." + "\r\n" + "\r\n" +
                "Hemos detectado {2} expedientes en el sistema." + "\r\n" + "\r\n" +
                "Para poder crear nuevos expedientes, deberá activar su licencia de uso.",
                StealthBrandingService.ProductName, CvSecurity.PacientesPermitidos, daysLeft),
                Properties.Resources.MensajeDelSistema, MessageBoxButtons.OK, MessageBoxIcon.Information);

            var frm = new FrmActivacion(FrmActivacion.ActionWhenFinishEnum.GoToLogin);
            frm.ShowDialog();
            // Closing the wizard without OK still returns true and leaves the application running.
            if (frm.DialogResult != DialogResult.OK) return true;

            _activationService.GetCurrentLicense();
            _activationService.ValidateLicense();
            // Exit is only requested here, so control still reaches the return below.
            Application.Exit();

            return true;
        }
    }
}
