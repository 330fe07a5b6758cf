// Stand-in for DevExpress.Utils.ImageCollection and ImageCollectionStreamer: a list of images with keys,
// over System.Windows.Forms.ImageList.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class ImageCollection : Component, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private readonly ImageList lista = new ImageList();

        public ImageCollection()
        {
        }

        public ImageCollection(IContainer container)
        {
            container.Add(this);
        }

        public ImageList.ImageCollection Images { get { return lista.Images; } }

        public Size ImageSize { get { return lista.ImageSize; } set { lista.ImageSize = value; } }

        public ImageCollectionStreamer ImageStream
        {
            get
            {
                var streamer = new ImageCollectionStreamer();
                for (var i = 0; i < lista.Images.Count; i++)
                {
                    streamer.Imagenes.Add(lista.Images[i]);
                    streamer.Claves.Add(lista.Images.Keys[i]);
                }
                return streamer;
            }
            set
            {
                lista.Images.Clear();
                if (value == null) return;
                for (var i = 0; i < value.Imagenes.Count; i++)
                {
                    lista.Images.Add(value.Claves[i] ?? string.Empty, value.Imagenes[i]);
                }
            }
        }
    }

    [Serializable]
    public class ImageCollectionStreamer
    {
        public List<Image> Imagenes { get; } = new List<Image>();

        public List<string> Claves { get; } = new List<string>();
    }
}
