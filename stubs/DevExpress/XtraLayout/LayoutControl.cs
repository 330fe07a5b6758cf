// Stand-in for DevExpress.XtraLayout.LayoutControl: a panel holding the controls where the designer placed
// them. For every item of Root with a visible caption it shows the caption as a label beside its control
// (left of it, or above it when the item's TextLocation is Top).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraLayout
{
    public class LayoutControl : Panel, IStyleController, ISupportInitialize
    {
        private bool captionsPuestos;

        public LayoutControl()
        {
            OptionsFocus = new OptionsFocus();
        }

        public LayoutControlGroup Root { get; set; }

        public OptionsFocus OptionsFocus { get; private set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (captionsPuestos || Root == null) return;
            captionsPuestos = true;
            PonerCaptions(Root);
        }

        private void PonerCaptions(LayoutControlGroup grupo)
        {
            foreach (var item in grupo.Items)
            {
                var subgrupo = item as LayoutControlGroup;
                if (subgrupo != null)
                {
                    PonerCaptions(subgrupo);
                    continue;
                }
                var controlItem = item as LayoutControlItem;
                if (controlItem == null || controlItem.Control == null || !controlItem.TextVisible || string.IsNullOrEmpty(controlItem.Text)
                    || controlItem.Visibility == Utils.LayoutVisibility.Never || controlItem.Control.Parent != this)
                {
                    continue;
                }
                var control = controlItem.Control;
                var caption = new Label { Text = controlItem.Text, AutoSize = true, BackColor = Color.Transparent };
                var ancho = Math.Max(controlItem.TextSize.Width, TextRenderer.MeasureText(controlItem.Text, Font).Width);
                caption.Location = controlItem.TextLocation == Locations.Top
                    ? new Point(control.Left, control.Top - caption.PreferredHeight - 2)
                    : new Point(control.Left - ancho - controlItem.TextToControlDistance, control.Top + 3);
                Controls.Add(caption);
            }
        }
    }

    public class OptionsFocus
    {
        public bool EnableAutoTabOrder { get; set; } = true;
    }
}
