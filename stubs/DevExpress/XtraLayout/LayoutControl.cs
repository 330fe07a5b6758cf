// Stand-in for DevExpress.XtraLayout.LayoutControl: a panel holding the controls where the designer placed
// them. For every item of Root with a visible caption it shows the caption as a label beside its control
// (left of it, or above it when the item's TextLocation is Top). Each item's control leaves its own dock and
// follows its item: when the LayoutControl is not of the size the designer gave Root (scaled), the difference is shared out
// among the stretches of the layout that no item of fixed size (Custom, MinSize = MaxSize = Size) holds.
using System;
using System.Collections.Generic;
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
        private SizeF escala = new SizeF(1, 1);
        private readonly List<Tuple<Control, Rectangle, BaseLayoutItem>> sitios = new List<Tuple<Control, Rectangle, BaseLayoutItem>>();
        private readonly List<BaseLayoutItem> elementos = new List<BaseLayoutItem>();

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
            if (Root != null) Recoger(Root);
        }

        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            escala = new SizeF(escala.Width * factor.Width, escala.Height * factor.Height);
            base.ScaleControl(factor, specified);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (captionsPuestos || Root == null) return;
            captionsPuestos = true;
            Acomodar();
            PonerCaptions(Root);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (captionsPuestos) Acomodar();
        }

        // Takes each item's control out of its dock and keeps the place the designer gave it.
        private void Recoger(LayoutControlGroup grupo)
        {
            foreach (var item in grupo.Items)
            {
                elementos.Add(item);
                var subgrupo = item as LayoutControlGroup;
                var controlItem = item as LayoutControlItem;
                if (subgrupo != null) Recoger(subgrupo);
                else if (controlItem != null && controlItem.Control != null && controlItem.Control.Parent == this)
                {
                    controlItem.Control.Dock = DockStyle.None;
                    sitios.Add(Tuple.Create(controlItem.Control, controlItem.Control.Bounds, item));
                }
            }
        }

        private void Acomodar()
        {
            var x = Tramos(e => e.Location.X, s => s.Width, ClientSize.Width - Root.Size.Width * escala.Width);
            var y = Tramos(e => e.Location.Y, s => s.Height, ClientSize.Height - Root.Size.Height * escala.Height);
            foreach (var sitio in sitios)
            {
                var r = sitio.Item2;
                var item = sitio.Item3;
                var control = ((LayoutControlItem)item).Control;
                if (sitio.Item1 != control)
                {
                    sitio.Item1.Location = control.Location + (Size)r.Location;
                    continue;
                }
                control.Bounds = Rectangle.FromLTRB((int)(r.Left * escala.Width) + x(item.Location.X), (int)(r.Top * escala.Height) + y(item.Location.Y),
                    (int)(r.Right * escala.Width) + x(item.Location.X + item.Size.Width), (int)(r.Bottom * escala.Height) + y(item.Location.Y + item.Size.Height));
            }
        }

        // How far each border of the items moves: the stretches between borders that no item of fixed size holds share the difference.
        private Func<int, int> Tramos(Func<BaseLayoutItem, int> inicio, Func<Size, int> medida, double diferencia)
        {
            var bordes = new SortedSet<int>();
            elementos.ForEach(e => { bordes.Add(inicio(e)); bordes.Add(inicio(e) + medida(e.Size)); });
            var libres = new List<Tuple<int, int>>();
            int anterior = int.MinValue;
            foreach (var borde in bordes)
            {
                if (anterior != int.MinValue && !elementos.Exists(e => e.SizeConstraintsType == SizeConstraintsType.Custom && medida(e.MinSize) == medida(e.MaxSize)
                    && medida(e.MinSize) == medida(e.Size) && inicio(e) <= anterior && inicio(e) + medida(e.Size) >= borde)) libres.Add(Tuple.Create(anterior, borde));
                anterior = borde;
            }
            double total = 0;
            libres.ForEach(l => total += l.Item2 - l.Item1);
            return b =>
            {
                double antes = 0;
                libres.ForEach(l => antes += l.Item2 <= b ? l.Item2 - l.Item1 : 0);
                return total == 0 ? 0 : (int)Math.Round(diferencia * antes / total);
            };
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
                sitios.Add(Tuple.Create((Control)caption, new Rectangle(caption.Location - (Size)control.Location, caption.Size), item));
            }
        }
    }

    public class OptionsFocus
    {
        public bool EnableAutoTabOrder { get; set; } = true;
    }
}
