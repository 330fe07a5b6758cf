// Stand-in for the ImageZoom image viewer control, which can't be had here.
// It shows the image scaled to fit (a PictureBox); the zoom, scroll and rotate settings are kept and do nothing.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ImageZoom
{
    public class ImageZoom : PictureBox
    {
        public ImageZoom()
        {
            SizeMode = PictureBoxSizeMode.Zoom;
        }

        public int InnerMargin { get; set; }
        public InterpolationMode InterpolationMode { get; set; }
        public bool MenuEnabled { get; set; }
        public bool QuickRotate { get; set; }
        public bool QuickScroll { get; set; }
        public bool QuickZoom { get; set; }
        public int RasterResolution { get; set; }
        public float ZoomFactor { get; set; }

        public void LoadImage(Image image)
        {
            Image = image;
        }
    }
}
