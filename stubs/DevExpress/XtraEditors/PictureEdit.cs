// Stand-in for DevExpress.XtraEditors.PictureEdit: shows the picture held in EditValue (an Image or the
// bytes of one); Image is the picture shown.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Unlike DevExpress, no menu lets the user load or paste a picture; only EditValue changes it.
    /// </summary>
    public class PictureEdit : BaseEdit
    {
        private readonly RepositoryItemPictureEdit propiedades = new RepositoryItemPictureEdit();
        private readonly PictureBox imagen = new PictureBox { SizeMode = PictureBoxSizeMode.Normal };

        public PictureEdit()
        {
            propiedades.Cambio += () =>
            {
                switch (propiedades.SizeMode)
                {
                    case PictureSizeMode.Stretch:
                        imagen.SizeMode = PictureBoxSizeMode.StretchImage;
                        break;
                    case PictureSizeMode.Zoom:
                    // Squeeze becomes Zoom, enlarging small pictures; DevExpress leaves a picture
                    // that fits at its own size.
                    case PictureSizeMode.Squeeze:
                        imagen.SizeMode = PictureBoxSizeMode.Zoom;
                        break;
                    default:
                        imagen.SizeMode = PictureBoxSizeMode.Normal;
                        break;
                }
                if (!propiedades.Appearance.BackColor.IsEmpty) imagen.BackColor = propiedades.Appearance.BackColor;
            };
            Hospedar(imagen);
            Size = new Size(100, 96);
        }

        public new RepositoryItemPictureEdit Properties { get { return propiedades; } }

        protected override RepositoryItem PropiedadesBase { get { return propiedades; } }

        public Image Image
        {
            get { return imagen.Image; }
            set { EditValue = value; }
        }

        protected override void MostrarValor(object valor)
        {
            var bytes = valor as byte[];
            if (bytes != null && bytes.Length > 0)
            {
                using (var flujo = new MemoryStream(bytes))
                {
                    imagen.Image = new Bitmap(Image.FromStream(flujo));
                }
                return;
            }
            imagen.Image = valor as Image;
        }
    }
}
