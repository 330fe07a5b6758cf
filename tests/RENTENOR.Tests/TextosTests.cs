using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using RENTENOR.Core.Entities;
using RENTENOR.Core.Enums;
using RENTENOR.Interface.Controls.Pacientes;
using RENTENOR.Interface.Medicos;
using RENTENOR.Interface.Wizards;
using RENTENOR.Services;
using Xunit;

namespace RENTENOR.Tests
{
    // Los textos que el usuario debe leer se ven enteros.
    public class TextosTests
    {
        public TextosTests()
        {
            BaseDeDatos.Preparar();
        }

        // Una ventana termina de mostrarse con los mensajes que siguen.
        private static void Esperar()
        {
            for (var fin = DateTime.Now.AddSeconds(1); DateTime.Now < fin; System.Threading.Thread.Sleep(20))
                Application.DoEvents();
        }

        private static T Control<T>(Control padre, string nombre) where T : Control
        {
            return (T)padre.Controls.Find(nombre, true).Single();
        }

        // La leyenda "No. de Seguridad Social" empieza en el lugar de su elemento, no bajo el campo Sexo.
        [Fact]
        public void LaLeyendaDelLayoutEmpiezaDespuesDelCampoAnterior()
        {
            using (var forma = new Form { ClientSize = new Size(1000, 700) })
            {
                var control = new CtrlPacientes { Dock = DockStyle.Fill };
                forma.Controls.Add(control);
                forma.Show();
                Application.DoEvents();

                var sexo = control.Controls.Find("lue_Genero", true).Single();
                var leyenda = sexo.Parent.Controls.OfType<Label>().Single(l => l.Text == "No. de Seguridad Social");
                Assert.True(leyenda.Left >= sexo.Right, "La leyenda empieza en " + leyenda.Left + ", el campo Sexo termina en " + sexo.Right);
            }
        }

        // Número de Expediente y Receta están en grupos con letra negrita; sus textos, su botón y su casilla la tienen normal,
        // como en el diseñador, y la casilla muestra su leyenda en una línea.
        [Fact]
        public void ConfiguracionPersonalMuestraSusTextosEnteros()
        {
            var nombreDeUsuario = "text" + Guid.NewGuid().ToString("N").Substring(0, 8);
            new MedicoService().Save(new Medico
            {
                Nombre = "Ines",
                Apellido = "Textos",
                NombreDeUsuario = nombreDeUsuario,
                Contrasena = "clave123",
                UsuarioTipo = UsuarioTipo.Medico,
                Status = 1,
                ConsultorioId = 1
            });
            using (var form = new FrmMedicoConfiguracion(new UsuarioService().Get(nombreDeUsuario, "clave123")))
            {
                form.Show();
                Esperar();

                var grupo = Control<GroupBox>(form, "groupBox1");
                var texto = Control<LabelControl>(form, "labelControl3");
                var medida = TextRenderer.MeasureText(texto.Text, texto.Font, Size.Empty, TextFormatFlags.NoPadding).Width;
                Assert.True(texto.Left + medida <= grupo.DisplayRectangle.Right,
                    "El texto mide " + medida + " desde " + texto.Left + " en un grupo que termina en " + grupo.DisplayRectangle.Right);
                var boton = Control<SimpleButton>(form, "btn_AutoGenerateExpedienteNo");
                var ancho = TextRenderer.MeasureText(boton.Text, boton.Font).Width;
                Assert.True(ancho <= boton.Width, "El botón mide " + boton.Width + " y su texto " + ancho);

                var casilla = Control<CheckEdit>(form, "checkEdit_Receta");
                Assert.False(casilla.Font.Bold);
                // La leyenda se ve de un extremo al otro: la tinta ocupa casi todo lo que mide el texto en una línea.
                var leyenda = TextRenderer.MeasureText(casilla.Text, casilla.Font, Size.Empty, TextFormatFlags.NoPadding).Width;
                using (var imagen = new Bitmap(casilla.Width, casilla.Height))
                {
                    casilla.Controls[0].DrawToBitmap(imagen, new Rectangle(Point.Empty, casilla.Size));
                    var columnas = Enumerable.Range(20, casilla.Width - 20)
                        .Where(x => Enumerable.Range(0, casilla.Height).Any(y => imagen.GetPixel(x, y).GetBrightness() < 0.4f)).ToList();
                    Assert.True(columnas.Count > 0 && columnas.Last() - 16 >= leyenda * 0.9, "La leyenda termina en " + columnas.LastOrDefault() + " de un texto de " + leyenda);
                }
                form.Close();
            }
        }

        // La bienvenida de la actualización no tiene encabezado: su introducción y "Presione siguiente para continuar"
        // se ven enteras en la página, sobre los botones.
        [Fact]
        public void BienvenidaDeLaActualizacionMuestraSusTextosEnteros()
        {
            using (var form = new FrmUpgradeWizard(FrmUpgradeWizard.ActionWhenFinishEnum.GoToLogin))
            {
                form.Show();
                Esperar();

                var asistente = Control<WizardControl>(form, "wc_Upgrade");
                var botones = asistente.Controls.OfType<WizardButton>().Where(b => b.Visible).Min(b => b.Top);
                var enteros = Etiquetas(asistente).Where(e => e.Visible
                    && TextRenderer.MeasureText(e.Text, e.Font, new Size(e.Width, int.MaxValue), TextFormatFlags.WordBreak).Height <= e.Height
                    && asistente.RectangleToClient(e.RectangleToScreen(e.ClientRectangle)).Bottom <= botones).Select(e => e.Text).ToList();
                Assert.Contains(enteros, t => t.Contains("contar con un respaldo de su información."));
                Assert.Contains(enteros, t => t.Contains(Control<WelcomeWizardPage>(form, "wp_Welcome").ProceedText));
                form.Close();
            }
        }

        private static IEnumerable<Label> Etiquetas(Control padre)
        {
            return padre.Controls.Cast<Control>().SelectMany(c => Etiquetas(c).Concat(c is Label ? new[] { (Label)c } : new Label[0]));
        }
    }
}
