// Part of the stand-in for the DevExpress report preview: a plain window in place of the drawn pages. Band
// by band, in print order, it shows the report's texts (line by line, as placed on the band), its pictures,
// its charts' points and, for the detail band, a grid with one row per data row and one column per bound
// control, holding the values its bindings produce.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraPrinting.Drawing
{
    internal class FrmVistaPrevia : Form
    {
        private const int Ancho = 700;

        private readonly FlowLayoutPanel _hoja = new FlowLayoutPanel
        {
            Dock = DockStyle.Fill,
            FlowDirection = FlowDirection.TopDown,
            WrapContents = false,
            AutoScroll = true,
            BackColor = Color.White
        };

        public FrmVistaPrevia(XtraReport reporte)
        {
            Text = "Vista previa";
            Size = new Size(Ancho + 60, 640);
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(_hoja);

            reporte.AntesDeImprimir();
            IList<object> filas = reporte.Filas();
            foreach (Band banda in reporte.Bands.OrderBy(b => b.Orden))
            {
                if (banda is DetailBand)
                    AgregarDetalle(reporte, banda, filas);
                else
                    AgregarBanda(reporte, banda, filas);
            }
        }

        private class Texto
        {
            public float Y;
            public float X;
            public string Cadena;
            public Font Fuente;
        }

        private void AgregarBanda(XtraReport reporte, XRControl banda, IList<object> filas)
        {
            var textos = new List<Texto>();
            var otros = new List<Control>();
            Recoger(reporte, banda, 0, filas.FirstOrDefault(), filas, textos, otros);

            foreach (IGrouping<float, Texto> renglon in textos.GroupBy(t => t.Y).OrderBy(g => g.Key))
            {
                _hoja.Controls.Add(new Label
                {
                    AutoSize = true,
                    MaximumSize = new Size(Ancho, 0),
                    Font = renglon.Select(t => t.Fuente).FirstOrDefault(f => f != null) ?? Font,
                    Text = string.Join("   ", renglon.OrderBy(t => t.X).Select(t => t.Cadena))
                });
            }

            foreach (Control otro in otros)
                _hoja.Controls.Add(otro);
        }

        private static void Recoger(XtraReport reporte, XRControl padre, float y0, object primera, IList<object> filas, List<Texto> textos, List<Control> otros)
        {
            foreach (XRControl control in padre.Hijos)
            {
                float y = y0 + control.LocationFloat.Y;

                var fila = control as XRTableRow;
                if (fila != null)
                {
                    string[] celdas = fila.Cells.Select(c => reporte.TextoDe(c, primera, filas)).Where(t => !string.IsNullOrEmpty(t)).ToArray();
                    if (celdas.Length > 0)
                        textos.Add(new Texto { Y = y, X = control.LocationFloat.X, Cadena = string.Join("   ", celdas), Fuente = fila.Cells.Select(c => c.Font).FirstOrDefault(f => f != null) });
                    continue;
                }

                var imagen = control as XRPictureBox;
                if (imagen != null)
                {
                    reporte.TextoDe(imagen, primera, filas);
                    if (imagen.Image != null)
                        otros.Add(new PictureBox { Image = imagen.Image, SizeMode = PictureBoxSizeMode.Zoom, Size = Size.Round(imagen.SizeF) });
                    continue;
                }

                var grafica = control as XRChart;
                if (grafica != null)
                {
                    if (grafica.Titles.Count > 0)
                        textos.Add(new Texto { Y = y, X = control.LocationFloat.X, Cadena = string.Join(" ", grafica.Titles.Select(t => t.Text)) });
                    ListView puntos = ListaDePuntos.Crear();
                    ListaDePuntos.Llenar(puntos, grafica.Series);
                    puntos.Size = new Size(Ancho, 30 + 20 * puntos.Items.Count);
                    otros.Add(puntos);
                    continue;
                }

                if (control.Hijos.Any())
                {
                    Recoger(reporte, control, y, primera, filas, textos, otros);
                    continue;
                }

                if (!(control is XRLabel))
                    continue;

                string texto = reporte.TextoDe(control, primera, filas);
                if (!string.IsNullOrEmpty(texto))
                    textos.Add(new Texto { Y = y, X = control.LocationFloat.X, Cadena = texto, Fuente = control.Font });
            }
        }

        private void AgregarDetalle(XtraReport reporte, XRControl banda, IList<object> filas)
        {
            List<XRControl> columnas = Enlazados(banda).ToList();
            if (columnas.Count == 0)
                return;

            var cuadricula = new DataGridView
            {
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                BackgroundColor = Color.White,
                Width = Ancho
            };
            foreach (XRControl columna in columnas)
            {
                string campo = columna.DataBindings.First(b => b.PropertyName == "Text").DataMember ?? string.Empty;
                cuadricula.Columns.Add(campo, campo.Substring(campo.LastIndexOf('.') + 1));
            }

            foreach (object fila in filas)
                cuadricula.Rows.Add(columnas.Select(c => (object) reporte.TextoDe(c, fila, filas)).ToArray());

            cuadricula.Height = cuadricula.ColumnHeadersHeight + (filas.Count + 1) * cuadricula.RowTemplate.Height;
            _hoja.Controls.Add(cuadricula);
        }

        /// <summary>
        /// Los controles de la banda (y de sus tablas) cuyo texto está enlazado a un campo.
        /// </summary>
        private static IEnumerable<XRControl> Enlazados(XRControl padre)
        {
            foreach (XRControl control in padre.Hijos)
            {
                if (control.DataBindings.Any(b => b.PropertyName == "Text"))
                    yield return control;
                foreach (XRControl hijo in Enlazados(control))
                    yield return hijo;
            }
        }
    }
}
