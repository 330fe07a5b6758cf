/*
 * Perfil de una asistente (recepcionista): sus datos personales (TBL_RECEPCIONISTA) y sus datos de
 * acceso al sistema, nombre de usuario y contraseña (TBL_USUARIO). La usan la asistente en "Mi Perfil"
 * (FrmRecepcionistaPerfil) y el médico dentro de CtrlRecepcionistaPerfilMedico. RecepcionistaSave
 * valida y guarda; regresa false, con la razón en pantalla, si algo no es válido. La contraseña solo
 * cambia si se escribe una nueva.
 * Ojo: este espacio de nombres (Controls.Recepcionista) oculta la entidad Recepcionista dentro de
 * RENTENOR.Interface.Controls.*, por eso aquí se escribe Core.Entities.Recepcionista.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RENTENOR.Services;
using RENTENOR.Services.Helpers;

namespace RENTENOR.Interface.Controls.Recepcionista
{
    /// <summary>
    /// Holds one entity between CtrlRecepcionistaPerfilInit and RecepcionistaSave. Every text box
    /// is built in code by Campo or CampoContrasena, and each one reports edits through
    /// DatoModificado.
    /// </summary>
    public class CtrlRecepcionistaPerfil : XtraUserControl
    {
        /// <summary>
        /// The entity shown by the last call to CtrlRecepcionistaPerfilInit. RecepcionistaSave
        /// writes the edited values back into this same object and reads its Id, so Init must run
        /// before any save.
        /// </summary>
        private Core.Entities.Recepcionista _recepcionista;
        /// <summary>
        /// True only while Init fills the boxes, so the change events raised by those assignments
        /// are not taken as user edits.
        /// </summary>
        private bool _cargando;

        /// <summary>
        /// Set to true by any user edit after loading, and set back to false after loading or after
        /// a successful save.
        /// </summary>
        public bool GlobalModifiedData { get; set; }

        private IContainer components;
        private GroupControl gc_Datos;
        private GroupControl gc_Acceso;
        private TextEdit txt_Nombre;
        private TextEdit txt_SegundoNombre;
        private TextEdit txt_Apellido;
        private TextEdit txt_SegundoApellido;
        private TextEdit txt_Direccion;
        private TextEdit txt_Colonia;
        private TextEdit txt_Delegacion;
        private TextEdit txt_Ciudad;
        private TextEdit txt_Estado;
        private TextEdit txt_CodigoPostal;
        private TextEdit txt_TelefonoDomicilio;
        private TextEdit txt_TelefonoOficina;
        private TextEdit txt_TelefonoMovil;
        private TextEdit txt_Email;
        private TextEdit txt_Notas;
        private TextEdit txt_NombreDeUsuario;
        /// <summary>
        /// A plain WinForms TextBox whose UseSystemPasswordChar masks what is typed;
        /// CampoContrasena creates it.
        /// </summary>
        private TextBox txt_Contrasena;
        private TextBox txt_Contrasena2;

        public CtrlRecepcionistaPerfil()
        {
            InitializeComponent();
        }

        public void CtrlRecepcionistaPerfilInit(Core.Entities.Recepcionista recepcionista)
        {
            _recepcionista = recepcionista;

            // Assigning Text raises EditValueChanged or TextChanged, which would otherwise mark
            // the profile as modified right after it loads.
            _cargando = true;
            try
            {
                txt_Nombre.Text = recepcionista.Nombre;
                txt_SegundoNombre.Text = recepcionista.SegundoNombre;
                txt_Apellido.Text = recepcionista.Apellido;
                txt_SegundoApellido.Text = recepcionista.SegundoApellido;
                txt_Direccion.Text = recepcionista.Direccion;
                txt_Colonia.Text = recepcionista.Colonia;
                txt_Delegacion.Text = recepcionista.Delegacion;
                txt_Ciudad.Text = recepcionista.Ciudad;
                txt_Estado.Text = recepcionista.Estado;
                txt_CodigoPostal.Text = recepcionista.CodigoPostal;
                txt_TelefonoDomicilio.Text = recepcionista.TelefonoDomicilio;
                txt_TelefonoOficina.Text = recepcionista.TelefonoOficina;
                txt_TelefonoMovil.Text = recepcionista.TelefonoMovil;
                txt_Email.Text = recepcionista.Email;
                txt_Notas.Text = recepcionista.Notas;
                txt_NombreDeUsuario.Text = recepcionista.NombreDeUsuario;
                // The stored password is never shown. Both boxes start empty, so leaving them
                // untouched means keeping the current password.
                txt_Contrasena.Text = string.Empty;
                txt_Contrasena2.Text = string.Empty;
            }
            finally
            {
                // Reset in finally so that an exception while filling does not leave edits
                // suppressed afterwards.
                _cargando = false;
            }

            // Cleared after the flag is lowered, so the freshly loaded values count as unmodified.
            GlobalModifiedData = false;
        }

        public bool RecepcionistaSave()
        {
            // Validar shows its own warning, so a false result needs no further message from the
            // caller.
            if (!Validar())
            {
                return false;
            }

            // Name parts are trimmed; address, phone, e-mail and notes are stored exactly as
            // typed.
            _recepcionista.Nombre = txt_Nombre.Text.Trim();
            _recepcionista.SegundoNombre = txt_SegundoNombre.Text.Trim();
            _recepcionista.Apellido = txt_Apellido.Text.Trim();
            _recepcionista.SegundoApellido = txt_SegundoApellido.Text.Trim();
            _recepcionista.Direccion = txt_Direccion.Text;
            _recepcionista.Colonia = txt_Colonia.Text;
            _recepcionista.Delegacion = txt_Delegacion.Text;
            _recepcionista.Ciudad = txt_Ciudad.Text;
            _recepcionista.Estado = txt_Estado.Text;
            _recepcionista.CodigoPostal = txt_CodigoPostal.Text;
            _recepcionista.TelefonoDomicilio = txt_TelefonoDomicilio.Text;
            _recepcionista.TelefonoOficina = txt_TelefonoOficina.Text;
            _recepcionista.TelefonoMovil = txt_TelefonoMovil.Text;
            _recepcionista.Email = txt_Email.Text;
            _recepcionista.Notas = txt_Notas.Text;

            // Datos de acceso al sistema (TBL_USUARIO)
            var usuarioService = new UsuarioService();
            // The user record is fetched by the recepcionista's Id. Validar passes this same Id to
            // NombreDeUsuarioEnUso as the owner to exclude.
            var usuario = usuarioService.Get(_recepcionista.Id);
            usuario.NombreDeUsuario = txt_NombreDeUsuario.Text.Trim();
            // An empty box leaves usuario.Contrasena as it was loaded, so typing nothing keeps the
            // old password. Validar has already checked that both boxes match.
            if (!string.IsNullOrEmpty(txt_Contrasena.Text))
            {
                usuario.Contrasena = txt_Contrasena.Text;
            }
            // The two copies below come from the object that was just saved. The entity therefore
            // mirrors the stored login, including the unchanged password when the box was empty.
            usuarioService.Save(usuario);
            _recepcionista.NombreDeUsuario = usuario.NombreDeUsuario;
            _recepcionista.Contrasena = usuario.Contrasena;

            var recepcionistaService = new RecepcionistaService();
            recepcionistaService.Save(_recepcionista);

            // The password boxes are cleared only after both saves return.
            txt_Contrasena.Text = string.Empty;
            txt_Contrasena2.Text = string.Empty;
            GlobalModifiedData = false;

            return true;
        }

        private bool Validar()
        {
            // Stays null while every check passes. The first failing check in the chain sets it,
            // so only one message is shown: an empty name together with an empty user name reports
            // only the name.
            string mensaje = null;

            if (string.IsNullOrEmpty(txt_Nombre.Text.Trim()) || string.IsNullOrEmpty(txt_Apellido.Text.Trim()))
            {
                mensaje = "El nombre y el apellido paterno son obligatorios.";
            }
            else if (string.IsNullOrEmpty(txt_NombreDeUsuario.Text.Trim()))
            {
                mensaje = "El nombre de usuario es obligatorio.";
            }
            else if (NombreDeUsuarioEnUso(txt_NombreDeUsuario.Text.Trim(), _recepcionista.Id))
            {
                mensaje = string.Format("El nombre de usuario \"{0}\" ya está en uso. Por favor elija otro.", txt_NombreDeUsuario.Text.Trim());
            }
            else if (!string.IsNullOrEmpty(txt_Contrasena.Text) || !string.IsNullOrEmpty(txt_Contrasena2.Text))
            {
                if (txt_Contrasena.Text != txt_Contrasena2.Text)
                {
                    mensaje = "La contraseña y su confirmación no coinciden.";
                }
                else
                {
                    // Only mensaje is read afterwards: a non-empty message makes Validar fail,
                    // whatever this call returns.
                    PasswordValidatorHelper.HasValidLength(txt_Contrasena.Text, out mensaje);
                }
            }

            if (string.IsNullOrEmpty(mensaje))
            {
                return true;
            }

            MessageBox.Show(mensaje, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        /// <summary>
        /// Verdadero si otro usuario (con otro id) ya tiene ese nombre de usuario.
        /// </summary>
        internal static bool NombreDeUsuarioEnUso(string nombreDeUsuario, int usuarioId)
        {
            // Looks the name up through the data layer; a result whose Id is above zero counts as
            // an existing user.
            var usuario = new RENTENOR.Data.DataProvider.UsuarioDataProvider().Get(nombreDeUsuario);
            // A match with the caller's own Id is not a conflict, so saving without changing the
            // user name passes. For example, a name held by Id 4 gives false for usuarioId 4 and
            // true for usuarioId 7.
            return usuario.Id > 0 && usuario.Id != usuarioId;
        }

        /// <summary>
        /// The shared handler for every box that Campo and CampoContrasena create.
        /// </summary>
        private void DatoModificado(object sender, EventArgs e)
        {
            if (!_cargando)
            {
                GlobalModifiedData = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds a label to grupo and, 16 pixels below it, a TextEdit limited to maximo characters
        /// that is wired to DatoModificado. The label's name replaces the first three characters of
        /// nombre with "lbl", so txt_Nombre gives lbl_Nombre; nombre therefore needs at least three
        /// characters.
        /// </summary>
        private TextEdit Campo(Control grupo, string nombre, string titulo, int x, int y, int ancho, int maximo)
        {
            var etiqueta = new LabelControl
                               {
                                   Location = new Point(x, y),
                                   Name = "lbl" + nombre.Substring(3),
                                   AutoSize = true,
                                   Font = new Font("Tahoma", 8.25F),
                                   Text = titulo
                               };
            var texto = new TextEdit
                            {
                                Location = new Point(x, y + 16),
                                Name = nombre,
                                Font = new Font("Tahoma", 8.25F),
                                Size = new Size(ancho, 20)
                            };
            texto.Properties.MaxLength = maximo;
            texto.EditValueChanged += DatoModificado;
            grupo.Controls.Add(etiqueta);
            grupo.Controls.Add(texto);
            return texto;
        }

        /// <summary>
        /// Same layout as Campo, but with a masked WinForms TextBox that is 180 wide, holds at most
        /// 15 characters and is watched through TextChanged.
        /// </summary>
        private TextBox CampoContrasena(Control grupo, string nombre, string titulo, int x, int y)
        {
            grupo.Controls.Add(new LabelControl
                                   {
                                       Location = new Point(x, y),
                                       Name = "lbl" + nombre.Substring(3),
                                       AutoSize = true,
                                       Font = new Font("Tahoma", 8.25F),
                                       Text = titulo
                                   });
            var texto = new TextBox
                            {
                                Location = new Point(x, y + 16),
                                Name = nombre,
                                Font = new Font("Tahoma", 8.25F),
                                MaxLength = 15,
                                Size = new Size(180, 20),
                                UseSystemPasswordChar = true
                            };
            texto.TextChanged += DatoModificado;
            grupo.Controls.Add(texto);
            return texto;
        }

        /// <summary>
        /// Fields sit on rows 40 pixels apart (y 20, 60, 100, 140, 180) and in columns at x 10,
        /// 155, 300 and 445. The access group starts at y 259, just below the 250-high personal
        /// data group.
        /// </summary>
        private void InitializeComponent()
        {
            this.gc_Datos = new GroupControl();
            this.gc_Acceso = new GroupControl();
            this.gc_Datos.SuspendLayout();
            this.gc_Acceso.SuspendLayout();
            this.SuspendLayout();
            // 
            // gc_Datos
            // 
            this.gc_Datos.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.gc_Datos.Location = new Point(3, 3);
            this.gc_Datos.Name = "gc_Datos";
            this.gc_Datos.Size = new Size(590, 250);
            this.gc_Datos.Text = "Datos Personales";
            this.txt_Nombre = Campo(gc_Datos, "txt_Nombre", "Nombre:", 10, 20, 135, 50);
            this.txt_SegundoNombre = Campo(gc_Datos, "txt_SegundoNombre", "Segundo nombre:", 155, 20, 135, 50);
            this.txt_Apellido = Campo(gc_Datos, "txt_Apellido", "Apellido paterno:", 300, 20, 135, 50);
            this.txt_SegundoApellido = Campo(gc_Datos, "txt_SegundoApellido", "Apellido materno:", 445, 20, 135, 50);
            this.txt_Direccion = Campo(gc_Datos, "txt_Direccion", "Dirección:", 10, 60, 280, 150);
            this.txt_Colonia = Campo(gc_Datos, "txt_Colonia", "Colonia:", 300, 60, 135, 50);
            this.txt_Delegacion = Campo(gc_Datos, "txt_Delegacion", "Delegación / Municipio:", 445, 60, 135, 50);
            this.txt_Ciudad = Campo(gc_Datos, "txt_Ciudad", "Ciudad:", 10, 100, 135, 50);
            this.txt_Estado = Campo(gc_Datos, "txt_Estado", "Estado:", 155, 100, 135, 50);
            this.txt_CodigoPostal = Campo(gc_Datos, "txt_CodigoPostal", "Código postal:", 300, 100, 135, 10);
            this.txt_Email = Campo(gc_Datos, "txt_Email", "Correo electrónico:", 445, 100, 135, 100);
            this.txt_TelefonoDomicilio = Campo(gc_Datos, "txt_TelefonoDomicilio", "Teléfono domicilio:", 10, 140, 135, 20);
            this.txt_TelefonoOficina = Campo(gc_Datos, "txt_TelefonoOficina", "Teléfono oficina:", 155, 140, 135, 20);
            this.txt_TelefonoMovil = Campo(gc_Datos, "txt_TelefonoMovil", "Teléfono móvil:", 300, 140, 135, 20);
            this.txt_Notas = Campo(gc_Datos, "txt_Notas", "Notas:", 10, 180, 570, 500);
            // 
            // gc_Acceso
            // 
            this.gc_Acceso.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.gc_Acceso.Location = new Point(3, 259);
            this.gc_Acceso.Name = "gc_Acceso";
            this.gc_Acceso.Size = new Size(590, 110);
            this.gc_Acceso.Text = "Datos de Acceso al Sistema";
            this.txt_NombreDeUsuario = Campo(gc_Acceso, "txt_NombreDeUsuario", "Nombre de usuario:", 10, 20, 180, 50);
            this.txt_Contrasena = CampoContrasena(gc_Acceso, "txt_Contrasena", "Nueva contraseña:", 200, 20);
            this.txt_Contrasena2 = CampoContrasena(gc_Acceso, "txt_Contrasena2", "Confirmar contraseña:", 390, 20);
            this.gc_Acceso.Controls.Add(new LabelControl
                                            {
                                                Location = new Point(10, 66),
                                                Name = "lbl_ContrasenaAyuda",
                                                AutoSize = true,
                                                Font = new Font("Tahoma", 8.25F),
                                                ForeColor = Color.DimGray,
                                                Text = "Deje la contraseña en blanco para conservar la actual (de 7 a 15 caracteres)."
                                            });
            // 
            // CtrlRecepcionistaPerfil
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.gc_Datos);
            this.Controls.Add(this.gc_Acceso);
            this.Name = "CtrlRecepcionistaPerfil";
            this.Size = new Size(600, 375);
            this.gc_Datos.ResumeLayout(false);
            this.gc_Acceso.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
