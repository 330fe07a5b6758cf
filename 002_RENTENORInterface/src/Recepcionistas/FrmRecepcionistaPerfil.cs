/*
 * Shows the signed-in receptionist's personal and login profile in an embedded profile control and
 * saves it on request, guarding the window's closing against unsaved edits. The constructor builds
 * the controls, applies the branded icon, stores the user and hands the receptionist entity to the
 * control. Saving always goes through MiPerfilSave, which both the Guardar button and the closing
 * prompt call. The control's GlobalModifiedData flag is the only state the closing handler reads
 * to decide whether to ask.
 */
namespace RENTENOR.Interface.Recepcionistas
{
    #region Ventana de Datos del Recepcionista y Datos de Acceso al Sistema

    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using DevExpress.Skins;
    using DevExpress.LookAndFeel;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;

    using Core.Entities;
    using Interface.Services;

    public class FrmRecepcionistaPerfil : XtraForm
    {
        private Usuario _usuario;

        private Core.Entities.Recepcionista _recepcionista;

        private IContainer components;
        private Controls.Recepcionista.CtrlRecepcionistaPerfil ctrl_Recepcionista_Perfil1;
        private GroupControl gc_Acciones;
        private SimpleButton btn_Guardar;
        private SimpleButton simpleButton1;

        public FrmRecepcionistaPerfil(Usuario usuario)
        {
            // InitializeComponent must run first, since LoadForm calls into the profile control it
            // creates.
            InitializeComponent();

            BrandUi();

            LoadForm(usuario);
        }

        /// <summary>
        /// Inicializar los controles de datos y el Formulario
        /// </summary>
        private void LoadForm(Usuario usuario)
        {
            //Inicializar entidades
            SetUser(usuario);

            // usuario must not be null, because its name is read here, outside the try block.
            Text = $"Mi Perfil - {_usuario.NombreDeUsuario}";

            //Inicializar el control para carga de datos personales
            try
            {
                // A load failure only shows a message; the window still opens.
                ctrl_Recepcionista_Perfil1.CtrlRecepcionistaPerfilInit(_recepcionista);
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Un error se ha producido al cargar el perfil del usuario {_usuario.NombreDeUsuario}\n\n{ex.Message}", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Inicializa las entidades a utilizar para la el control de datos personales
        /// </summary>
        private void SetUser(Usuario usuario)
        {
            _usuario = usuario;
            // When the user is not a Recepcionista the cast yields null, and that null is what the
            // profile control receives.
            _recepcionista = usuario as Core.Entities.Recepcionista;
        }

        private void BtnGuardarClick(object sender, EventArgs e)
        {
            MiPerfilSave();
        }

        /// <summary>
        /// Guarda los datos personales y de servicio del usuario actual
        /// </summary>
        private bool MiPerfilSave()
        {
            // Set on both the success and the exception path, so the caller gets false whether the
            // control declines to save or throws.
            bool _grabado;

            try
            {
                //Metodo el cual contiene la logica para guardar la información personal del usuario recepcionista               
                _grabado = ctrl_Recepcionista_Perfil1.RecepcionistaSave();
                if(_grabado)
                {
                    MessageBox.Show("Los cambios han sido guardados exitosamente.", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Los cambios no fueron guardados.", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception msg)
            {
                _grabado = false;
                MessageBox.Show(string.Format("Un error se ha producido al guardar el perfil..\n\n{0}", msg.Message), "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            return _grabado;
        }

        /// <summary>
        /// Estableciendo WhiteLabel
        /// </summary>
        private void BrandUi()
        {
            this.Icon = BrandingService.Icon;
        }

        private void FrmRecepcionistaPerfilFormClosing(object sender, FormClosingEventArgs e)
        {
            bool _formChanged = false;


            // With no pending edits reported by the control, the handler does nothing and the
            // window closes without asking.
            if(ctrl_Recepcionista_Perfil1.GlobalModifiedData)
            {
                _formChanged = true;
            }

            //Si el formulario ha tenido cambios realizados sin guardar preguntar al usuario
            //si desea guardarlos antes de cerrar la pantalla!
            if(_formChanged)
            {
                DialogResult dr = MessageBox.Show("Desea guardar las modificaciones realizadas antes de cerrar la ventana?", "Mensaje del Sistema", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                switch (dr)
                {
                    case DialogResult.Yes:
                        // The current close is always cancelled first. After a successful save,
                        // Close raises this handler again, which lets the window close only if the
                        // control no longer reports modified data; otherwise it asks again. A
                        // failed save leaves the window open after its message.
                        e.Cancel = true;
                        if (MiPerfilSave())
                        {
                            this.Close();
                        }
                        break;
                    // No falls through the switch with e.Cancel still false, so the window closes
                    // and the edits are dropped; Cancel keeps it open.
                    case DialogResult.Cancel:
                        e.Cancel = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Cerrar la ventana actual
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnCerrarClick(object sender, EventArgs e)
        {
            // Goes through FrmRecepcionistaPerfilFormClosing, so pending edits still trigger the
            // save prompt.
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Cerrar button has CausesValidation set to false, so clicking it does not first
        /// validate the focused editor. Both buttons and FormClosing are wired here to the handlers
        /// above.
        /// </summary>
        private void InitializeComponent()
        {
            this.gc_Acciones = new GroupControl();
            this.simpleButton1 = new SimpleButton();
            this.btn_Guardar = new SimpleButton();
            this.ctrl_Recepcionista_Perfil1 = new Controls.Recepcionista.CtrlRecepcionistaPerfil();
            ((ISupportInitialize)(this.gc_Acciones)).BeginInit();
            this.gc_Acciones.SuspendLayout();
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
            this.gc_Acciones.AppearanceCaption.Options.UseTextOptions = true;
            this.gc_Acciones.AppearanceCaption.TextOptions.HAlignment = HorzAlignment.Center;
            this.gc_Acciones.Controls.Add(this.simpleButton1);
            this.gc_Acciones.Controls.Add(this.btn_Guardar);
            this.gc_Acciones.Dock = DockStyle.Right;
            this.gc_Acciones.Location = new Point(840, 0);
            this.gc_Acciones.Name = "gc_Acciones";
            this.gc_Acciones.Size = new Size(113, 484);
            this.gc_Acciones.TabIndex = 1;
            this.gc_Acciones.Text = "ACCIONES";
            // 
            // simpleButton1
            // 
            this.simpleButton1.CausesValidation = false;
            this.simpleButton1.Image = Properties.Resources.Cancel_24x24;
            this.simpleButton1.Location = new Point(5, 73);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new Size(105, 45);
            this.simpleButton1.TabIndex = 1;
            this.simpleButton1.Text = "Cerrar";
            this.simpleButton1.Click += new EventHandler(this.BtnCerrarClick);
            // 
            // btn_Guardar
            // 
            this.btn_Guardar.Image = Properties.Resources.Save_24x24;
            this.btn_Guardar.Location = new Point(5, 23);
            this.btn_Guardar.Name = "btn_Guardar";
            this.btn_Guardar.Size = new Size(105, 45);
            this.btn_Guardar.TabIndex = 0;
            this.btn_Guardar.Text = "Guardar";
            this.btn_Guardar.Click += new EventHandler(this.BtnGuardarClick);
            // 
            // ctrl_Recepcionista_Perfil1
            // 
            this.ctrl_Recepcionista_Perfil1.Location = new Point(0, 0);
            this.ctrl_Recepcionista_Perfil1.LookAndFeel.SkinName = "Black";
            this.ctrl_Recepcionista_Perfil1.Name = "ctrl_Recepcionista_Perfil1";
            this.ctrl_Recepcionista_Perfil1.Size = new Size(816, 484);
            this.ctrl_Recepcionista_Perfil1.TabIndex = 0;
            // 
            // FrmRecepcionistaPerfil
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new Size(953, 484);
            this.Controls.Add(this.gc_Acciones);
            this.Controls.Add(this.ctrl_Recepcionista_Perfil1);
            this.LookAndFeel.SkinName = "Black";
            this.Name = "FrmRecepcionistaPerfil";
            this.Text = "Mi Perfil";
            this.FormClosing += new FormClosingEventHandler(this.FrmRecepcionistaPerfilFormClosing);
            ((ISupportInitialize)(this.gc_Acciones)).EndInit();
            this.gc_Acciones.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }

    #endregion
}
