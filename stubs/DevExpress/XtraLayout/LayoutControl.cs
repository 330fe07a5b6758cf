// Stand-in for DevExpress.XtraLayout.LayoutControl: a panel holding the controls where the designer placed
// them. For every item of Root with a visible caption it shows the caption as a label beside its control
// (in the item's text size left of it, or above it when the item's TextLocation is Top). Each item's control leaves its own
// dock and follows its item: when the LayoutControl is not of the size the designer gave Root (scaled), the difference is shared out
// among the stretches of the layout that no item of fixed size (Custom, MinSize = MaxSize = Size) holds; a group box keeps
// room for the controls in it, and a layout that can't shrink enough scrolls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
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
        private readonly Dictionary<LinkLabel, ContentAlignment> enlaces = new Dictionary<LinkLabel, ContentAlignment>();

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
                    var enlace = controlItem.Control as LinkLabel;
                    if (enlace != null && enlace.TextAlign != ContentAlignment.TopLeft)
                    {
                        enlaces[enlace] = enlace.TextAlign;
                        enlace.TextAlign = ContentAlignment.TopLeft;
                        enlace.TextChanged += (s, e) => { if (captionsPuestos) Acomodar(); };
                    }
                }
            }
        }

        private void Acomodar()
        {
            int ancho, alto;
            var x = Tramos(e => e.Location.X, s => s.Width, ClientSize.Width, escala.Width, out ancho);
            var y = Tramos(e => e.Location.Y, s => s.Height, ClientSize.Height, escala.Height, out alto);
            AutoScroll = ancho > ClientSize.Width || alto > ClientSize.Height;
            var origen = (Size)AutoScrollPosition;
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
                var destino = Rectangle.FromLTRB((int)(r.Left * escala.Width) + x(item.Location.X), (int)(r.Top * escala.Height) + y(item.Location.Y),
                    (int)(r.Right * escala.Width) + x(item.Location.X + item.Size.Width), (int)(r.Bottom * escala.Height) + y(item.Location.Y + item.Size.Height));
                destino.Offset((Point)origen);
                ContentAlignment alineacion;
                var enlace = control as LinkLabel;
                control.Bounds = enlace != null && enlaces.TryGetValue(enlace, out alineacion) ? Alinear(destino, enlace.PreferredSize, alineacion) : destino;
            }
        }

        // Mono's LinkLabel draws its text, and reacts to the mouse, off the place its TextAlign gives the text unless it
        // is at the top left: a link is put at the top left and sized to its text, where its TextAlign would show it.
        private static Rectangle Alinear(Rectangle sitio, Size texto, ContentAlignment alineacion)
        {
            var n = (int)alineacion;
            var columna = (n & 0x111) != 0 ? 0 : (n & 0x222) != 0 ? 1 : 2;
            var fila = n < 0x10 ? 0 : n < 0x100 ? 1 : 2;
            var tamano = new Size(Math.Min(texto.Width, sitio.Width), Math.Min(texto.Height, sitio.Height));
            return new Rectangle(sitio.Left + (sitio.Width - tamano.Width) * columna / 2, sitio.Top + (sitio.Height - tamano.Height) * fila / 2, tamano.Width, tamano.Height);
        }

        // How far each border of the items moves: the stretches between borders that no item of fixed size holds share the difference
        // between the size there is and the one the designer gave Root (scaled). When there is less, a group box shrinks no further
        // than the controls the designer put in it allow, and a layout none of whose stretches may shrink keeps its size: minimo is the
        // least size the layout takes, and it scrolls to the rest.
        private Func<int, int> Tramos(Func<BaseLayoutItem, int> inicio, Func<Size, int> medida, int disponible, float escalaEje, out int minimo)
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
            Func<int, double> antes = b => libres.Sum(l => l.Item2 <= b ? l.Item2 - l.Item1 : 0);
            var diseno = medida(Root.Size) * escalaEje;
            var limite = total == 0 ? 0 : double.NegativeInfinity;
            foreach (var sitio in sitios.Where(s => s.Item1 is GroupBox))
            {
                var parte = (antes(inicio(sitio.Item3) + medida(sitio.Item3.Size)) - antes(inicio(sitio.Item3))) / total;
                if (parte > 0) limite = Math.Max(limite, (Contenido((GroupBox)sitio.Item1, medida) - medida(sitio.Item2.Size) * escalaEje) / parte);
            }
            limite = Math.Min(limite, 0);
            minimo = (int)Math.Ceiling(Math.Max(diseno + limite, 0));
            var diferencia = Math.Max(disponible - diseno, limite);
            return b => total == 0 ? 0 : (int)Math.Round(diferencia * antes(b) / total);
        }

        // What a group box needs along an axis: the far edge of the controls in it that don't stretch with it, and its border.
        private static int Contenido(GroupBox grupo, Func<Size, int> medida)
        {
            var ancla = (AnchorStyles)medida(new Size((int)AnchorStyles.Right, (int)AnchorStyles.Bottom));
            var area = grupo.DisplayRectangle;
            return grupo.Controls.Cast<Control>().Where(c => c.Dock == DockStyle.None && (c.Anchor & ancla) == 0)
                .Select(c => medida((Size)(c.Location + c.Size))).DefaultIfEmpty(0).Max() + medida(grupo.Size - area.Size - (Size)area.Location);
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
                // A caption takes the default font, not the font of the control that holds the layout. Its room is the item's
                // text size (scaled) before its control: it starts there, and what Mono measures wider than the designer did runs on
                // behind the control, not over the item before it.
                var caption = new Label { Text = controlItem.Text, AutoSize = true, BackColor = Color.Transparent, Font = AppearanceObject.FuentePorOmision };
                var ancho = controlItem.TextSize.Width > 0 ? (int)Math.Round(controlItem.TextSize.Width * escala.Width) : TextRenderer.MeasureText(controlItem.Text, AppearanceObject.FuentePorOmision).Width;
                caption.Location = controlItem.TextLocation == Locations.Top
                    ? new Point(control.Left, control.Top - caption.PreferredHeight - 2)
                    : new Point(control.Left - ancho - (int)Math.Round(controlItem.TextToControlDistance * escala.Width), control.Top + 3);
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
