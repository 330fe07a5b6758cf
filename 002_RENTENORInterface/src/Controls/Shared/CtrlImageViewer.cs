/*
 * Shows an image in a docked ImageZoom panel, passing each image given to LoadImage straight to
 * it.
 */
#region

using System.Drawing;
using DevExpress.XtraEditors;

#endregion

namespace RENTENOR.Interface.Controls.Shared
{
    public partial class CtrlImageViewer : XtraUserControl
    {
        #region Constructor
        public CtrlImageViewer()
        {
            InitializeComponent();
            // The designer creates the panel hidden, so it is shown here once built.
            imageZoom1.Visible = true;
        }
        #endregion

        public void LoadImage(Image image)
        {
            imageZoom1.MenuEnabled = true;
            imageZoom1.LoadImage(image);
        }
    }
}
