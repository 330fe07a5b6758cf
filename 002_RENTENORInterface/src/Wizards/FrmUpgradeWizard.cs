/*
 * Runs a wizard that carries the user's case files over from an earlier major version. The
 * constructor fills the version list, and the page-changing handler checks the answers page by
 * page, recording the chosen version in _versionToUpdateFrom. The start button then launches a
 * BackgroundWorker that calls ProcessUpgrade off the UI thread. The completion handler reads the
 * UpdateResult and either marks success and moves to the final page, or shows the error.
 * UpgradedSuccessfully is the state shared by navigation, FinishWizard and CloseSuccessfulUpdate;
 * it decides whether the form closes with DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RENTENOR.Core;
using RENTENOR.Core.Services.Branding;
using RENTENOR.Data;
using RENTENOR.Interface.Services;
using RENTENOR.Services;
using RENTENOR.Services.Interfaces;
using System.Collections.Generic;
using DevExpress.XtraWizard;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using RENTENOR.Core.Models;

namespace RENTENOR.Interface.Wizards
{
    public partial class FrmUpgradeWizard : XtraForm
    {
        public enum ActionWhenFinishEnum
        {
            GoToLogin = 0,
            Restart = 1
        }
        /// <summary>
        /// Used by the constructor only to list the previous major versions; ProcessUpgrade creates
        /// its own service instances.
        /// </summary>
        private readonly IUpdateMajorService _updateMajorService;
        private readonly IUpdateService _updateService;
        /// <summary>
        /// Extra "Salir" button added into the wizard control; it is positioned and shown by
        /// WcUpgradeCustomizeCommandButtons and found by its text in ErrorFoundSetUpButtons.
        /// </summary>
        private WizardButton customButton;
        private readonly int _newMajorVersion;

        /// <summary>
        /// Stays null until the user moves forward from wp_SelectVersion with a valid choice;
        /// ProcessUpgrade refuses to run without it.
        /// </summary>
        private int? _versionToUpdateFrom = null;
        /// <summary>
        /// Once true, every page change is redirected to wp_Completition, and closing the form
        /// yields DialogResult.OK.
        /// </summary>
        public bool UpgradedSuccessfully { get; set; }
        public ActionWhenFinishEnum ActionWhenFinish { get; set; }
        private readonly string _productName = StealthBrandingService.ProductName;
        private readonly string _domainName = StealthBrandingService.DomainName;

        public FrmUpgradeWizard(ActionWhenFinishEnum action)
        {
            _updateMajorService = new UpdateMajorService();
            _updateService = new UpdateService();
            _newMajorVersion = _updateService.GetSoftwareMajorVersion();

            ActionWhenFinish = action;
            // BrandUi must run after InitializeComponent because it overwrites texts set by the
            // designer.
            InitializeComponent();
            BrandUi();
            customButton = new WizardButton { Visible = false };
            customButton.SetText("Salir");
            customButton.TabIndex = 3;
            customButton.Click += TerminateWizard;
            this.wc_Upgrade.Controls.Add(customButton);

            List<int> al = _updateMajorService.GetMajorPreviousVersionInstalled();
            // Sorts in descending order so the newest version is listed first, e.g. [4, 5, 3]
            // becomes [5, 4, 3]. Each item's value is the int, and its caption is "<product> v5".
            al.Sort((a, b) => b.CompareTo(a));
            foreach (int i in al)
            {
                radioGroup_VersionFromUpdate.Properties.Items.Add(new RadioGroupItem(i, string.Format("{0} v{1}", _productName, i)));
            }
        }

        private void WcUpgradeSelectedPageChanging(object sender, WizardPageChangingEventArgs e)
        {
            ClearAllErrorMessages();
            // After a successful upgrade, whatever page was requested is replaced by the
            // completion page with Back and Cancel disabled.
            if (UpgradedSuccessfully)
            {
                e.Page.AllowBack = false;
                e.Page.AllowCancel = false;
                e.Page = wp_Completition;
                return;
            }

            if (e.Page == wp_Upgrade)
            {
                // On the upgrade page, Next stays disabled, so the only way forward is the result
                // of the background upgrade.
                e.Page.AllowNext = false;
            }

            if (e.Page == wp_Completition)
            {
                e.Page.AllowBack = false;
                e.Page.AllowCancel = false;
            }

            if (e.Direction == Direction.Forward && e.Page == wp_Upgrade && e.PrevPage == wp_SelectVersion)
            {

                // EditValue is null while no radio item is chosen; the move is cancelled and the
                // error provider marks the group.
                if (radioGroup_VersionFromUpdate.EditValue == null)
                {
                    e.Cancel = true;
                    dxErrorProviderUpgrade.SetError(radioGroup_VersionFromUpdate, String.Format("Seleccione la versión de la cual desea migrar sus expedientes."));
                    return;
                }

                int tmp = 0;
                // The item values are ints, so this parse normally succeeds. A failed parse just
                // cancels the move without a message.
                if (!Int32.TryParse(radioGroup_VersionFromUpdate.EditValue.ToString(), out tmp))
                {
                    e.Cancel = true;
                    return;
                }

                _versionToUpdateFrom = tmp;

            }

            if (e.Direction == Direction.Forward && e.Page == wp_SelectVersion && e.PrevPage == wp_Importante)
            {
                if (radioGroup_Important.EditValue == null)
                {
                    e.Cancel = true;
                    dxErrorProviderUpgrade.SetError(radioGroup_Important, "¿Ha completado exitosamente este proceso de actualización con anterioridad?");
                    return;
                }

                // The "Si" item holds true. Answering yes records the upgrade flag and closes the
                // form without upgrading; UpgradedSuccessfully is still false, so the closing
                // handler leaves DialogResult unchanged.
                if (Convert.ToBoolean(radioGroup_Important.EditValue))
                {
                    e.Cancel = true;
                    CvConfigurationManager cvm = new CvConfigurationManager();
                    cvm.Set(CvConfigurationKey.UpgradedFromTo6, "True");
                    cvm.Set(CvConfigurationKey.UpgradedFromTo6, "True");
                    Close();
                    return;
                }
            }
        }

        private void WcUpgradeCancelClick(object sender, CancelEventArgs e)
        {
            // Cancelling the event suppresses the wizard's own cancel handling; the form is then
            // closed directly.
            e.Cancel = true;
            // Close the Upgrade Wizard, without updating
            Close();
        }
        private void WcUpgradeFinishClick(object sender, CancelEventArgs e)
        {
            CloseSuccessfulUpdate();
        }
        private void BtnProcessUpgrade(object sender, EventArgs e)
        {
            ClearAllErrorMessages();
            dxErrorProviderUpgrade.ClearErrors();
            try
            {
                btnStartUpgrade.Enabled = false;
                mProgressBar.Visible = true;
                labelControl_UpdateProcess.Visible = true;
                customButton.Visible = false;
                // RunWorkerAsync throws if the worker is already busy; that case lands in the
                // catch below. The start button is disabled first, which keeps it from being
                // clicked twice.
                bgWorkerUpgrade.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                string errorMessage = string.Format("ERROR: Un error se ha producido al actualizar {0}.\r\nPor favor contacte a unos de nuestros representantes para obtener asistencia técnica.\r\n{1}"
                    , _productName, ex.Message);
                DisplayErrorMessage("memoEdit_Warning", errorMessage);

            }
        }
        private void TerminateWizard(object sender, EventArgs e)
        {
            // Cancel the whole upgrade procedure
            DialogResult = DialogResult.Abort;
        }
        private void FrmUpgradeWizardFormClosing(object sender, FormClosingEventArgs e)
        {
            CloseSuccessfulUpdate();
        }

        private class UpdateResult
        {
            public bool Successful { get; set; }
            public string ErrorMessage { get; set; }
        }
        /// <summary>
        /// Runs on the worker thread, so it touches no controls. It catches its own exceptions and
        /// turns them into an unsuccessful UpdateResult carrying the message.
        /// </summary>
        private UpdateResult ProcessUpgrade()
        {

            string errorMessage = string.Empty;
            bool success = true;

            try
            {

                if (!_versionToUpdateFrom.HasValue)
                {
                    errorMessage =
                       String.Format("Es necesario seleccionar la versión de {0} de la cual quiere migrar sus expedientes.", _productName);
                    success = false;
                }
                else
                {
                    //Hacemos upgrade de versión antes de actualizar a la versión actual
                    IUpdateMajorService ums = new UpdateMajorService();
                    // The update files are reset whether or not the transfer succeeded. Success is
                    // taken only from SuccessfullyTransferAllFiles.
                    MajorUpgradeResult result = ums.UpgradeVersion(_versionToUpdateFrom.Value);
                    //Reseteamos los ficheros
                    IUpdateService us = new UpdateService();
                    string sProgramPath = new CvSecurity().GetApplicationPath();
                    us.ResetUpdateFiles(sProgramPath);
                    success = result.SuccessfullyTransferAllFiles;
                }

                UpdateResult ures = new UpdateResult
                {
                    Successful = success,
                    ErrorMessage = errorMessage
                };

                // Holds the worker thread for five seconds before returning, so the completion
                // handler, and the hiding of the progress bar, comes at least that long after the
                // click.
                System.Threading.Thread.Sleep(5000);
                return ures;
            }
            catch (Exception ex)
            {
                return new UpdateResult()
                {
                    ErrorMessage = string.Format("ERROR: Un error se ha producido al actualizar {0}.\r\nPor favor contacte a unos de nuestros representantes para obtener asistencia técnica.\r\n{1}", _productName, ex.Message),
                    Successful = false
                };
            }
        }

        /// <summary>
        /// Sets UpgradedSuccessfully before the completion handler changes page; this order lets
        /// the page-changing handler send the navigation to wp_Completition.
        /// </summary>
        private void FinishWizard()
        {
            UpgradedSuccessfully = true;
            CvConfigurationManager cvm = new CvConfigurationManager();
            cvm.Set(CvConfigurationKey.UpgradedFromTo6, "True");
            cvm.Set(CvConfigurationKey.UpgradedFromTo6, "True");
        }

        private void CloseSuccessfulUpdate()
        {
            // Only a successful upgrade sets OK; otherwise the existing DialogResult (for example
            // Abort from TerminateWizard) is left as it is.
            if (UpgradedSuccessfully)
            {
                DialogResult = DialogResult.OK;
            }
        }
        /// <summary>
        /// Only the key "memoEdit_Warning" shows anything; any other key does nothing. The control
        /// update is marshalled with BeginInvoke when called from the worker thread.
        /// </summary>
        private void DisplayErrorMessage(string wizardPage, string msg)
        {
            MethodInvoker action = delegate
            {
                switch (wizardPage)
                {
                    case "memoEdit_Warning":
                        memoEdit_Warning.Text = msg;
                        memoEdit_Warning.Visible = true;
                        break;
                    default:
                        break;
                }
            };

            if (InvokeRequired)
            {
                BeginInvoke(action);
            }
            else
            {
                action();
            }
        }

        private void ClearAllErrorMessages()
        {
            memoEdit_Warning.Text = string.Empty;
            memoEdit_Warning.Visible = false;
        }

        private void LinkInstructionsLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                string url = string.Format("http://www.{0}/noticias/version6/", _domainName);
                // Process.Start with a URL opens it with the system's default handler; any failure
                // is shown in a message box instead of propagating.
                Process.Start(url);
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Un error se ha producido al conectarse a Internet.{0}", ex.Message), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void BgWorkerUpgradeDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // If ProcessUpgrade still throws, e.Result stays null, and the completion handler
                // returns early after restoring the buttons.
                e.Result = ProcessUpgrade();
            }
            catch (Exception ex)
            {
                string errorMessage = string.Format("ERROR: Un error se ha producido al actualizar {0}.\n\rPor favor contacte a unos de nuestros representantes para obtener asistencia técnica.\r\n\n\r\n\r{1}", _productName, ex.Message);
                DisplayErrorMessage("memoEdit_Warning", errorMessage);
            }
        }
        private void BgWorkerUpgradeRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            mProgressBar.Visible = false;
            btnStartUpgrade.Enabled = false;
            labelControl_UpdateProcess.Visible = false;
            customButton.Visible = true;
            // A null result means DoWork failed before producing an UpdateResult; in that case the
            // error shown by DoWork is the only feedback.
            var a = e.Result as UpdateResult;
            if (a == null)
            {
                return;
            }
            if (a.Successful)
            {
                FinishWizard();
                // The requested index is rerouted by the page-changing handler, because
                // UpgradedSuccessfully is already true.
                wc_Upgrade.SelectedPageIndex = 2;
                return;
            }
            ErrorFoundSetUpButtons();

            string errorMessage = string.Format("ERROR: Un error se ha producido al actualizar {0}.\n\rPor favor contacte a unos de nuestros representantes para obtener asistencia técnica.\r\n{1}", _productName, a.ErrorMessage);
            DisplayErrorMessage("memoEdit_Warning", errorMessage);
        }

        /// <summary>
        /// Finds the wizard's buttons by their caption in Spanish or English. It disables Next and
        /// Back so the user can only leave through "Salir".
        /// </summary>
        private void ErrorFoundSetUpButtons()
        {
            foreach (Control c in wc_Upgrade.Controls)
            {
                if (c.GetType() != typeof(WizardButton))
                {
                    continue;
                }
                WizardButton wb = c as WizardButton;
                if (wb != null)
                {
                    if (wb.Text.Contains("Siguiente") || wb.Text.Contains("Next"))
                    {
                        wb.Enabled = false;
                    }
                    if (wb.Text.Contains("Anterior") || wb.Text.Contains("Back"))
                    {
                        wb.Enabled = false;
                    }
                    if (wb.Text.Contains("Salir"))
                    {
                        wb.Visible = true;
                    }
                }
            }
        }
        /// <summary>
        /// Replaces the designer texts with the product and domain names. Both contact links get
        /// the same support address.
        /// </summary>
        private void BrandUi()
        {
            Icon = BrandingService.Icon;
            string welcomeText = string.Format("Actualizar {0} ", _productName);
            wp_Welcome.Text = welcomeText;
            wp_SelectVersion.Text = welcomeText;

            linkLabel_Instructions.Text = string.Format("http://www.{0}/noticias/version6", _domainName);
            linkLabel1.Text = string.Format("soporte@{0}", _domainName);
            linkLabel2.Text = string.Format("soporte@{0}", _domainName);
        }

        private void WcUpgradeCustomizeCommandButtons(object sender, CustomizeCommandButtonsEventArgs e)
        {
            e.CancelButton.Visible = false;
            try
            {
                var bwp = e.Page as WizardPage;
                if (bwp != null)
                {
                    // Places the custom button 10 px to the right of Next, on the same row. For
                    // example, Next at X=300 with width 75 puts it at X=385.
                    customButton.Location = new Point(e.NextButton.Location.X + e.NextButton.Size.Width + 10, e.NextButton.Location.Y);
                    customButton.Visible = true;
                }
                else
                {
                    customButton.Visible = false;
                }
            }
            catch
            {
                // If positioning fails, the built-in Cancel button is shown again so the user
                // still has a way to leave.
                e.CancelButton.Visible = true;
            }
        }

    }
}
