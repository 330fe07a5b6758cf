/*
 * Hosts a receptionist profile editor for the signed-in doctor. The constructor loads the
 * receptionist by id and hands the doctor, the receptionist and the new-record flag to the
 * embedded profile control, which does the editing and saving. The save button, and a Yes answer
 * when closing with unsaved changes, both go through MiPerfilSave, which shows the control's
 * result in a message box. Deletion first asks the service which doctors the receptionist serves,
 * and removes the record only when that list holds exactly this doctor; otherwise it opens a
 * dialog listing those doctors.
 */
using System;
using System.Windows.Forms;
using RENTENOR.Core.Entities;
using RENTENOR.Interface.Controls.Recepcionista;
using RENTENOR.Interface.Recepcionistas;
using RENTENOR.Interface.Services;
using RENTENOR.Services;
using CtrlRecepcionistaPerfilMedico = RENTENOR.Interface.Controls.Recepcionista.CtrlRecepcionistaPerfilMedico;

namespace RENTENOR.Interface.Medicos
{
    public partial class FrmMedicoRecepcionistaPerfil : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set from the Usuario passed in and null when that user is not a Medico; the delete
        /// handler reads its MedicoId.
        /// </summary>
        private Medico _medico;
        /// <summary>
        /// Loaded once in LoadForm and reused by the delete handler for its id and user name.
        /// </summary>
        private Recepcionista _recepcionista;

        public FrmMedicoRecepcionistaPerfil(Usuario usuario, int recepcionistaId, bool isNew)
        {

            InitializeComponent();
            BrandUi();

            // Any failure while loading is shown as an error message rather than thrown, so the
            // form still opens, possibly with an uninitialised control and no receptionist.
            try
            {
                LoadForm(usuario, recepcionistaId, isNew);
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Un error se ha producido al cargar el archivo.\n\n{0}", ex.Message),
                                "Mensaje del Sistema",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void LoadForm(Usuario usuario, int recepcionistaId, bool isNew)
        {
            // Must run before the control's init call below, which takes _medico.
            SetUser(usuario);

            // This instance is replaced at once by the service result two lines down.
            _recepcionista = new Recepcionista();
            var recepcionistaService = new RecepcionistaService();
            _recepcionista = recepcionistaService.Get(recepcionistaId);
            ctrl_Recepcionista_Perfil_Medico1.CtrlRecepcionistaPerfilMedicoInit(_medico, _recepcionista, isNew);
            // The title reads the receptionist's name, so a null result from Get throws here and
            // ends in the constructor's catch.
            Text = string.Format("Recepcionista - {0}", _recepcionista.Nombre);
        }

        #region Funciones

        #region GetUserData

        private void SetUser(Usuario usuario)
        {
            _medico = usuario as Medico;
        }
        #endregion

        #region MiPerfilSave
        private void BtnGuardarClick(object sender, EventArgs e)
        {
            MiPerfilSave();
        }

        /// <summary>
        /// Returns true only when the control reports a successful save; a false result and an
        /// exception both return false, each with its own message. The closing handler relies on
        /// this value to decide whether to close.
        /// </summary>
        private bool MiPerfilSave()
        {
            bool result;

            try
            {
                result = ctrl_Recepcionista_Perfil_Medico1.RecepcionistaSave();
                
                if (result)
                {
                    MessageBox.Show("Los cambios han sido guardados exitosamente.", "Mensaje del Sistema",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
                else
                {
                    MessageBox.Show("Los cambios no fueron guardados.", "Mensaje del Sistema",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                result = false;
                MessageBox.Show(string.Format("Un error se ha producido al guardar el perfil..\n\n{0}", ex.Message),
                                "Mensaje del Sistema",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return result;
        }
        #endregion

        #endregion

        #region Eventos
        /// <summary>
        /// Prompts only when the control reports modified data; with no changes the close goes
        /// ahead silently. Answering No leaves e.Cancel unset, so the form closes without saving.
        /// </summary>
        private void FrmMedicoRecepcionistaPerfilFormClosing(object sender, FormClosingEventArgs e)
        {
            var askForSave = false;

            if (ctrl_Recepcionista_Perfil_Medico1.GlobalModifiedData)
            {
                askForSave = true;
            }

            if (!askForSave) return;

            DialogResult res = MessageBox.Show("Desea guardar las modificaciones realizadas antes de cerrar la ventana?",
                                               "Mensaje del Sistema",
                                               MessageBoxButtons.YesNoCancel,
                                               MessageBoxIcon.Question);

            switch (res)
            {
                case DialogResult.Yes:
                    // The pending close is cancelled before saving, so a failed save leaves the
                    // form open with the edits intact; a successful save closes it through a new
                    // Close call, which raises this handler again.
                    e.Cancel = true;
                    if (MiPerfilSave())
                        Close();
                    break;
                case DialogResult.Cancel:
                    e.Cancel = true;
                    break;
            }
        }
        #endregion

        #region BtnCerrarClick
        private void BtnCerrarClick(object sender, System.EventArgs e)
        {
            Close();
        }
        #endregion

        /// <summary>
        /// Deletion is allowed only when the doctor list has exactly one row and that row's
        /// MEDICOID equals the current doctor's id. For example, rows for doctors 7 and 9 with
        /// current doctor 7 give two rows, so the dialog opens instead; an empty list also goes to
        /// the dialog.
        /// </summary>
        private void BtnDeleteRecepcionistaClick(object sender, EventArgs e)
        {
            bool canDelete = false;
            var recepcionistaService = new RecepcionistaService();

            // The same DataSet is later passed to the dialog, which binds its "TABLE" table.
            var ds = recepcionistaService.GetMedicoLista(_recepcionista.RecepcionistaId);

            if (ds.Tables["TABLE"].Rows.Count == 1)
                if (Convert.ToInt32(ds.Tables["TABLE"].Rows[0]["MEDICOID"]) == _medico.MedicoId)
                    canDelete = true;

            if (canDelete)
            {
                string message = "Esta seguro que desea eliminar al usuario \"" + _recepcionista.NombreDeUsuario + "\"?";
                var result = MessageBox.Show(message,
                                             "Mensaje del Sistema", MessageBoxButtons.YesNo,
                                             MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    // After removal the form closes; the dialog branch leaves this form open.
                    recepcionistaService.Remove(_recepcionista);
                    Close();
                }
            }
            else
            {
                using (var form = new FrmRecepcionistaEliminar(_recepcionista, ds))
                {
                    form.ShowDialog();
                }
            }
        }

        private void BrandUi()
        {
            Icon = BrandingService.Icon;
        }
    }
}
