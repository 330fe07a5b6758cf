/*
 * Shows a confirmation dialog for deleting one patient's record and runs the deletion on a
 * background worker while a progress bar fills. The constructor puts the patient's trimmed name
 * into the warning text and the title. Clicking Aceptar disables every button and starts the
 * worker. DoWork calls the data provider's Delete and stores a true or false flag in the result.
 * The completion handler reads that flag, leaves only Cerrar visible and replaces the warning text
 * with the outcome.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RENTENOR.Core.Entities;
using RENTENOR.Data.DataProvider;
using RENTENOR.Interface.Properties;
using RENTENOR.Interface.Services;
using DevExpress.XtraEditors;

namespace RENTENOR.Interface.Pacientes
{
    public partial class FrmDeletePaciente : XtraForm
    {
        private Usuario _usuario;
        private readonly Paciente _paciente;
        private readonly string _pacienteFullName = string.Empty;

        public FrmDeletePaciente(Paciente paciente, Usuario usuario)
        {
            InitializeComponent();
            BrandUi();
            _paciente = paciente;
            _usuario = usuario;
            // The trimmed name is computed once and reused in the title, the warning and every
            // later message.
            _pacienteFullName = _paciente.NombreApellido.Trim();
            // The designer text holds a "<paciente>" placeholder; it is replaced by a space plus
            // the name.
            memoEdit_Warning.Text = memoEdit_Warning.Text.Replace("<paciente>", " " + _pacienteFullName);
            Text = string.Format("Eliminar Expediente - {0}", _pacienteFullName);
            // The designer turns scrollbars off, so a vertical scrollbar is added only when the
            // text runs past eight lines.
            if (memoEdit_Warning.Properties.LinesCount > 8)
            {
                memoEdit_Warning.Properties.ScrollBars = ScrollBars.Vertical;
            }
        }

        private void BrandUi()
        {
            Icon = BrandingService.Icon;
        }

        private void BtnCerrarClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void BtnCancelarClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void BtnAceptarClick(object sender, EventArgs e)
        {
            btn_Cerrar.Focus();

            // Shrinks and lifts the memo so the progress label and bar fit in the row at y≈98–101.
            memoEdit_Warning.Size = new Size(356, 81);
            memoEdit_Warning.Location = new Point(108, 6);
            label_ProgressBar.Visible = true;
            label_ProgressBar.Location = new Point(108, 101);
            progressBar_Delete.Visible = true;
            progressBar_Delete.Location = new Point(227, 98);
            // All buttons are disabled before the worker starts, so a second click cannot call
            // RunWorkerAsync on a worker that is still busy.
            btn_Aceptar.Enabled = false;
            btn_Cerrar.Enabled = false;
            btn_Cancelar.Enabled = false;
            bgWorker_deletePaciente.RunWorkerAsync(new WorkInfo(_paciente));
            btn_Cerrar.Focus();
            btn_Aceptar.Focus();
        }

        private void BgWorkerDeletePacienteProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Increment adds to the current position instead of setting it, so the values reported
            // through ProgressChanged add up toward the bar's Maximum of 200.
            progressBar_Delete.Increment(e.ProgressPercentage);
        }

        private void BgWorkerDeletePacienteDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                var workInfo = (WorkInfo)e.Argument;
                var pacienteData = new PacienteDataProviderWorkerClass(workInfo, bgWorker_deletePaciente);
                pacienteData.Delete(_paciente.Id);
                e.Result = true;
            }
            catch (Exception ex)
            {
                // Exceptions are caught here, so Result is set to a bool on both paths and the
                // cast in the completion handler can read it.
                e.Result = false;
                MessageBox.Show(string.Format("Un error se ha producido al eliminar el expediente del paciente {0}.\n\n{1}", _pacienteFullName, ex.Message), "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void BgWorkerRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            string msj;

            var resultado = (bool)e.Result;
            // Both branches hide Aceptar and Cancelar and show Cerrar, so the dialog closes with
            // OK even after a failed delete.
            if (resultado)
            {
                msj = "El expediente del paciente " + _pacienteFullName + " ha sido eliminado exitosamente.";
                btn_Cancelar.Enabled = false;
                btn_Cancelar.Visible = false;
                btn_Aceptar.Enabled = false;
                btn_Aceptar.Visible = false;
                btn_Cerrar.Enabled = true;
                btn_Cerrar.Visible = true;
            }
            else
            {
                msj = "Un error ha ocurrido al eliminar el expediente del paciente " + _pacienteFullName + ".";
                btn_Cancelar.Enabled = false;
                btn_Cancelar.Visible = false;
                btn_Aceptar.Enabled = false;
                btn_Aceptar.Visible = false;
                btn_Cerrar.Visible = true;
                btn_Cerrar.Enabled = true;
            }

            memoEdit_Warning.Text = msj;
        }
    }
}
