/*
 * Agrega una asistente (recepcionista) al médico: crea una nueva, con su usuario para entrar al sistema
 * (TBL_USUARIO, TBL_RECEPCIONISTA), o le da acceso a una asistente que ya trabaja con otro médico. En
 * ambos casos la asistente queda con acceso a los expedientes del médico (TBL_PACIENTE_ACCESO), y
 * SelectedRecepcionistaId tiene su id para que MainForm abra su perfil, donde el médico le da permisos.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RENTENOR.Core.Entities;
using RENTENOR.Core.Enums;
using RENTENOR.Data.DataProvider;
using RENTENOR.Interface.Controls.Recepcionista;
using RENTENOR.Interface.Services;
using RENTENOR.Services;
using RENTENOR.Services.Helpers;

namespace RENTENOR.Interface.Recepcionistas
{
    public class FrmRecepcionistaAgregar : XtraForm
    {
        /// <summary>
        /// The doctor who receives the assistant. Both branches use its MedicoId to grant access,
        /// and a new assistant also gets its ConsultorioId.
        /// </summary>
        private readonly Medico _medico;

        /// <summary>
        /// Stays 0 until Aceptar succeeds. It holds the RecepcionistaId, not the user Id, of the
        /// new or chosen assistant, and the dialog closes with OK only when it is positive.
        /// </summary>
        public int SelectedRecepcionistaId { get; set; }

        private IContainer components;
        private RadioButton radio_Nueva;
        private RadioButton radio_Existente;
        private GroupControl gc_Nueva;
        private GroupControl gc_Existente;
        private TextEdit txt_Nombre;
        private TextEdit txt_Apellido;
        private TextEdit txt_NombreDeUsuario;
        private TextBox txt_Contrasena;
        private TextBox txt_Contrasena2;
        private ListBoxControl listBox_Recepcionistas;
        private SimpleButton btn_Aceptar;
        private SimpleButton btn_Cancelar;

        public FrmRecepcionistaAgregar(Medico medico)
        {
            InitializeComponent();
            BrandUi();

            _medico = medico;
            // Reads _medico, so it must come after the assignment above.
            LoadRecepcionistas();
        }

        private void BrandUi()
        {
            Icon = BrandingService.Icon;
        }

        /// <summary>
        /// Las asistentes del sistema que todavía no trabajan con este médico.
        /// </summary>
        private void LoadRecepcionistas()
        {
            // The ids already linked to this doctor, read from the RECEPCIONISTAID column of the
            // first table in the returned DataSet.
            var propias = new MedicoService().GetRecepcionistaLista(_medico.MedicoId).Tables[0].Rows
                .Cast<System.Data.DataRow>()
                .Select(r => Convert.ToInt32(r["RECEPCIONISTAID"]))
                .ToList();

            // Every assistant not in that list; for example, if the system has assistants 3, 5 and
            // 8 and this doctor already has 5, the list shows 3 and 8.
            var otras = new RecepcionistaService().Get().Where(r => !propias.Contains(r.RecepcionistaId)).ToList();

            listBox_Recepcionistas.Items.Clear();
            foreach (var recepcionista in otras)
            {
                listBox_Recepcionistas.Items.Add(new ListaRecepcionista(recepcionista));
            }

            // With no candidates, the existing option cannot be chosen. Calling the handler
            // directly syncs both group boxes with the radio states after loading.
            radio_Existente.Enabled = otras.Count > 0;
            RadioCheckedChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Crea la asistente nueva y su usuario; regresa su id, o 0 si los datos no son válidos.
        /// </summary>
        internal int AgregarNueva(string nombre, string apellido, string nombreDeUsuario, string contrasena, string confirmacion)
        {
            string mensaje = null;
            // Checks run in order and stop at the first failure, so only one warning is shown:
            // names, then user name, then whether that name is taken, then the password match,
            // then the password length. Each argument must be non-null because Trim is called on
            // it.
            if (string.IsNullOrEmpty(nombre.Trim()) || string.IsNullOrEmpty(apellido.Trim()))
            {
                mensaje = "El nombre y el apellido paterno son obligatorios.";
            }
            else if (string.IsNullOrEmpty(nombreDeUsuario.Trim()))
            {
                mensaje = "El nombre de usuario es obligatorio.";
            }
            else if (CtrlRecepcionistaPerfil.NombreDeUsuarioEnUso(nombreDeUsuario.Trim(), 0))
            {
                mensaje = string.Format("El nombre de usuario \"{0}\" ya está en uso. Por favor elija otro.", nombreDeUsuario.Trim());
            }
            else if (contrasena != confirmacion)
            {
                mensaje = "La contraseña y su confirmación no coinciden.";
            }
            else
            {
                // Reached only when every earlier check passes. The boolean result is ignored; the
                // outcome is read from whatever message the helper writes into mensaje.
                PasswordValidatorHelper.HasValidLength(contrasena, out mensaje);
            }

            if (!string.IsNullOrEmpty(mensaje))
            {
                MessageBox.Show(mensaje, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Returning 0 tells BtnAceptarClick to leave the dialog open for correction.
                return 0;
            }

            // The user name is stored trimmed, while the password is compared and stored exactly
            // as typed.
            var usuario = new Usuario
                              {
                                  NombreDeUsuario = nombreDeUsuario.Trim(),
                                  Contrasena = contrasena,
                                  UsuarioTipo = UsuarioTipo.Recepcionista,
                                  Status = 1
                              };
            var usuarioService = new UsuarioService();
            // The user row is saved first because the Id it comes back with becomes the
            // assistant's Id below.
            usuario = usuarioService.Save(usuario);

            var recepcionista = new Recepcionista
                                    {
                                        Id = usuario.Id,
                                        Nombre = nombre.Trim(),
                                        Apellido = apellido.Trim(),
                                        ConsultorioId = _medico.ConsultorioId
                                    };
            // Add returns the stored assistant, whose RecepcionistaId is what the caller receives.
            recepcionista = new RecepcionistaDataProvider().Add(recepcionista);

            // Grants the new user access to this doctor's patient records, the same step the
            // existing-assistant branch takes.
            usuarioService.AddUsuarioAcceso(usuario.Id, _medico.MedicoId);

            return recepcionista.RecepcionistaId;
        }

        #region Eventos

        private void RadioCheckedChanged(object sender, EventArgs e)
        {
            // Each group box follows its radio button, so only the chosen branch's inputs can be
            // edited.
            gc_Nueva.Enabled = radio_Nueva.Checked;
            gc_Existente.Enabled = radio_Existente.Checked;
        }

        private void BtnAceptarClick(object sender, EventArgs e)
        {
            try
            {
                if (radio_Nueva.Checked)
                {
                    // On invalid input AgregarNueva shows its own warning and returns 0, so the
                    // check below keeps the dialog open.
                    SelectedRecepcionistaId = AgregarNueva(txt_Nombre.Text, txt_Apellido.Text, txt_NombreDeUsuario.Text,
                                                           txt_Contrasena.Text, txt_Contrasena2.Text);
                }
                else
                {
                    // SelectedItem is null when nothing is selected, which includes an empty list.
                    var seleccionada = listBox_Recepcionistas.SelectedItem as ListaRecepcionista;
                    if (seleccionada == null)
                    {
                        MessageBox.Show("Por favor seleccione una asistente de la lista.", "Mensaje del Sistema",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // Access is granted by the user Id (Recepcionista.Id), while the property gets
                    // RecepcionistaId; these are two separate properties.
                    new UsuarioService().AddUsuarioAcceso(seleccionada.Recepcionista.Id, _medico.MedicoId);
                    SelectedRecepcionistaId = seleccionada.Recepcionista.RecepcionistaId;
                }
            }
            catch (Exception ex)
            {
                // Any service exception lands here. The dialog stays open, and
                // SelectedRecepcionistaId keeps its earlier value because the failing assignment
                // never completed.
                MessageBox.Show(string.Format("Un error se ha producido al agregar la asistente.\n\n{0}", ex.Message),
                                "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (SelectedRecepcionistaId > 0)
            {
                // Setting DialogResult on a modal form closes it and returns OK to the caller.
                DialogResult = DialogResult.OK;
            }
        }

        private void BtnCancelarClick(object sender, EventArgs e)
        {
            // btn_Cancelar is also the form's CancelButton, so Esc ends the dialog the same way.
            DialogResult = DialogResult.Cancel;
        }

        #endregion

        /// <summary>
        /// Una asistente en la lista, mostrada por su nombre y su usuario.
        /// </summary>
        private class ListaRecepcionista
        {
            public ListaRecepcionista(Recepcionista recepcionista)
            {
                Recepcionista = recepcionista;
            }

            public Recepcionista Recepcionista { get; private set; }

            /// <summary>
            /// ListBoxControl shows each item through ToString, in the form "Nombre Apellido
            /// (usuario)".
            /// </summary>
            public override string ToString()
            {
                return string.Format("{0} {1} ({2})", Recepcionista.Nombre, Recepcionista.Apellido, Recepcionista.NombreDeUsuario);
            }
        }

        /// <summary>
        /// Disposes the designer container when one exists, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a positioned label. These labels are added straight to gc_Nueva and are not kept
        /// in fields.
        /// </summary>
        private static LabelControl Etiqueta(string texto, int x, int y)
        {
            return new LabelControl { Location = new Point(x, y), AutoSize = true, Font = new Font("Tahoma", 8.25F), Text = texto };
        }

        /// <summary>
        /// Lays out the form. radio_Nueva starts checked, so the new-assistant group is the
        /// default. Name fields accept up to 50 characters, and the masked password boxes accept up
        /// to 15.
        /// </summary>
        private void InitializeComponent()
        {
            this.radio_Nueva = new RadioButton();
            this.radio_Existente = new RadioButton();
            this.gc_Nueva = new GroupControl();
            this.gc_Existente = new GroupControl();
            this.txt_Nombre = new TextEdit();
            this.txt_Apellido = new TextEdit();
            this.txt_NombreDeUsuario = new TextEdit();
            this.txt_Contrasena = new TextBox();
            this.txt_Contrasena2 = new TextBox();
            this.listBox_Recepcionistas = new ListBoxControl();
            this.btn_Aceptar = new SimpleButton();
            this.btn_Cancelar = new SimpleButton();
            this.gc_Nueva.SuspendLayout();
            this.gc_Existente.SuspendLayout();
            this.SuspendLayout();
            // 
            // radio_Nueva
            // 
            this.radio_Nueva.AutoSize = true;
            this.radio_Nueva.Checked = true;
            this.radio_Nueva.Location = new Point(12, 10);
            this.radio_Nueva.Name = "radio_Nueva";
            this.radio_Nueva.TabIndex = 0;
            this.radio_Nueva.Text = "Agregar una asistente nueva";
            this.radio_Nueva.CheckedChanged += new EventHandler(this.RadioCheckedChanged);
            // 
            // gc_Nueva
            // 
            this.gc_Nueva.Controls.Add(Etiqueta("Nombre:", 10, 22));
            this.gc_Nueva.Controls.Add(this.txt_Nombre);
            this.gc_Nueva.Controls.Add(Etiqueta("Apellido paterno:", 200, 22));
            this.gc_Nueva.Controls.Add(this.txt_Apellido);
            this.gc_Nueva.Controls.Add(Etiqueta("Nombre de usuario:", 10, 64));
            this.gc_Nueva.Controls.Add(this.txt_NombreDeUsuario);
            this.gc_Nueva.Controls.Add(Etiqueta("Contraseña:", 10, 106));
            this.gc_Nueva.Controls.Add(this.txt_Contrasena);
            this.gc_Nueva.Controls.Add(Etiqueta("Confirmar contraseña:", 200, 106));
            this.gc_Nueva.Controls.Add(this.txt_Contrasena2);
            this.gc_Nueva.Location = new Point(12, 34);
            this.gc_Nueva.Name = "gc_Nueva";
            this.gc_Nueva.Size = new Size(390, 154);
            this.gc_Nueva.TabIndex = 1;
            this.gc_Nueva.Text = "Asistente nueva";
            this.txt_Nombre.Location = new Point(10, 38);
            this.txt_Nombre.Name = "txt_Nombre";
            this.txt_Nombre.Properties.MaxLength = 50;
            this.txt_Nombre.Size = new Size(180, 20);
            this.txt_Apellido.Location = new Point(200, 38);
            this.txt_Apellido.Name = "txt_Apellido";
            this.txt_Apellido.Properties.MaxLength = 50;
            this.txt_Apellido.Size = new Size(180, 20);
            this.txt_NombreDeUsuario.Location = new Point(10, 80);
            this.txt_NombreDeUsuario.Name = "txt_NombreDeUsuario";
            this.txt_NombreDeUsuario.Properties.MaxLength = 50;
            this.txt_NombreDeUsuario.Size = new Size(180, 20);
            this.txt_Contrasena.Location = new Point(10, 122);
            this.txt_Contrasena.MaxLength = 15;
            this.txt_Contrasena.Name = "txt_Contrasena";
            this.txt_Contrasena.Size = new Size(180, 20);
            this.txt_Contrasena.UseSystemPasswordChar = true;
            this.txt_Contrasena2.Location = new Point(200, 122);
            this.txt_Contrasena2.MaxLength = 15;
            this.txt_Contrasena2.Name = "txt_Contrasena2";
            this.txt_Contrasena2.Size = new Size(180, 20);
            this.txt_Contrasena2.UseSystemPasswordChar = true;
            // 
            // radio_Existente
            // 
            this.radio_Existente.AutoSize = true;
            this.radio_Existente.Location = new Point(12, 196);
            this.radio_Existente.Name = "radio_Existente";
            this.radio_Existente.TabIndex = 2;
            this.radio_Existente.Text = "Dar acceso a una asistente de otro médico";
            this.radio_Existente.CheckedChanged += new EventHandler(this.RadioCheckedChanged);
            // 
            // gc_Existente
            // 
            this.gc_Existente.Controls.Add(this.listBox_Recepcionistas);
            this.gc_Existente.Location = new Point(12, 220);
            this.gc_Existente.Name = "gc_Existente";
            this.gc_Existente.Size = new Size(390, 120);
            this.gc_Existente.TabIndex = 3;
            this.gc_Existente.Text = "Asistentes de otros médicos";
            this.listBox_Recepcionistas.Location = new Point(10, 22);
            this.listBox_Recepcionistas.Name = "listBox_Recepcionistas";
            this.listBox_Recepcionistas.Size = new Size(370, 90);
            // 
            // btn_Aceptar
            // 
            this.btn_Aceptar.Image = RENTENOR.Interface.Properties.Resources.dialog_ok_icon_16;
            this.btn_Aceptar.Location = new Point(196, 350);
            this.btn_Aceptar.Name = "btn_Aceptar";
            this.btn_Aceptar.Size = new Size(100, 30);
            this.btn_Aceptar.TabIndex = 4;
            this.btn_Aceptar.Text = "Aceptar";
            this.btn_Aceptar.Click += new EventHandler(this.BtnAceptarClick);
            // 
            // btn_Cancelar
            // 
            this.btn_Cancelar.CausesValidation = false;
            this.btn_Cancelar.Image = RENTENOR.Interface.Properties.Resources.cancel_icon_16;
            this.btn_Cancelar.Location = new Point(302, 350);
            this.btn_Cancelar.Name = "btn_Cancelar";
            this.btn_Cancelar.Size = new Size(100, 30);
            this.btn_Cancelar.TabIndex = 5;
            this.btn_Cancelar.Text = "Cancelar";
            this.btn_Cancelar.Click += new EventHandler(this.BtnCancelarClick);
            // 
            // FrmRecepcionistaAgregar
            // 
            this.AcceptButton = this.btn_Aceptar;
            this.CancelButton = this.btn_Cancelar;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(414, 392);
            this.Controls.Add(this.radio_Nueva);
            this.Controls.Add(this.gc_Nueva);
            this.Controls.Add(this.radio_Existente);
            this.Controls.Add(this.gc_Existente);
            this.Controls.Add(this.btn_Aceptar);
            this.Controls.Add(this.btn_Cancelar);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.LookAndFeel.SkinName = "Black";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Recepcionista_Agregar";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Agregar Recepcionista";
            this.gc_Nueva.ResumeLayout(false);
            this.gc_Nueva.PerformLayout();
            this.gc_Existente.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
