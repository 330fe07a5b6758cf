using RENTENOR.Data.DataProvider;
using RENTENOR.Interface.PopUps;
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

            if (!_activationService.NeedsActivation(out daysLeft))
                return false;
            var frm = new FrmActivacion(daysLeft);
            frm.ShowDialog();
            if (frm.DialogResult != DialogResult.OK) return true;

            _activationService.GetCurrentLicense();
            _activationService.ValidateLicense();
            Application.Exit();

            return true;
        }
    }
}
