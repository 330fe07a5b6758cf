/*
 * Start-up window of the configuration program: the product name, its version and the status
 * text that Splasher sets while the licence and the database are checked.
 */
using System.Windows.Forms;
using RENTENOR.Core.Services.Branding;

namespace RENTENOR.Manager.PopUps
{
    public partial class FrmSplashScreen : Form
    {
        public FrmSplashScreen()
        {
            InitializeComponent();

            lbl_Producto.Text = string.Format("Configuración de {0}", StealthBrandingService.ProductName);
            lbl_Version.Text = string.Format("Versión {0}", Application.ProductVersion);
        }

        /// <summary>
        /// Texto de estado mostrado en la parte inferior de la ventana.
        /// </summary>
        public string Status
        {
            get { return lbl_Status.Text; }
            set
            {
                lbl_Status.Text = value;
                lbl_Status.Refresh();
            }
        }
    }
}
