/*
 * Shows the shared webcam control in a dialog, exposes its captured bitmap through Picture,
 * applies the brand icon after layout, and releases the camera when the form closes.
 */
using System.Windows.Forms;
using RENTENOR.Interface.Services;
using DevExpress.XtraEditors;

namespace RENTENOR.Interface.PopUps
{
    public partial class FrmWebcam : XtraForm
    {
        public System.Drawing.Bitmap Picture { get { return ctrl_WebCam1.Picture; } }
        
        public FrmWebcam()
        {
            InitializeComponent();
            BrandUi();
        }

        void BrandUi()
        {
            this.Icon = BrandingService.Icon;
        }

        private void FrmWebcamFormClosing(object sender, FormClosingEventArgs e)
        {
            ctrl_WebCam1.LiberarCamara();
        }
    }
}
