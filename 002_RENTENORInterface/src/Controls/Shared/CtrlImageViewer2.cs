/*
 * Shows an image in a docked DevExpress PictureEdit whose squeeze mode fits it to the control.
 */
#region

using System.Drawing;
using DevExpress.XtraEditors;

#endregion

namespace RENTENOR.Interface.Controls.Shared
{
    public partial class CtrlImageViewer2 : XtraUserControl
    {

        #region Constructor
        public CtrlImageViewer2()
        {
            InitializeComponent();
        }
        #endregion

        public void LoadImage(Image image)
        {
            // Assigning replaces whatever image was shown before.
            pictureEdit1.Image = image;
        }
    }
}
