/*
 * Datos del consultorio médico (TBL_CONSULTORIO por ConsultorioService): nombre, dirección, teléfonos,
 * RFC, correo, página web, observaciones y logotipo. El nombre y el logotipo salen en el encabezado de
 * los reportes. LoadControl carga el consultorio; Save lo guarda y lanza la excepción si no se puede
 * (FrmConsultorio la muestra). GlobalModifiedData dice si hay cambios sin guardar.
 * Ojo: este espacio de nombres (Controls.Consultorio) oculta la entidad Consultorio dentro de
 * RENTENOR.Interface.Controls.*, por eso aquí se escribe Core.Entities.Consultorio.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RENTENOR.Services;

namespace RENTENOR.Interface.Controls.Consultorio
{
    public class CtrlConsultorio : XtraUserControl
    {
        /// <summary>
        /// The office being edited. LoadControl fills it, Save copies the text editors into it, and
        /// the logo buttons change its Logo directly.
        /// </summary>
        private Core.Entities.Consultorio _consultorio;
        /// <summary>
        /// True while LoadControl fills the editors, so their EditValueChanged events do not mark
        /// the data as modified.
        /// </summary>
        private bool _cargando;

        /// <summary>
        /// Set by DatoModificado and by both logo buttons. It is cleared at the end of LoadControl
        /// and after Save's service call returns.
        /// </summary>
        public bool GlobalModifiedData { get; set; }

        private IContainer components;
        private TextEdit txt_Nombre;
        private TextEdit txt_Descripcion;
        private TextEdit txt_Direccion1;
        private TextEdit txt_Direccion2;
        private TextEdit txt_Colonia;
        private TextEdit txt_Delegacion;
        private TextEdit txt_Ciudad;
        private TextEdit txt_Estado;
        private TextEdit txt_CodigoPostal;
        private TextEdit txt_Telefono1;
        private TextEdit txt_Telefono2;
        private TextEdit txt_Telefono3;
        private TextEdit txt_Telefono4;
        private TextEdit txt_Rfc;
        private TextEdit txt_Email;
        private TextEdit txt_Website;
        private MemoEdit memoEdit_Observaciones;
        private PictureEdit pictureEdit_Logo;
        private SimpleButton btn_Logo;
        private SimpleButton btn_QuitarLogo;

        public CtrlConsultorio()
        {
            InitializeComponent();
        }

        public void LoadControl(int consultorioId)
        {
            // The flag is reset in finally, so a failure while loading does not leave change
            // tracking switched off.
            _cargando = true;
            try
            {
                var service = new ConsultorioService();
                _consultorio = service.Get(consultorioId);

                txt_Nombre.Text = _consultorio.Nombre;
                txt_Descripcion.Text = _consultorio.Descripcion;
                txt_Direccion1.Text = _consultorio.Direccion1;
                txt_Direccion2.Text = _consultorio.Direccion2;
                txt_Colonia.Text = _consultorio.Colonia;
                txt_Delegacion.Text = _consultorio.Delegacion;
                txt_Ciudad.Text = _consultorio.Ciudad;
                txt_Estado.Text = _consultorio.Estado;
                txt_CodigoPostal.Text = _consultorio.CodigoPostal;
                txt_Telefono1.Text = _consultorio.Telefono1;
                txt_Telefono2.Text = _consultorio.Telefono2;
                txt_Telefono3.Text = _consultorio.Telefono3;
                txt_Telefono4.Text = _consultorio.Telefono4;
                txt_Rfc.Text = _consultorio.Rfc;
                txt_Email.Text = _consultorio.Email;
                txt_Website.Text = _consultorio.Website;
                memoEdit_Observaciones.Text = _consultorio.Observaciones;
                // Nothing is subscribed to the picture editor's EditValueChanged, so a logo change
                // is flagged by the logo buttons instead of DatoModificado.
                pictureEdit_Logo.EditValue = _consultorio.Logo;
            }
            finally
            {
                _cargando = false;
            }

            // This runs only after the whole load succeeds; if Get or a field assignment throws,
            // the previous flag value stays.
            GlobalModifiedData = false;
        }

        /// <summary>
        /// Only the text editors are copied here, because the logo already sits on _consultorio
        /// from the logo buttons. LoadControl must have run first, since _consultorio is used
        /// without a check.
        /// </summary>
        public void Save()
        {
            _consultorio.Nombre = txt_Nombre.Text;
            _consultorio.Descripcion = txt_Descripcion.Text;
            _consultorio.Direccion1 = txt_Direccion1.Text;
            _consultorio.Direccion2 = txt_Direccion2.Text;
            _consultorio.Colonia = txt_Colonia.Text;
            _consultorio.Delegacion = txt_Delegacion.Text;
            _consultorio.Ciudad = txt_Ciudad.Text;
            _consultorio.Estado = txt_Estado.Text;
            _consultorio.CodigoPostal = txt_CodigoPostal.Text;
            _consultorio.Telefono1 = txt_Telefono1.Text;
            _consultorio.Telefono2 = txt_Telefono2.Text;
            _consultorio.Telefono3 = txt_Telefono3.Text;
            _consultorio.Telefono4 = txt_Telefono4.Text;
            _consultorio.Rfc = txt_Rfc.Text;
            _consultorio.Email = txt_Email.Text;
            _consultorio.Website = txt_Website.Text;
            _consultorio.Observaciones = memoEdit_Observaciones.Text;

            var service = new ConsultorioService();
            // The entity returned by the service replaces the one held. If Save throws, the
            // exception reaches the caller and GlobalModifiedData stays true.
            _consultorio = service.Save(_consultorio);

            GlobalModifiedData = false;
        }

        #region Eventos

        /// <summary>
        /// Shared handler for every TextEdit made by Campo and for the observations memo. It is
        /// ignored while LoadControl is filling the editors.
        /// </summary>
        private void DatoModificado(object sender, EventArgs e)
        {
            if (!_cargando)
            {
                GlobalModifiedData = true;
            }
        }

        private void BtnLogoClick(object sender, EventArgs e)
        {
            // The filter only narrows the files offered in the dialog; whether the file really
            // holds an image is decided by Image.FromStream below.
            using (var dialog = new OpenFileDialog
                                    {
                                        Title = "Seleccionar Logotipo",
                                        Filter = "Imágenes|*.jpg;*.jpeg;*.png;*.bmp;*.gif"
                                    })
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                try
                {
                    // La imagen se lee de una copia en memoria: conserva su formato (el proveedor la
                    // guarda con RawFormat) y el archivo no queda bloqueado.
                    var logo = Image.FromStream(new MemoryStream(File.ReadAllBytes(dialog.FileName)));
                    // The entity and the editor get the same Image, so Save needs no extra step
                    // for the logo.
                    _consultorio.Logo = logo;
                    pictureEdit_Logo.EditValue = logo;
                    GlobalModifiedData = true;
                }
                catch (Exception ex)
                {
                    // If the file cannot be read as an image, a message is shown and the current
                    // logo and modified flag stay as they were.
                    MessageBox.Show(string.Format("La imagen seleccionada no pudo ser cargada.\n\n{0}", ex.Message),
                                    "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void BtnQuitarLogoClick(object sender, EventArgs e)
        {
            // The logo is cleared on the entity itself and reaches the database only on the next
            // Save.
            _consultorio.Logo = null;
            pictureEdit_Logo.EditValue = null;
            GlobalModifiedData = true;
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
        /// Builds one labelled text box. The label sits at (x, y) and the box 16 pixels below it,
        /// with a width of ancho. The label's name drops the first three characters of nombre, so
        /// txt_Nombre gives lbl_Nombre. maximo caps the typed length, and the box is wired to
        /// DatoModificado.
        /// </summary>
        private TextEdit Campo(string nombre, string titulo, int x, int y, int ancho, int maximo)
        {
            var etiqueta = new LabelControl
                               {
                                   Location = new Point(x, y),
                                   Name = "lbl" + nombre.Substring(3),
                                   AutoSize = true,
                                   Text = titulo
                               };
            var texto = new TextEdit
                            {
                                Location = new Point(x, y + 16),
                                Name = nombre,
                                Size = new Size(ancho, 20)
                            };
            texto.Properties.MaxLength = maximo;
            texto.EditValueChanged += DatoModificado;
            Controls.Add(etiqueta);
            Controls.Add(texto);
            return texto;
        }

        /// <summary>
        /// Fields come in rows 40 pixels apart (y = 10, 50, 90, 130, 170), each row a label plus a
        /// box; the observations memo and the logo follow below them.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.txt_Nombre = Campo("txt_Nombre", "Nombre del consultorio:", 12, 10, 300, 50);
            this.txt_Descripcion = Campo("txt_Descripcion", "Descripción:", 330, 10, 280, 125);
            this.txt_Direccion1 = Campo("txt_Direccion1", "Dirección:", 12, 50, 300, 150);
            this.txt_Direccion2 = Campo("txt_Direccion2", "Dirección (continuación):", 330, 50, 280, 50);
            this.txt_Colonia = Campo("txt_Colonia", "Colonia:", 12, 90, 145, 50);
            this.txt_Delegacion = Campo("txt_Delegacion", "Delegación / Municipio:", 167, 90, 145, 50);
            this.txt_Ciudad = Campo("txt_Ciudad", "Ciudad:", 330, 90, 135, 50);
            this.txt_Estado = Campo("txt_Estado", "Estado:", 475, 90, 135, 50);
            this.txt_CodigoPostal = Campo("txt_CodigoPostal", "Código postal:", 12, 130, 145, 10);
            this.txt_Rfc = Campo("txt_Rfc", "RFC:", 167, 130, 145, 25);
            this.txt_Telefono1 = Campo("txt_Telefono1", "Teléfono 1:", 330, 130, 135, 20);
            this.txt_Telefono2 = Campo("txt_Telefono2", "Teléfono 2:", 475, 130, 135, 20);
            this.txt_Telefono3 = Campo("txt_Telefono3", "Teléfono 3:", 330, 170, 135, 20);
            this.txt_Telefono4 = Campo("txt_Telefono4", "Teléfono 4:", 475, 170, 135, 20);
            this.txt_Email = Campo("txt_Email", "Correo electrónico:", 12, 170, 145, 100);
            this.txt_Website = Campo("txt_Website", "Página web:", 167, 170, 145, 75);
            this.memoEdit_Observaciones = new MemoEdit();
            this.pictureEdit_Logo = new PictureEdit();
            this.btn_Logo = new SimpleButton();
            this.btn_QuitarLogo = new SimpleButton();
            var lbl_Observaciones = new LabelControl();
            var lbl_Logo = new LabelControl();
            // 
            // memoEdit_Observaciones
            // 
            lbl_Observaciones.Location = new Point(12, 210);
            lbl_Observaciones.Name = "lbl_Observaciones";
            lbl_Observaciones.Text = "Observaciones:";
            this.memoEdit_Observaciones.Location = new Point(12, 226);
            this.memoEdit_Observaciones.Name = "memoEdit_Observaciones";
            this.memoEdit_Observaciones.Properties.MaxLength = 500;
            this.memoEdit_Observaciones.Size = new Size(598, 60);
            this.memoEdit_Observaciones.EditValueChanged += new EventHandler(this.DatoModificado);
            // 
            // pictureEdit_Logo
            // 
            lbl_Logo.Location = new Point(12, 296);
            lbl_Logo.Name = "lbl_Logo";
            lbl_Logo.Text = "Logotipo (aparece en los reportes):";
            lbl_Logo.AutoSize = true;
            this.pictureEdit_Logo.Location = new Point(12, 312);
            this.pictureEdit_Logo.Name = "pictureEdit_Logo";
            this.pictureEdit_Logo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit_Logo.Size = new Size(200, 100);
            // 
            // btn_Logo
            // 
            this.btn_Logo.Image = RENTENOR.Interface.Properties.Resources.folder_explore_16;
            this.btn_Logo.Location = new Point(222, 312);
            this.btn_Logo.Name = "btn_Logo";
            this.btn_Logo.Size = new Size(125, 25);
            this.btn_Logo.Text = "Seleccionar Logo";
            this.btn_Logo.Click += new EventHandler(this.BtnLogoClick);
            // 
            // btn_QuitarLogo
            // 
            this.btn_QuitarLogo.Image = RENTENOR.Interface.Properties.Resources.delete_16;
            this.btn_QuitarLogo.Location = new Point(222, 343);
            this.btn_QuitarLogo.Name = "btn_QuitarLogo";
            this.btn_QuitarLogo.Size = new Size(125, 25);
            this.btn_QuitarLogo.Text = "Quitar Logo";
            this.btn_QuitarLogo.Click += new EventHandler(this.BtnQuitarLogoClick);
            // 
            // CtrlConsultorio
            // 
            this.Controls.Add(lbl_Observaciones);
            this.Controls.Add(this.memoEdit_Observaciones);
            this.Controls.Add(lbl_Logo);
            this.Controls.Add(this.pictureEdit_Logo);
            this.Controls.Add(this.btn_Logo);
            this.Controls.Add(this.btn_QuitarLogo);
            this.Name = "CtrlConsultorio";
            this.Size = new Size(630, 430);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
