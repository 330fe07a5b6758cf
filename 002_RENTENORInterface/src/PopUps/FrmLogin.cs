/*
 * Lists doctor and receptionist user names in a lookup. Entrar passes the shown name and the typed
 * password to Autenticar, which resolves the account to its Medico or Recepcionista record. On
 * success LoginUsuario holds that record and the dialog returns OK. Otherwise a red error label
 * appears and the form stays open.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors;
using RENTENOR.Core.Entities;
using RENTENOR.Core.Enums;
using RENTENOR.Data.DataProvider;
using RENTENOR.Interface.Services;
using RENTENOR.Services;

namespace RENTENOR.Interface.PopUps
{
    /// <summary>
    /// Entrada de médicos y recepcionistas al programa principal.
    /// </summary>
    public partial class FrmLogin : XtraForm
    {
        #region Atributos de Propiedad

        /// <summary>
        /// El Medico o la Recepcionista que entró (MainForm lo convierte con "as").
        /// </summary>
        public Usuario LoginUsuario { get; set; }

        #endregion

        #region Constructor

        public FrmLogin()
        {
            InitializeComponent();
            LoadForm();
        }

        private void LoadForm()
        {
            Icon = BrandingService.Icon;

            var updateService = new UpdateService();
            // The group box title shows the version, as "Versión " followed by the text
            // UpdateService returns.
            grpBoxLogin.Text = $@"Versión {updateService.GetTextSoftwareVersion()}";

            LoadUsersFromDatabase();
        }

        private void LoadUsersFromDatabase()
        {
            var servicio = new UsuarioService();
            // Copies the doctors into a new list, then appends the receptionists, so doctors come
            // first in the lookup.
            var lista = new List<Usuario>(servicio.Get(UsuarioTipo.Medico));
            lista.AddRange(servicio.Get(UsuarioTipo.Recepcionista));

            var ds = servicio.ToDataSet(lista);

            // With no rows the method returns before binding, leaving the lookup without a data
            // source or columns.
            if (ds.Tables["Table"].Rows.Count <= 0)
            {
                return;
            }

            lue_NombreDeUsuario.Properties.DataSource = ds.Tables["Table"];
            lue_NombreDeUsuario.Properties.DisplayMember = "NombreDeUsuario";
            // The Id is the value member, but the login reads the lookup's displayed text, that is
            // the user name.
            lue_NombreDeUsuario.Properties.ValueMember = "Id";

            var columns1 = lue_NombreDeUsuario.Properties.Columns;
            columns1.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NombreDeUsuario", "Nombre de usuario", 0));

            lue_NombreDeUsuario.Properties.BestFit();
            lue_NombreDeUsuario.Properties.PopupWidth = 180;
            lue_NombreDeUsuario.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            lue_NombreDeUsuario.Properties.AutoSearchColumnIndex = 1;
        }

        #endregion

        #region Validar Accesos

        /// <summary>
        /// Regresa el Medico o la Recepcionista cuyo nombre y contraseña coinciden; null si no
        /// coinciden o si el usuario no es médico ni recepcionista.
        /// </summary>
        public static Usuario Autenticar(string nombreDeUsuario, string contrasena)
        {
            var usuarioService = new UsuarioService();
            var usuario = usuarioService.Get(nombreDeUsuario, contrasena);

            // A non-positive Id counts as no match for the name and password.
            if (usuario.Id <= 0)
            {
                return null;
            }

            // Each account is resolved to its role record by user Id: doctors through
            // MedicoService, receptionists through RecepcionistaDataProvider. Any other type
            // returns null, so valid credentials of another user type still fail here.
            switch (usuario.UsuarioTipo)
            {
                case UsuarioTipo.Medico:
                    return new MedicoService().GetByUsuarioId(usuario.Id);
                case UsuarioTipo.Recepcionista:
                    return new RecepcionistaDataProvider().GetByUsuarioId(usuario.Id);
                default:
                    return null;
            }
        }

        #endregion

        #region Métodos de Eventos

        private void BtnLoginClick(object sender, System.EventArgs e)
        {
            // The result counts as a login only if it is non-null and its Id is positive.
            var usuario = Autenticar(lue_NombreDeUsuario.Text, cmbEdit_Contrasena.Text);

            // Comprobamos que el usuario sea valido
            if (usuario != null && usuario.Id > 0)
            {
                LoginUsuario = usuario;
                // This closes the modal dialog; the caller then reads LoginUsuario.
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else
            {
                // Nothing here hides the label again, so it stays visible on later attempts.
                lbl_ErrorMessage.Visible = true;
            }
        }

        #endregion
    }
}
