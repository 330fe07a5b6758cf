/*
 * Drives the allergies control inside a shown form, using reflection to reach its private text
 * box, memo and add handler, then checks the memo's on-screen height and the text that Save
 * returns.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RENTENOR.Core.Entities;
using RENTENOR.Interface.Controls.Pacientes;
using Xunit;

namespace RENTENOR.Tests
{
    // Lo que el usuario del expediente ve y alcanza; aquí, la lista de alergias de la pestaña Alergias.
    public class EditoresTests
    {
        /// <summary>
        /// Private instance members, used to read named fields and to invoke the handler that the
        /// add button would fire.
        /// </summary>
        private const BindingFlags Privado = BindingFlags.Instance | BindingFlags.NonPublic;

        public EditoresTests()
        {
            BaseDeDatos.Preparar();
        }

        private static T Campo<T>(object objeto, string nombre)
        {
            // GetField returns null for a wrong name, so a renamed field fails here with an
            // exception.
            return (T) objeto.GetType().GetField(nombre, Privado).GetValue(objeto);
        }

        private static object Llamar(object objeto, string metodo, params object[] argumentos)
        {
            return objeto.GetType().GetMethod(metodo, Privado).Invoke(objeto, argumentos);
        }

        [Fact]
        public void TresAlergiasAgregadasSeVenYSeGuardan()
        {
            var paciente = new Paciente { HistoriaBasica = new HistoriaBasica() };
            using (var forma = new Form { ClientSize = new Size(1000, 500) })
            {
                var control = new CtrlAlergias { Dock = DockStyle.Fill };
                forma.Controls.Add(control);
                control.CtrlAlergiasInit(paciente);
                // Showing the form lays the docked control out at the 1000×500 client size, which
                // the height check depends on.
                forma.Show();
                // Como el usuario: escribe cada alergia y pulsa Agregar.
                foreach (var alergia in new[] { "Penicilina", "Polen", "Mariscos" })
                {
                    Campo<TextEdit>(control, "txtEdit_Descripcion").Text = alergia;
                    Llamar(control, "BtnAgregarClick", control, EventArgs.Empty);
                }
                // Processes pending window messages so the layout after the added text completes
                // before any size is measured.
                Application.DoEvents();

                // La caja donde se lee la lista tiene alto para las tres líneas.
                var caja = Campo<MemoEdit>(control, "memoEdit_Alergias").Controls[0];
                // The memo's first child is the box drawn on screen; it must be at least three
                // font heights tall to show all three lines.
                Assert.True(caja.Height >= 3 * caja.Font.Height, "La lista de alergias mide " + caja.Height + " px de alto");
                // Save must return the allergies in the order entered, joined by
                // Environment.NewLine.
                Assert.Equal("Penicilina" + Environment.NewLine + "Polen" + Environment.NewLine + "Mariscos", control.Save().Alergias);
            }
        }
    }
}
