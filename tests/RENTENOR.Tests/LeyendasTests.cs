using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RENTENOR.Core.Entities;
using RENTENOR.Core.Enums;
using RENTENOR.Interface.Controls.Pacientes;
using RENTENOR.Interface.Medicos;
using RENTENOR.Services;
using Xunit;

namespace RENTENOR.Tests
{
    // Issue 31: las leyendas del layout y de las casillas se leen enteras.
    public class LeyendasTests
    {
        private const BindingFlags Privado = BindingFlags.Instance | BindingFlags.NonPublic;

        public LeyendasTests()
        {
            BaseDeDatos.Preparar();
        }

        private static T Campo<T>(object objeto, string nombre)
        {
            return (T) objeto.GetType().GetField(nombre, Privado).GetValue(objeto);
        }

        [Fact]
        public void LaLeyendaDelLayoutEmpiezaDespuesDelCampoAnterior()
        {
            using (var forma = new Form { ClientSize = new Size(1000, 700) })
            {
                var control = new CtrlPacientes { Dock = DockStyle.Fill };
                forma.Controls.Add(control);
                forma.Show();
                Application.DoEvents();

                var sexo = Campo<Control>(control, "lue_Genero");
                var leyenda = sexo.Parent.Controls.OfType<Label>().Single(l => l.Text == "No. de Seguridad Social");
                Assert.True(leyenda.Left >= sexo.Right, "La leyenda empieza en " + leyenda.Left + ", el campo Sexo termina en " + sexo.Right);
            }
        }

        [Fact]
        public void LaCasillaDeUnGrupoEnNegritaMuestraSuLeyendaEnUnaLinea()
        {
            var medico = new MedicoService().Save(new Medico
            {
                Nombre = "Rita",
                Apellido = "Leyendas",
                NombreDeUsuario = "ley" + Guid.NewGuid().ToString("N").Substring(0, 8),
                Contrasena = "clave123",
                UsuarioTipo = UsuarioTipo.Medico,
                Status = 1,
                ConsultorioId = 1
            });
            using (var forma = new FrmMedicoConfiguracion(medico))
            {
                forma.Show();
                Application.DoEvents();

                var casilla = Campo<CheckEdit>(forma, "chkDefaultReceta");
                Assert.False(casilla.Font.Bold);
                // La leyenda se ve de un extremo al otro: la tinta ocupa casi todo lo que mide el texto en una línea.
                var texto = TextRenderer.MeasureText(casilla.Text, casilla.Font, Size.Empty, TextFormatFlags.NoPadding).Width;
                using (var imagen = new Bitmap(casilla.Width, casilla.Height))
                {
                    casilla.Controls[0].DrawToBitmap(imagen, new Rectangle(Point.Empty, casilla.Size));
                    var columnas = Enumerable.Range(20, casilla.Width - 20)
                        .Where(x => Enumerable.Range(0, casilla.Height).Any(y => imagen.GetPixel(x, y).GetBrightness() < 0.4f)).ToList();
                    Assert.True(columnas.Count > 0 && columnas.Last() - 16 >= texto * 0.9, "La leyenda termina en " + columnas.LastOrDefault() + " de un texto de " + texto);
                }
            }
        }
    }
}
