/*
 * Checks that a window opened in the main form's MDI area fills its full width, even when no other
 * MDI window is maximized. The test saves a physician, adds an assistant through the add-assistant
 * form, logs that user into the main form, and opens My Profile by invoking the form's private
 * click handler.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RENTENOR.Core.Entities;
using RENTENOR.Core.Enums;
using RENTENOR.Interface;
using RENTENOR.Interface.PopUps;
using RENTENOR.Interface.Recepcionistas;
using RENTENOR.Services;
using Xunit;

namespace RENTENOR.Tests
{
    // Cada ventana que el programa abre en su área MDI la llena, aunque ninguna otra esté maximizada.
    public class VentanasTests
    {
        public VentanasTests()
        {
            BaseDeDatos.Preparar();
        }

        // Una ventana termina de mostrarse con los mensajes que siguen.
        private static void Esperar()
        {
            // Pumps messages for about one second, with 20 ms sleeps, about 50 passes, so layout
            // and showing finish before the asserts.
            for (var fin = DateTime.Now.AddSeconds(1); DateTime.Now < fin; System.Threading.Thread.Sleep(20))
                Application.DoEvents();
        }

        [Fact]
        public void LaPrimeraVentanaDeLaAsistenteLlenaElArea()
        {
            var medico = new MedicoService().Save(new Medico
            {
                Nombre = "Lucia",
                Apellido = "Ventanas",
                NombreDeUsuario = "vent" + Guid.NewGuid().ToString("N").Substring(0, 8),
                Contrasena = "clave123",
                UsuarioTipo = UsuarioTipo.Medico,
                Status = 1,
                ConsultorioId = 1
            });
            var nombreDeUsuario = "asis" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var agregar = new FrmRecepcionistaAgregar(medico))
            {
                // The add form is disposed right after AgregarNueva runs, before the login.
                agregar.AgregarNueva("Rosa", "Ventanas", nombreDeUsuario, "clave123", "clave123");
            }

            // La asistente no tiene Dashboard: Mi Perfil es la primera ventana del área.
            using (var principal = new MainForm(FrmLogin.Autenticar(nombreDeUsuario, "clave123")))
            {
                principal.Show();
                Esperar();
                // At start the area must be empty, so the profile opened next is the first MDI
                // child.
                Assert.Empty(principal.MdiChildren);

                // If the handler is renamed, GetMethod returns null and Invoke throws. The
                // arguments are the sender and null event args.
                typeof(MainForm).GetMethod("NavBarItemRecepcionistaMiPerfilLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(principal, new object[] { principal, null });
                Esperar();

                var perfil = principal.MdiChildren.Single();
                var area = principal.Controls.OfType<MdiClient>().Single();
                // The width is compared with the MdiClient's client width, the visible MDI area.
                Assert.True(perfil.Width >= area.ClientSize.Width, "Mi Perfil mide " + perfil.Size + " en un área de " + area.ClientSize);
                principal.Close();
            }
        }
    }
}
