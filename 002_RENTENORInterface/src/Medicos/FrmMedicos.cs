/*
 * "Mi Perfil" del médico: sus datos personales y profesionales (TBL_MEDICO) y sus datos de acceso al
 * sistema (TBL_USUARIO), guardados con MedicoService.Save. El número de médico no puede repetirse
 * (MedicoService.MedicoNoExists) y la contraseña solo cambia si se escribe una nueva. Al cerrar con
 * cambios sin guardar pregunta si se guardan.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RENTENOR.Core.Entities;
using RENTENOR.Interface.Controls.Recepcionista;
using RENTENOR.Interface.Properties;
using RENTENOR.Interface.Services;
using RENTENOR.Services;
using RENTENOR.Services.Helpers;

namespace RENTENOR.Interface.Medicos
{
    /// <summary>
    /// Shows the profile of the doctor linked to a user id, copies its values into editors,
    /// validates and saves them back through MedicoService, and tracks unsaved edits so closing the
    /// window can offer to save them.
    /// </summary>
    public class FrmMedicos : XtraForm
    {
        /// <summary>
        /// Set by LoadForm and replaced by the entity returned from MedicoService.Save; Save reads
        /// its MedicoId and Id to exclude this same record from the uniqueness checks.
        /// </summary>
        private Medico _medico;
        /// <summary>
        /// True only while LoadForm writes values into the editors, so that DatoModificado ignores
        /// the change events those writes raise.
        /// </summary>
        private bool _cargando;
        /// <summary>
        /// Dirty flag: set by DatoModificado on any user edit and cleared after loading and after a
        /// successful save; FrmMedicosFormClosing reads it to decide whether to ask before closing.
        /// </summary>
        private bool _globalModifiedData;

        private IContainer components;
        private GroupControl gc_Acciones;
        private SimpleButton btn_Guardar;
        private SimpleButton btn_Cerrar;
        private GroupControl gc_Datos;
        private GroupControl gc_Acceso;
        private TextEdit txt_MedicoNo;
        private TextEdit txt_Nombre;
        private TextEdit txt_SegundoNombre;
        private TextEdit txt_Apellido;
        private TextEdit txt_SegundoApellido;
        private TextEdit txt_Especialidad;
        private TextEdit txt_CedulaProfesional;
        private TextEdit txt_Direccion;
        private TextEdit txt_Ciudad;
        private TextEdit txt_Estado;
        private TextEdit txt_CodigoPostal;
        private TextEdit txt_TelefonoDomicilio;
        private TextEdit txt_TelefonoOficina;
        private TextEdit txt_TelefonoMovil;
        private TextEdit txt_TelefonoExtra;
        private TextEdit txt_Email;
        private TextEdit txt_Notas;
        private TextEdit txt_NombreDeUsuario;
        private TextBox txt_Contrasena;
        private TextBox txt_Contrasena2;

        public FrmMedicos(int usuarioId)
        {
            // The controls must exist before LoadForm fills them, so this call comes first.
            InitializeComponent();
            BrandUi();

            try
            {
                LoadForm(usuarioId);
            }
            catch (Exception ex)
            {
                // A load error does not stop construction; the form still opens, with whatever
                // fields were filled before the error.
                MessageBox.Show(string.Format("Un error se ha producido al cargar el perfil.\n\n{0}", ex.Message),
                                "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BrandUi()
        {
            Icon = BrandingService.Icon;
        }

        /// <summary>
        /// Fills every editor except the two password boxes, which start empty, so a password is
        /// changed only when the user types a new one.
        /// </summary>
        private void LoadForm(int usuarioId)
        {
            var service = new MedicoService();
            _medico = service.GetByUsuarioId(usuarioId);

            // The flag is cleared in finally so that an exception during the copy cannot leave
            // DatoModificado ignoring edits for good.
            _cargando = true;
            try
            {
                txt_MedicoNo.Text = _medico.MedicoNo;
                txt_Nombre.Text = _medico.Nombre;
                txt_SegundoNombre.Text = _medico.SegundoNombre;
                txt_Apellido.Text = _medico.Apellido;
                txt_SegundoApellido.Text = _medico.SegundoApellido;
                txt_Especialidad.Text = _medico.Especialidad;
                txt_CedulaProfesional.Text = _medico.CedulaProfesional;
                txt_Direccion.Text = _medico.Direccion;
                txt_Ciudad.Text = _medico.Ciudad;
                txt_Estado.Text = _medico.Estado;
                txt_CodigoPostal.Text = _medico.CodigoPostal;
                txt_TelefonoDomicilio.Text = _medico.TelefonoDomicilio;
                txt_TelefonoOficina.Text = _medico.TelefonoOficina;
                txt_TelefonoMovil.Text = _medico.TelefonoMovil;
                txt_TelefonoExtra.Text = _medico.TelefonoExtra;
                txt_Email.Text = _medico.Email;
                txt_Notas.Text = _medico.Notas;
                txt_NombreDeUsuario.Text = _medico.NombreDeUsuario;
            }
            finally
            {
                _cargando = false;
            }

            Text = string.Format("Mi Perfil - {0}", _medico.NombreDeUsuario);
            // Makes the form start clean even if some event slipped past the _cargando guard.
            _globalModifiedData = false;
        }

        /// <summary>
        /// Valida y guarda el perfil; regresa false, con la razón en pantalla, si algo no es válido.
        /// </summary>
        internal bool Save()
        {
            string mensaje = null;
            var medicoService = new MedicoService();

            // The checks run in order and only the first failure is reported; for example, an
            // empty Nombre and an empty user name show only the name message.
            if (string.IsNullOrEmpty(txt_Nombre.Text.Trim()) || string.IsNullOrEmpty(txt_Apellido.Text.Trim()))
            {
                mensaje = "El nombre y el apellido paterno son obligatorios.";
            }
            else if (!string.IsNullOrEmpty(txt_MedicoNo.Text.Trim()) && medicoService.MedicoNoExists(txt_MedicoNo.Text.Trim(), _medico.MedicoId))
            {
                mensaje = string.Format("El número de médico \"{0}\" ya está asignado a otro médico.", txt_MedicoNo.Text.Trim());
            }
            else if (string.IsNullOrEmpty(txt_NombreDeUsuario.Text.Trim()))
            {
                mensaje = "El nombre de usuario es obligatorio.";
            }
            else if (CtrlRecepcionistaPerfil.NombreDeUsuarioEnUso(txt_NombreDeUsuario.Text.Trim(), _medico.Id))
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
                    // The helper writes its message into mensaje through the out parameter; a null
                    // or empty message means the length is acceptable. The boxes already cap input
                    // at 15 characters.
                    PasswordValidatorHelper.HasValidLength(txt_Contrasena.Text, out mensaje);
                }
            }

            if (!string.IsNullOrEmpty(mensaje))
            {
                MessageBox.Show(mensaje, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // Names and the user name are trimmed before storing; the other fields are stored
            // exactly as typed.
            _medico.MedicoNo = txt_MedicoNo.Text.Trim();
            _medico.Nombre = txt_Nombre.Text.Trim();
            _medico.SegundoNombre = txt_SegundoNombre.Text.Trim();
            _medico.Apellido = txt_Apellido.Text.Trim();
            _medico.SegundoApellido = txt_SegundoApellido.Text.Trim();
            _medico.Especialidad = txt_Especialidad.Text;
            _medico.CedulaProfesional = txt_CedulaProfesional.Text;
            _medico.Direccion = txt_Direccion.Text;
            _medico.Ciudad = txt_Ciudad.Text;
            _medico.Estado = txt_Estado.Text;
            _medico.CodigoPostal = txt_CodigoPostal.Text;
            _medico.TelefonoDomicilio = txt_TelefonoDomicilio.Text;
            _medico.TelefonoOficina = txt_TelefonoOficina.Text;
            _medico.TelefonoMovil = txt_TelefonoMovil.Text;
            _medico.TelefonoExtra = txt_TelefonoExtra.Text;
            _medico.Email = txt_Email.Text;
            _medico.Notas = txt_Notas.Text;
            _medico.NombreDeUsuario = txt_NombreDeUsuario.Text.Trim();
            // An empty box leaves the entity's current Contrasena unchanged.
            if (!string.IsNullOrEmpty(txt_Contrasena.Text))
            {
                _medico.Contrasena = txt_Contrasena.Text;
            }

            // The returned entity replaces the local one, so later saves work on what the service
            // stored.
            _medico = medicoService.Save(_medico);

            // Clearing non-empty password boxes raises TextChanged, which marks the form dirty
            // again; the flag is reset only after these lines for that reason.
            txt_Contrasena.Text = string.Empty;
            txt_Contrasena2.Text = string.Empty;
            _globalModifiedData = false;

            return true;
        }

        /// <summary>
        /// Wraps Save with a success message and turns any exception into an error box; it returns
        /// true only when the data was actually saved, which the closing handler relies on.
        /// </summary>
        private bool MiPerfilSave()
        {
            try
            {
                if (!Save())
                {
                    return false;
                }

                MessageBox.Show("Los cambios han sido guardados exitosamente.", "Mensaje del Sistema",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Un error se ha producido al guardar el perfil.\n\n{0}", ex.Message),
                                "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        #region Eventos

        /// <summary>
        /// Attached to EditValueChanged on every TextEdit and to TextChanged on both password
        /// boxes.
        /// </summary>
        private void DatoModificado(object sender, EventArgs e)
        {
            if (!_cargando)
            {
                _globalModifiedData = true;
            }
        }

        private void BtnGuardarClick(object sender, EventArgs e)
        {
            MiPerfilSave();
        }

        private void BtnCerrarClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs on every close attempt, including the Cerrar button and the window's close box.
        /// </summary>
        private void FrmMedicosFormClosing(object sender, FormClosingEventArgs e)
        {
            if (!_globalModifiedData)
            {
                return;
            }

            var res = MessageBox.Show("Desea guardar las modificaciones realizadas antes de cerrar la ventana?",
                                      "Mensaje del Sistema", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            switch (res)
            {
                case DialogResult.Yes:
                    // This close attempt is cancelled first. If the save succeeds, Close runs
                    // again and the second pass finds the flag cleared, so it closes without
                    // asking. If the save fails, the form stays open for correction.
                    e.Cancel = true;
                    if (MiPerfilSave())
                        Close();
                    break;
                // Cancel keeps the form open; No falls through and closes, dropping the edits.
                case DialogResult.Cancel:
                    e.Cancel = true;
                    break;
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds a label at (x, y) and a TextEdit 16 pixels below it to grupo, caps the editor at
        /// maximo characters and hooks it to the dirty flag. The label name drops the first three
        /// characters of nombre, so "txt_Nombre" gives "lbl_Nombre"; nombre therefore needs at
        /// least three characters.
        /// </summary>
        private TextEdit Campo(Control grupo, string nombre, string titulo, int x, int y, int ancho, int maximo)
        {
            grupo.Controls.Add(new LabelControl
                                   {
                                       Location = new Point(x, y),
                                       Name = "lbl" + nombre.Substring(3),
                                       AutoSize = true,
                                       Font = new Font("Tahoma", 8.25F),
                                       Text = titulo
                                   });
            var texto = new TextEdit
                            {
                                Location = new Point(x, y + 16),
                                Name = nombre,
                                Font = new Font("Tahoma", 8.25F),
                                Size = new Size(ancho, 20)
                            };
            texto.Properties.MaxLength = maximo;
            texto.EditValueChanged += DatoModificado;
            grupo.Controls.Add(texto);
            return texto;
        }

        /// <summary>
        /// Same layout as Campo but with a masked standard TextBox fixed at 180 pixels wide and 15
        /// characters, hooked through TextChanged instead of EditValueChanged.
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
        /// The editor fields are created here through Campo and CampoContrasena rather than
        /// declared one by one, so each is already wired to DatoModificado when created.
        /// gc_Acciones is docked to the right while the two data groups use fixed positions.
        /// </summary>
        private void InitializeComponent()
        {
            this.gc_Acciones = new GroupControl();
            this.btn_Guardar = new SimpleButton();
            this.btn_Cerrar = new SimpleButton();
            this.gc_Datos = new GroupControl();
            this.gc_Acceso = new GroupControl();
            ((ISupportInitialize) (this.gc_Acciones)).BeginInit();
            this.gc_Acciones.SuspendLayout();
            this.gc_Datos.SuspendLayout();
            this.gc_Acceso.SuspendLayout();
            this.SuspendLayout();
            // 
            // gc_Acciones
            // 
            this.gc_Acciones.Appearance.BackColor = Color.Transparent;
            this.gc_Acciones.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.gc_Acciones.Appearance.Options.UseBackColor = true;
            this.gc_Acciones.Appearance.Options.UseFont = true;
            this.gc_Acciones.AppearanceCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.gc_Acciones.AppearanceCaption.Options.UseFont = true;
            this.gc_Acciones.Controls.Add(this.btn_Cerrar);
            this.gc_Acciones.Controls.Add(this.btn_Guardar);
            this.gc_Acciones.Dock = DockStyle.Right;
            this.gc_Acciones.Name = "gc_Acciones";
            this.gc_Acciones.Size = new Size(113, 420);
            this.gc_Acciones.TabIndex = 2;
            this.gc_Acciones.Text = "ACCIONES";
            // 
            // btn_Guardar
            // 
            this.btn_Guardar.Image = Resources.Save_24x24;
            this.btn_Guardar.Location = new Point(4, 24);
            this.btn_Guardar.Name = "btn_Guardar";
            this.btn_Guardar.Size = new Size(105, 45);
            this.btn_Guardar.TabIndex = 0;
            this.btn_Guardar.Text = "Guardar";
            this.btn_Guardar.Click += new EventHandler(this.BtnGuardarClick);
            // 
            // btn_Cerrar
            // 
            this.btn_Cerrar.CausesValidation = false;
            this.btn_Cerrar.Image = Resources.Cancel_24x24;
            this.btn_Cerrar.Location = new Point(4, 72);
            this.btn_Cerrar.Name = "btn_Cerrar";
            this.btn_Cerrar.Size = new Size(105, 45);
            this.btn_Cerrar.TabIndex = 1;
            this.btn_Cerrar.Text = "Cerrar";
            this.btn_Cerrar.Click += new EventHandler(this.BtnCerrarClick);
            // 
            // gc_Datos
            // 
            this.gc_Datos.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.gc_Datos.Location = new Point(3, 3);
            this.gc_Datos.Name = "gc_Datos";
            this.gc_Datos.Size = new Size(590, 290);
            this.gc_Datos.TabIndex = 0;
            this.gc_Datos.Text = "Datos Personales";
            this.txt_Nombre = Campo(gc_Datos, "txt_Nombre", "Nombre:", 10, 20, 135, 50);
            this.txt_SegundoNombre = Campo(gc_Datos, "txt_SegundoNombre", "Segundo nombre:", 155, 20, 135, 50);
            this.txt_Apellido = Campo(gc_Datos, "txt_Apellido", "Apellido paterno:", 300, 20, 135, 50);
            this.txt_SegundoApellido = Campo(gc_Datos, "txt_SegundoApellido", "Apellido materno:", 445, 20, 135, 50);
            this.txt_MedicoNo = Campo(gc_Datos, "txt_MedicoNo", "Número de médico:", 10, 60, 135, 20);
            this.txt_Especialidad = Campo(gc_Datos, "txt_Especialidad", "Especialidad:", 155, 60, 280, 100);
            this.txt_CedulaProfesional = Campo(gc_Datos, "txt_CedulaProfesional", "Cédula profesional:", 445, 60, 135, 50);
            this.txt_Direccion = Campo(gc_Datos, "txt_Direccion", "Dirección:", 10, 100, 280, 150);
            this.txt_Ciudad = Campo(gc_Datos, "txt_Ciudad", "Ciudad:", 300, 100, 135, 50);
            this.txt_Estado = Campo(gc_Datos, "txt_Estado", "Estado:", 445, 100, 135, 50);
            this.txt_CodigoPostal = Campo(gc_Datos, "txt_CodigoPostal", "Código postal:", 10, 140, 135, 10);
            this.txt_Email = Campo(gc_Datos, "txt_Email", "Correo electrónico:", 155, 140, 280, 100);
            this.txt_TelefonoDomicilio = Campo(gc_Datos, "txt_TelefonoDomicilio", "Teléfono domicilio:", 10, 180, 135, 20);
            this.txt_TelefonoOficina = Campo(gc_Datos, "txt_TelefonoOficina", "Teléfono oficina:", 155, 180, 135, 20);
            this.txt_TelefonoMovil = Campo(gc_Datos, "txt_TelefonoMovil", "Teléfono móvil:", 300, 180, 135, 20);
            this.txt_TelefonoExtra = Campo(gc_Datos, "txt_TelefonoExtra", "Otro teléfono:", 445, 180, 135, 20);
            this.txt_Notas = Campo(gc_Datos, "txt_Notas", "Notas:", 10, 220, 570, 500);
            // 
            // gc_Acceso
            // 
            this.gc_Acceso.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.gc_Acceso.Location = new Point(3, 299);
            this.gc_Acceso.Name = "gc_Acceso";
            this.gc_Acceso.Size = new Size(590, 110);
            this.gc_Acceso.TabIndex = 1;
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
            // FrmMedicos
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new Size(712, 420);
            this.Controls.Add(this.gc_Datos);
            this.Controls.Add(this.gc_Acceso);
            this.Controls.Add(this.gc_Acciones);
            this.LookAndFeel.SkinName = "Black";
            this.Name = "FrmMedicos";
            this.Text = "Mi Perfil";
            this.FormClosing += new FormClosingEventHandler(this.FrmMedicosFormClosing);
            ((ISupportInitialize) (this.gc_Acciones)).EndInit();
            this.gc_Acciones.ResumeLayout(false);
            this.gc_Datos.ResumeLayout(false);
            this.gc_Acceso.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
