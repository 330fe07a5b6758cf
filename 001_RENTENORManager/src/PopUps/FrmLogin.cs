/*
 * Shows a login dialog for the configuration tool in one of two modes chosen at construction.
 * Normal mode lists administrator users from the database and checks a typed password. Safe mode
 * shows one fixed administrator entry and lets the user continue without a password. Both paths
 * store the accepted Usuario in LoginUsuario and then set DialogResult to OK, so the caller should
 * read LoginUsuario only after an OK result.
 */
using DevExpress.XtraEditors;
using RENTENOR.Core.Entities;
using RENTENOR.Core.Enums;
using RENTENOR.Data;
using RENTENOR.Services;

namespace RENTENOR.Manager.PopUps
{
    public partial class FrmLogin : XtraForm
    {
        #region Atributos de Propiedad

        /// <summary>
        /// Assigned only just before DialogResult becomes OK, so after any other result it keeps
        /// its earlier value.
        /// </summary>
        public Usuario LoginUsuario { get; set; }

        #endregion

        #region Constructor

        public FrmLogin(bool startInSafeMode)
        {
            // The controls must exist before LoadForm changes their visibility and lookup
            // bindings.
            InitializeComponent();
            LoadForm(startInSafeMode);
        }

        private void LoadForm(bool startInSafeMode)
        {
            // The login and safe-mode group boxes both sit at 5,66 and the two memos both sit at
            // 5,173, so toggling Visible shows exactly one pair.
            if (startInSafeMode)
            {
                // Establecemos el usuario administrador por default para acceder en modo seguro.
                LoadUsersSafeMode();

                grpBoxLogin.Visible = false;
                memoEditInfo.Visible = false;

                grpBoxSafeMode.Visible = true;
                memoEditSafeMode.Visible = true;

                btnEnterSafeMode.Text = "Continuar en Modo Seguro";
                btnEnterSafeMode.Focus();
            }
            else
            {
                var updateService = new UpdateService();
                grpBoxLogin.Text = $@"Versión {updateService.GetTextSoftwareVersion()}";

                LoadUsersFromDatabase();
            }
        }

        private void LoadUsersFromDatabase()
        {
            var servicio = new UsuarioService();
            var lista = servicio.Get(UsuarioTipo.Administrador);

            var ds = servicio.ToDataSet(lista);

            // With no administrator rows it returns before binding, and the lookup is left with no
            // data source and an empty list.
            if (ds.Tables["Table"].Rows.Count <= 0)
            {
                return;
            }
            
            // The lookup shows the user name but its value is the Id.
            lue_NombreDeUsuario.Properties.DataSource = ds.Tables["Table"];
            lue_NombreDeUsuario.Properties.DisplayMember = "NombreDeUsuario";
            lue_NombreDeUsuario.Properties.ValueMember = "Id";

            var columns1 = lue_NombreDeUsuario.Properties.Columns;
            columns1.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NombreDeUsuario", "Nombre de usuario", 0));

            lue_NombreDeUsuario.Properties.BestFit();
            lue_NombreDeUsuario.Properties.PopupWidth = 180;
            lue_NombreDeUsuario.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            lue_NombreDeUsuario.Properties.AutoSearchColumnIndex = 1;
        }

        private void LoadUsersSafeMode()
        {
            var ds = new System.Data.DataSet();
            // Builds a one-row table in memory instead of querying, offering only Administrador
            // with Id 1.
            var dt = new System.Data.DataTable("TABLE");

            dt.Columns.Add("Id", typeof(int));
            dt.Columns.Add("NombreDeUsuario");

            ds.Tables.Add(dt);

            var dr = ds.Tables["TABLE"].NewRow();
            dr["Id"] = 1;
            dr["NombreDeUsuario"] = "Administrador";

            ds.Tables["TABLE"].Rows.InsertAt(dr, 0);
            ds.AcceptChanges();

            lue_NombreDeUsuario.Properties.DataSource = ds.Tables["TABLE"];
            lue_NombreDeUsuario.Properties.DisplayMember = "NombreDeUsuario";
            lue_NombreDeUsuario.Properties.ValueMember = "Id";

            var columns1 = lue_NombreDeUsuario.Properties.Columns;
            columns1.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NombreDeUsuario", "Nombre de usuario"));

            lue_NombreDeUsuario.Properties.BestFit();
            lue_NombreDeUsuario.Properties.PopupWidth = 180;
            lue_NombreDeUsuario.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            lue_NombreDeUsuario.Properties.AutoSearchColumnIndex = 1;
        }

        #endregion

        #region Validar Accesos

        private static Usuario VerifyPassword(string password)
        {
            var usuarioService = new UsuarioService();

            // A password equal to CvSecurity.AdminManagerPwd loads the user with Id 1. Any other
            // password yields a fresh Usuario, which BtnLoginClick accepts only if its Id is above
            // zero.
            return password != CvSecurity.AdminManagerPwd ? new Usuario() : usuarioService.Get(1);
        }

        #endregion

        #region Métodos de Eventos

        private void BtnLoginSafeModeClick(object sender, System.EventArgs e)
        {
            var autoMode = "SafeMode";

            if (autoMode == "SafeMode")
            {
                // The administrator is built in memory with no database read and no password
                // check.
                var usuario = new Usuario()
                {
                    Id = 1,
                    IsDeleted = 0,
                    Status = 1,
                    UsuarioTipo = UsuarioTipo.Administrador,
                    NombreDeUsuario = "Administrador",
                    FechaDeCreacion = System.DateTime.Now
                };

                LoginUsuario = usuario;
                // Setting DialogResult closes a form shown with ShowDialog and returns OK to the
                // caller.
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else
            {
                lbl_ErrorMessage.Visible = true;
            }
        }

        private void BtnLoginClick(object sender, System.EventArgs e)
        {
            var usuarioService = new UsuarioService();
            // The name comes from the lookup's displayed text, not its Id value. A result with Id
            // 0 means the name and password did not match.
            var usuario = usuarioService.Get(lue_NombreDeUsuario.Text, cmbEdit_Contrasena.Text);

            // Hara login el usuario con la contraseña maestro
            if (usuario.Id == 0)
            {
                // For example, an unknown name with the master password still succeeds, because
                // VerifyPassword returns user 1 whatever name was chosen.
                usuario = VerifyPassword(cmbEdit_Contrasena.Text);
            }

            // Comprobamos que el usuario sea valido
            if (usuario.Id > 0)
            {
                LoginUsuario = usuario;
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else
            {
                // The dialog stays open with the error shown, so the user can retry.
                lbl_ErrorMessage.Visible = true;
            }
        }

        #endregion
    }
}
