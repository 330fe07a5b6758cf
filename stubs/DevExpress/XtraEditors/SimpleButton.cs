// Stand-in for DevExpress.XtraEditors.SimpleButton: a button that takes its font and colours from Appearance (the
// default font when Appearance sets none, not its parent's) and places its image after ImageLocation.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class SimpleButton : Button
    {
        private readonly ToolTip toolTip = new ToolTip();
        private ImageLocation imageLocation;
        private string textoDeAyuda;

        public SimpleButton()
        {
            Font = AppearanceObject.FuentePorOmision;
            Appearance = new AppearanceObject();
            Appearance.Cambio = () => Appearance.Aplicar(this);
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public AppearanceObject Appearance { get; private set; }

        public IStyleController StyleController { get; set; }

        public ImageLocation ImageLocation
        {
            get { return imageLocation; }
            set
            {
                imageLocation = value;
                if (value == ImageLocation.TopCenter)
                {
                    ImageAlign = ContentAlignment.TopCenter;
                    TextImageRelation = TextImageRelation.ImageAboveText;
                }
            }
        }

        public string ToolTip
        {
            get { return textoDeAyuda; }
            set
            {
                textoDeAyuda = value;
                toolTip.SetToolTip(this, value);
            }
        }
    }
}
