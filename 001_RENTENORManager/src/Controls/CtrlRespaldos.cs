/*
 * Runs the backup and restore screen. Loading fills the history grid from the backup service and
 * shows the default target folder. Each Execute button asks for confirmation, disables all four
 * action buttons and starts one of two BackgroundWorker instances. Backup zips the application
 * folder into the chosen directory and reports a bool; restore validates the picked file, unpacks
 * it into a fresh temp folder, copies its Data folder over the application folder and reports a
 * RestoreResultModel. The completed handlers run on the UI thread, re-enable the buttons, show and
 * log the outcome, and end the process after a successful restore.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using RENTENOR.Core.Entities;
using RENTENOR.Core.Models;
using RENTENOR.Core.Services;
using RENTENOR.Core.Services.Branding;
using RENTENOR.Data;
using RENTENOR.Data.Classes;
using RENTENOR.Data.DataProvider;
using RENTENOR.Manager.Properties;
using RENTENOR.Services;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace RENTENOR.Manager.Controls
{
    /// <summary>
    /// Besides the constructor, LoadControl is its only public member, and the grid and path label
    /// keep their designer defaults until the host calls it.
    /// </summary>
    public class CtrlRespaldos : XtraUserControl
    {
        /// <summary>
        /// A single service instance is used from the UI thread and from both worker threads. All
        /// four action buttons are disabled before either worker starts, so this screen drives at
        /// most one run at a time.
        /// </summary>
        private readonly RespaldoService _respaldoService = new RespaldoService();

        private IContainer components;
        private GroupBox grp_Restore;
        private LabelControl lbl_RestoreResult;
        private LabelControl lbl_RestorePath;
        private LabelControl labelControl6;
        private SimpleButton btn_RestoreExecute;
        private SimpleButton btn_RestoreBrowse;
        private GroupBox grp_RespaldoHistory;
        private PanelControl panelControl3;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraGrid.GridControl gridControl_Respaldos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Respaldos;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private GroupBox grp_Respaldo;
        private PanelControl panelControl4;
        private MarqueeProgressBarControl mProgressControl_BackUp;
        private LabelControl lbl_RespaldoResult;
        private LabelControl lbl_RespaldoPath;
        private SimpleButton btn_RespaldoExecute;
        private SimpleButton btn_RespaldoBrowse;
        private LabelControl labelControl5;
        private BackgroundWorker bgWorker_BackUp;
        private FolderBrowserDialog folderBrowserDialog_Respaldos;
        private OpenFileDialog openFileDialog_Restore;
        private BackgroundWorker bgWorker_Restore;
        private MarqueeProgressBarControl mProgressBarControl_Restore;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;

        public CtrlRespaldos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Calling this again re-queries the history and resets the backup path label to the
        /// service default, which drops any folder the user had picked.
        /// </summary>
        public void LoadControl()
        {
            this.LoadRespaldos();
        }

        /// <summary>
        /// The log loads before the path group, so an exception while setting up the grid leaves
        /// the path label unset.
        /// </summary>
        private void LoadRespaldos()
        {
            this.RespaldoLoadLog();
            this.RespaldoLoadGroup();
        }

        /// <summary>
        /// Clears the previous result text so a reload does not keep showing the message from the
        /// last backup.
        /// </summary>
        private void RespaldoLoadGroup()
        {
            lbl_RespaldoPath.Text = this._respaldoService.GetDefaultPath();
            lbl_RespaldoResult.Text = string.Empty;
        }

        /// <summary>
        /// Rebuilds the grid on every call. The service list is turned into a DataSet, its table
        /// named TABLE is bound, and the columns are then looked up by field name to set captions,
        /// widths and visibility.
        /// </summary>
        private void RespaldoLoadLog()
        {
            var respaldos = this._respaldoService.Get();
            var dsRespaldos = this._respaldoService.ToDataSet(respaldos);

            this.gridControl_Respaldos.DataSource = dsRespaldos;
            // DataMember must match the table name in the ToDataSet output, and the indexer
            // lookups below assume the fields Archivo, Exitoso, FechaRecomendada, FechaDeCreacion,
            // Id and IsDeleted exist in that table.
            this.gridControl_Respaldos.DataMember = "TABLE";
            this.gridView_Respaldos.Columns["Archivo"].Caption = "Ubicación";
            this.gridView_Respaldos.Columns["Archivo"].Width = 200;
            this.gridView_Respaldos.Columns["Exitoso"].Caption = "Exitoso";
            this.gridView_Respaldos.Columns["Exitoso"].Width = 75;

            this.gridView_Respaldos.Columns["Exitoso"].AppearanceCell.Options.UseTextOptions = true;
            this.gridView_Respaldos.Columns["Exitoso"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;

            this.gridView_Respaldos.Columns["FechaRecomendada"].Caption = "Fecha Recomendada";
            this.gridView_Respaldos.Columns["FechaRecomendada"].Width = 95;

            this.gridView_Respaldos.Columns["FechaDeCreacion"].Caption = "Fecha del Respaldo";
            this.gridView_Respaldos.Columns["FechaDeCreacion"].Width = 95;

            // Id and IsDeleted stay bound to the view but are not shown.
            this.gridView_Respaldos.Columns["Id"].Visible = false;
            this.gridView_Respaldos.Columns["IsDeleted"].Visible = false;

            // A descending sort on creation date puts the most recent backup in the first row.
            this.gridView_Respaldos.Columns["FechaDeCreacion"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;

            // Best fit runs last, so it measures the final captions and can replace the widths set
            // above with content-based widths.
            this.gridView_Respaldos.BestFitColumns();
        }

        /// <summary>
        /// Turns the path label into a directory path with one trailing backslash and passes it to
        /// the backup worker. For example, C:\Respaldos becomes C:\Respaldos\, and C:\ first
        /// becomes C:\\ and the Replace then folds it back to C:\.
        /// </summary>
        private void RespaldoExecute()
        {
            string path = lbl_RespaldoPath.Text + "\\";
            path = path.Substring(0, 1) + path.Substring(1).Replace("\\\\", "\\");
            lbl_RespaldoPath.Text = path == string.Empty ? "Guardar en directorio por omisión" : path;

            this.mProgressControl_BackUp.Properties.Stopped = false;
            this.btn_RespaldoExecute.Enabled = false;
            this.lbl_RespaldoResult.Text = "Creando respaldo...";

            // RunWorkerAsync throws while the worker is busy. The click handler disables the
            // Execute button before calling here, so a second click cannot reach this call
            // mid-run.
            this.bgWorker_BackUp.RunWorkerAsync(path);
        }

        /// <summary>
        /// Only starts the worker when a file name is present. The browse handler writes a name
        /// into lbl_RestorePath only when the dialog returned one.
        /// </summary>
        private void RestoreExecute()
        {
            string path = lbl_RestorePath.Text;
            if (path != string.Empty)
            {
                this.lbl_RestoreResult.Text = "Restaurando respaldo...";
                this.lbl_RestoreResult.Visible = true;
                this.mProgressBarControl_Restore.Properties.Stopped = false;
                this.bgWorker_Restore.RunWorkerAsync(path);
            }
        }

        #region EVENTOS

        /// <summary>
        /// The confirmation comes before any UI change, so answering No leaves the screen as it
        /// was. All four buttons are disabled because backup zips the application folder while
        /// restore deletes and rewrites it.
        /// </summary>
        private void BtnExecuteRespaldoClick(object sender, EventArgs e)
        {
            string message = string.Format("*** IMPORTANTE *** \n\r\n\rAsegúrese de que ningún usuario este utilizando {0} antes de realizar el respaldo.\n\r\n\rEste proceso puede tomar varios minutos. NO cierre la aplicación mientras se realiza el respaldo.\n\r\n\r ¿Desea Continuar?", StealthBrandingService.ProductName);
            DialogResult result = MessageBox.Show(message, "Mensaje de Sistema", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result != DialogResult.Yes) return;
            this.lbl_RespaldoResult.Text = "";
            this.btn_RespaldoBrowse.Enabled = false;
            this.btn_RespaldoExecute.Enabled = false;
            this.btn_RestoreBrowse.Enabled = false;
            this.btn_RestoreExecute.Enabled = false;
            this.mProgressControl_BackUp.Visible = true;

            this.RespaldoExecute();
        }

        /// <summary>
        /// An empty SelectedPath, as when the dialog is cancelled with nothing chosen, falls back
        /// to the service's default folder rather than showing a blank path.
        /// </summary>
        private void BtnRespaldoBrowseClick(object sender, EventArgs e)
        {
            this.folderBrowserDialog_Respaldos.ShowDialog();
            string directory = this.folderBrowserDialog_Respaldos.SelectedPath;
            this.folderBrowserDialog_Respaldos.Dispose();

            lbl_RespaldoPath.Text = directory != string.Empty ? directory : this._respaldoService.GetDefaultPath();
        }

        /// <summary>
        /// The path label is cleared before the check so that a cancelled dialog leaves no stale
        /// file name on screen. This handler enables the Restore button only when a file name came
        /// back.
        /// </summary>
        private void BtnRestoreBrowseClick(object sender, EventArgs e)
        {
            this.openFileDialog_Restore.ShowDialog();
            string filename = this.openFileDialog_Restore.FileName;
            this.openFileDialog_Restore.Dispose();
            this.lbl_RestorePath.Text = string.Empty;

            if (filename == string.Empty) return;

            this.lbl_RestorePath.Text = filename;
            this.btn_RestoreExecute.Enabled = true;
        }

        /// <summary>
        /// Follows the same confirm-then-lock sequence as the backup click. Here the warning also
        /// tells the user that data entered after the backup will be lost.
        /// </summary>
        private void BtnRestoreExecuteClick(object sender, EventArgs e)
        {

            string message = string.Format("*** IMPORTANTE *** \n\r\n\rAl restaurar el respaldo seleccionado, toda su información sera restaurada al punto donde el respaldo fue realizado. Toda la información ingresada despues del respaldo se perderá.\n\r\n\rAsegúrese de que ningun usuario este utilizando {0} antes de restaurar el respaldo.\n\r\n\rEste proceso puede tomar varios minutos. NO cierre la aplicación mientras se restaura el respaldo.\n\r\n\r ¿Desea Continuar?", StealthBrandingService.ProductName);
            DialogResult result = MessageBox.Show(message, "Mensaje de Sistema", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result != DialogResult.Yes) return;
            this.lbl_RestoreResult.Text = string.Empty;
            this.btn_RestoreBrowse.Enabled = false;
            this.btn_RestoreExecute.Enabled = false;
            this.btn_RespaldoBrowse.Enabled = false;
            this.btn_RespaldoExecute.Enabled = false;
            this.mProgressBarControl_Restore.Visible = true;
            this.RestoreExecute();
        }

        private void GridViewRespaldosCustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {

        }

        /// <summary>
        /// Runs on a thread-pool thread and touches no controls. The target folder arrives in
        /// e.Argument, and the outcome is returned as a bool in e.Result. Connections are closed
        /// before the zip starts. An exception from the zip call is logged and turned into false,
        /// so the completed handler shows the failure message.
        /// </summary>
        private void VoidbgWorkerBackUpDoWork(object sender, DoWorkEventArgs e)
        {
            var security = new CvSecurity();
            security.CloseAllConnections();
            var directory = new FileInfo(CvSecurity.GetApplicationPath(security.GetWorkMode()));
            var path = (string) e.Argument;
            try
            {
                this._respaldoService.BackUpZipFile(path, directory, ".dll,.exe,.pdb,.config,.manifest,Temp,de,ES,fr,it,Updates,.zip,ja,.xml");
                e.Result = true;
            }
            catch (Exception ex)
            {
                // The exception text is logged under category 15, the same category the completed
                // handler uses for the message shown to the user.
                var log = new Log {Descripcion = ex.Message, IsDeleted = 0, LogCatId = (int) LogCategoria.CategoriaEnum.RealizarRespaldo, UsuarioId = CvSecurity.AdminUserId};
                var logSrv = new LogService();
                logSrv.Save(log);
                e.Result = false;
            }
        }

        /// <summary>
        /// Re-enables the buttons and hides the marquee before inspecting the result, so the screen
        /// is usable again whatever the outcome.
        /// </summary>
        private void BgWorkerBackUpRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.mProgressControl_BackUp.Properties.Stopped = true;
            this.btn_RestoreBrowse.Enabled = true;
            this.btn_RestoreExecute.Enabled = this.lbl_RestorePath.Text != string.Empty;
            this.btn_RespaldoBrowse.Enabled = true;
            this.btn_RespaldoExecute.Enabled = true;
            this.mProgressControl_BackUp.Visible = false;

            if (e.Result == null) { return; }

            this.lbl_RespaldoResult.Visible = true;
            string message;
            if ((bool) e.Result)
            {
                this.lbl_RespaldoResult.ForeColor = System.Drawing.Color.Green;
                message = "El respaldo fue creado exitosamente.";
            }
            else
            {
                this.lbl_RespaldoResult.ForeColor = System.Drawing.Color.Red;
                message = "El respaldo NO pudo ser creado. Intentelo nuevamente o contácte a su administrador local.";
            }
            this.lbl_RespaldoResult.Text = message;

            // The message box blocks until it is dismissed, so the log entry and the grid refresh
            // happen only after the user acknowledges the result.
            MessageBox.Show(message, "Mensaje de Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);

            var logService = new LogService();
            var log = new Log {LogCatId = (int) LogCategoria.CategoriaEnum.RealizarRespaldo, Descripcion = message, UsuarioId = CvSecurity.AdminUserId};
            logService.Save(log);
            // Reloads the grid so that records written by the service during the run appear,
            // newest first.
            this.RespaldoLoadLog();
        }

        /// <summary>
        /// Unpacks into TEMP\CV&lt;version&gt;\&lt;new guid&gt;\, so every run gets a folder of its
        /// own and repeated restores never unpack over each other. The file is validated before
        /// connections are closed, so an invalid file fails without touching open connections. An
        /// exception from validation or unzipping becomes Result false carrying the exception text.
        /// </summary>
        private void VoidbgWorkerRestoreDoWork(object sender, DoWorkEventArgs e)
        {
            var updateSrv = new UpdateService();
            var security = new CvSecurity();
            var path = (string)e.Argument;
            string version = updateSrv.GetTextSoftwareVersion();
            var basepathTemp = Path.GetTempPath() + "\\" + string.Format("CV{0}", version) + "\\" + string.Format("{0}", Guid.NewGuid()) + "\\";
            var restoreResult = new RestoreResultModel();
            try
            {
                var check = this._respaldoService.CheckIfRestoreFileIsValid(path);
                if (!check)
                {
                    // This text reaches the user through RestoreResultModel.Message, which the
                    // completed handler appends to its failure message.
                    throw new Exception(string.Format("El archivo seleccionado no es un respaldo válido de {0} {1}.", StealthBrandingService.ProductName, version));
                }
                security.CloseAllConnections();
                this._respaldoService.RestoreZipFile(path, basepathTemp);
                restoreResult.Result = true;
            }
            catch (Exception ex)
            {
                restoreResult.Result = false;
                restoreResult.Message = ex.Message;
            }

            if (restoreResult.Result)
            {
                // The return value is appended to the temp root, so it is used as a path relative
                // to the folder the archive was unpacked into.
                var newPath = ZipUtility.GetZippedPath(path, basepathTemp, string.Empty);
                basepathTemp = basepathTemp + newPath;
                DirectoryInfo sourceDirectory = security.GetDirectoryPath(basepathTemp, "Data");
                if (sourceDirectory.Exists)
                {
                    // Current files are deleted only after the unpacked Data folder is confirmed
                    // to exist. The folder is then copied over the application path, followed by
                    // the three update steps in order.
                    var applicationPath = CvSecurity.GetApplicationPath(security.GetWorkMode());
                    var destinationDirectory = new DirectoryInfo(applicationPath);

                    try
                    {
                        this._respaldoService.DeleteCurrentFilesForRestore();
                        this._respaldoService.CopyAllForRestore(sourceDirectory, destinationDirectory, true, string.Empty, true);
                        updateSrv.ResetUpdateFiles(applicationPath);
                        updateSrv.EncryptUpdateFiles();
                        updateSrv.ProcessUpdateNoInterface();
                    }
                    catch (Exception ex)
                    {
                        restoreResult.Result = false;
                        restoreResult.Message = ex.Message;
                    }
                }
            }
            e.Result = restoreResult;
        }

        /// <summary>
        /// The restore result sets both the label colour and the message box icon. The icon stays
        /// Information unless the restore failed, and both outcomes are logged under category 16
        /// before the box is shown.
        /// </summary>
        private void BgWorkerRestoreRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.mProgressBarControl_Restore.Properties.Stopped = true;
            this.btn_RestoreBrowse.Enabled = true;
            this.btn_RestoreExecute.Enabled = true;
            this.btn_RespaldoBrowse.Enabled = true;
            this.btn_RespaldoExecute.Enabled = true;
            this.mProgressBarControl_Restore.Visible = false;
            MessageBoxIcon icon = MessageBoxIcon.Information;
            if (e.Result != null)
            {
                var restoreResult = (RestoreResultModel)e.Result;
                string message;
                if (restoreResult.Result)
                {
                    this.lbl_RestoreResult.ForeColor = System.Drawing.Color.Green;
                    message = "El respaldo fue restaurado exitosamente. El programa se cerrará automaticamente.";
                }
                else
                {
                    this.lbl_RestoreResult.ForeColor = System.Drawing.Color.Red;
                    icon = MessageBoxIcon.Error;
                    message = "El respaldo no pudo ser restaurado. ";
                    if (!string.IsNullOrEmpty(restoreResult.Message))
                    {
                        // Appends the worker's exception text after a blank line. For example, an
                        // invalid file adds the message built in the worker that names the product
                        // and version.
                        message += string.Format("\n\r\n\r{0}", restoreResult.Message);
                    }
                }
                var log = new Log {Descripcion = message,UsuarioId = CvSecurity.AdminUserId,LogCatId = (int) LogCategoria.CategoriaEnum.RestaurarRespaldo};
                var logService =  new LogService();
                logService.Save(log);

                this.lbl_RestoreResult.Text = message;
                MessageBox.Show(message, "Mensaje de Sistema", MessageBoxButtons.OK, icon);
                // Exit runs only after the user closes the message box. It ends the process at
                // once with exit code 1, and nothing after this line in the control runs.
                if (restoreResult.Result) { Environment.Exit(1); }
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: three group boxes stacked in layoutControl1, with the backup and
        /// restore groups held at 163 and 134 pixels so that only the history grid grows with the
        /// control. It also wires every click and worker handler used above and limits the restore
        /// dialog to *.zip files, the backups that RespaldoService writes.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(CtrlRespaldos));
            this.grp_Restore = new GroupBox();
            this.mProgressBarControl_Restore = new MarqueeProgressBarControl();
            this.lbl_RestoreResult = new LabelControl();
            this.lbl_RestorePath = new LabelControl();
            this.labelControl6 = new LabelControl();
            this.btn_RestoreExecute = new SimpleButton();
            this.btn_RestoreBrowse = new SimpleButton();
            this.grp_RespaldoHistory = new GroupBox();
            this.panelControl3 = new PanelControl();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControl_Respaldos = new DevExpress.XtraGrid.GridControl();
            this.gridView_Respaldos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.grp_Respaldo = new GroupBox();
            this.panelControl4 = new PanelControl();
            this.mProgressControl_BackUp = new MarqueeProgressBarControl();
            this.lbl_RespaldoResult = new LabelControl();
            this.lbl_RespaldoPath = new LabelControl();
            this.btn_RespaldoExecute = new SimpleButton();
            this.btn_RespaldoBrowse = new SimpleButton();
            this.labelControl5 = new LabelControl();
            this.bgWorker_BackUp = new BackgroundWorker();
            this.folderBrowserDialog_Respaldos = new FolderBrowserDialog();
            this.openFileDialog_Restore = new OpenFileDialog();
            this.bgWorker_Restore = new BackgroundWorker();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.grp_Restore.SuspendLayout();
            ((ISupportInitialize)(this.mProgressBarControl_Restore.Properties)).BeginInit();
            this.grp_RespaldoHistory.SuspendLayout();
            ((ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((ISupportInitialize)(this.gridControl_Respaldos)).BeginInit();
            ((ISupportInitialize)(this.gridView_Respaldos)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            this.grp_Respaldo.SuspendLayout();
            ((ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((ISupportInitialize)(this.mProgressControl_BackUp.Properties)).BeginInit();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // grp_Restore
            // 
            this.grp_Restore.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grp_Restore.Controls.Add(this.mProgressBarControl_Restore);
            this.grp_Restore.Controls.Add(this.lbl_RestoreResult);
            this.grp_Restore.Controls.Add(this.lbl_RestorePath);
            this.grp_Restore.Controls.Add(this.labelControl6);
            this.grp_Restore.Controls.Add(this.btn_RestoreExecute);
            this.grp_Restore.Controls.Add(this.btn_RestoreBrowse);
            this.grp_Restore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grp_Restore.Location = new System.Drawing.Point(7, 510);
            this.grp_Restore.Name = "grp_Restore";
            this.grp_Restore.Size = new System.Drawing.Size(861, 130);
            this.grp_Restore.TabIndex = 6;
            this.grp_Restore.TabStop = false;
            this.grp_Restore.Text = "Restaurar Respaldo";
            // 
            // mProgressBarControl_Restore
            // 
            this.mProgressBarControl_Restore.EditValue = 0;
            this.mProgressBarControl_Restore.Location = new System.Drawing.Point(9, 71);
            this.mProgressBarControl_Restore.Name = "mProgressBarControl_Restore";
            this.mProgressBarControl_Restore.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
            this.mProgressBarControl_Restore.Properties.Stopped = true;
            this.mProgressBarControl_Restore.Size = new System.Drawing.Size(479, 20);
            this.mProgressBarControl_Restore.TabIndex = 11;
            this.mProgressBarControl_Restore.Visible = false;
            // 
            // lbl_RestoreResult
            // 
            this.lbl_RestoreResult.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbl_RestoreResult.Appearance.Options.UseFont = true;
            this.lbl_RestoreResult.Location = new System.Drawing.Point(12, 98);
            this.lbl_RestoreResult.Name = "lbl_RestoreResult";
            this.lbl_RestoreResult.Size = new System.Drawing.Size(0, 13);
            this.lbl_RestoreResult.TabIndex = 10;
            // 
            // lbl_RestorePath
            // 
            this.lbl_RestorePath.Appearance.Font = new System.Drawing.Font("Tahoma", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_RestorePath.Appearance.Options.UseFont = true;
            this.lbl_RestorePath.Location = new System.Drawing.Point(9, 54);
            this.lbl_RestorePath.Name = "lbl_RestorePath";
            this.lbl_RestorePath.Size = new System.Drawing.Size(0, 11);
            this.lbl_RestorePath.TabIndex = 9;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(9, 21);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(466, 13);
            this.labelControl6.TabIndex = 8;
            this.labelControl6.Text = "Seleccione el respaldo que desea restaurar. Presione el botón \"Restaurar\" para iniciar el proceso.";
            // 
            // btn_RestoreExecute
            // 
            this.btn_RestoreExecute.Enabled = false;
            this.btn_RestoreExecute.Location = new System.Drawing.Point(513, 59);
            this.btn_RestoreExecute.Name = "btn_RestoreExecute";
            this.btn_RestoreExecute.Size = new System.Drawing.Size(104, 32);
            this.btn_RestoreExecute.TabIndex = 1;
            this.btn_RestoreExecute.Text = "Restaurar";
            this.btn_RestoreExecute.Click += new EventHandler(this.BtnRestoreExecuteClick);
            // 
            // btn_RestoreBrowse
            // 
            this.btn_RestoreBrowse.Appearance.Options.UseTextOptions = true;
            this.btn_RestoreBrowse.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btn_RestoreBrowse.Image = Resources.Open_24x24;
            this.btn_RestoreBrowse.Location = new System.Drawing.Point(513, 21);
            this.btn_RestoreBrowse.Name = "btn_RestoreBrowse";
            this.btn_RestoreBrowse.Size = new System.Drawing.Size(104, 32);
            this.btn_RestoreBrowse.TabIndex = 0;
            this.btn_RestoreBrowse.Text = "Seleccionar Respaldo";
            this.btn_RestoreBrowse.ToolTip = "Seleccione el nombre del respaldo que desea restaurar";
            this.btn_RestoreBrowse.Click += new EventHandler(this.BtnRestoreBrowseClick);
            // 
            // grp_RespaldoHistory
            // 
            this.grp_RespaldoHistory.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.grp_RespaldoHistory.Controls.Add(this.panelControl3);
            this.grp_RespaldoHistory.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grp_RespaldoHistory.Location = new System.Drawing.Point(7, 170);
            this.grp_RespaldoHistory.Name = "grp_RespaldoHistory";
            this.grp_RespaldoHistory.Size = new System.Drawing.Size(861, 336);
            this.grp_RespaldoHistory.TabIndex = 5;
            this.grp_RespaldoHistory.TabStop = false;
            this.grp_RespaldoHistory.Text = "Respaldos Recientes";
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.layoutControl4);
            this.panelControl3.Dock = DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(3, 16);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(855, 317);
            this.panelControl3.TabIndex = 0;
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.gridControl_Respaldos);
            this.layoutControl4.Dock = DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup4;
            this.layoutControl4.Size = new System.Drawing.Size(855, 317);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // gridControl_Respaldos
            // 
            this.gridControl_Respaldos.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridControl_Respaldos.Location = new System.Drawing.Point(5, 5);
            this.gridControl_Respaldos.MainView = this.gridView_Respaldos;
            this.gridControl_Respaldos.Name = "gridControl_Respaldos";
            this.gridControl_Respaldos.Size = new System.Drawing.Size(845, 307);
            this.gridControl_Respaldos.TabIndex = 4;
            this.gridControl_Respaldos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Respaldos});
            // 
            // gridView_Respaldos
            // 
            this.gridView_Respaldos.Appearance.OddRow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gridView_Respaldos.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView_Respaldos.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView_Respaldos.Appearance.ViewCaption.Options.UseFont = true;
            this.gridView_Respaldos.GridControl = this.gridControl_Respaldos;
            this.gridView_Respaldos.Name = "gridView_Respaldos";
            this.gridView_Respaldos.OptionsBehavior.Editable = false;
            this.gridView_Respaldos.OptionsView.EnableAppearanceOddRow = true;
            this.gridView_Respaldos.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            this.gridView_Respaldos.OptionsView.ShowGroupPanel = false;
            this.gridView_Respaldos.PaintStyleName = "Web";
            this.gridView_Respaldos.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(this.GridViewRespaldosCustomColumnDisplayText);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "Root";
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem16});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "Root";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup4.Size = new System.Drawing.Size(855, 317);
            this.layoutControlGroup4.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Text = "Root";
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.gridControl_Respaldos;
            this.layoutControlItem16.CustomizationFormText = "layoutControlItem16";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(849, 311);
            this.layoutControlItem16.Text = "layoutControlItem16";
            this.layoutControlItem16.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextToControlDistance = 0;
            this.layoutControlItem16.TextVisible = false;
            // 
            // grp_Respaldo
            // 
            this.grp_Respaldo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.grp_Respaldo.Controls.Add(this.panelControl4);
            this.grp_Respaldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grp_Respaldo.Location = new System.Drawing.Point(7, 7);
            this.grp_Respaldo.Name = "grp_Respaldo";
            this.grp_Respaldo.Size = new System.Drawing.Size(861, 159);
            this.grp_Respaldo.TabIndex = 4;
            this.grp_Respaldo.TabStop = false;
            this.grp_Respaldo.Text = "Respaldos";
            // 
            // panelControl4
            // 
            this.panelControl4.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panelControl4.AutoSize = true;
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.mProgressControl_BackUp);
            this.panelControl4.Controls.Add(this.lbl_RespaldoResult);
            this.panelControl4.Controls.Add(this.lbl_RespaldoPath);
            this.panelControl4.Controls.Add(this.btn_RespaldoExecute);
            this.panelControl4.Controls.Add(this.btn_RespaldoBrowse);
            this.panelControl4.Controls.Add(this.labelControl5);
            this.panelControl4.Location = new System.Drawing.Point(3, 16);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(855, 135);
            this.panelControl4.TabIndex = 0;
            // 
            // mProgressControl_BackUp
            // 
            this.mProgressControl_BackUp.EditValue = 0;
            this.mProgressControl_BackUp.Location = new System.Drawing.Point(9, 90);
            this.mProgressControl_BackUp.Name = "mProgressControl_BackUp";
            this.mProgressControl_BackUp.Properties.Stopped = true;
            this.mProgressControl_BackUp.Size = new System.Drawing.Size(479, 20);
            this.mProgressControl_BackUp.TabIndex = 7;
            this.mProgressControl_BackUp.Visible = false;
            // 
            // lbl_RespaldoResult
            // 
            this.lbl_RespaldoResult.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_RespaldoResult.Appearance.Options.UseFont = true;
            this.lbl_RespaldoResult.Location = new System.Drawing.Point(11, 113);
            this.lbl_RespaldoResult.Name = "lbl_RespaldoResult";
            this.lbl_RespaldoResult.Size = new System.Drawing.Size(0, 13);
            this.lbl_RespaldoResult.TabIndex = 6;
            // 
            // lbl_RespaldoPath
            // 
            this.lbl_RespaldoPath.Appearance.Font = new System.Drawing.Font("Tahoma", 6.5F);
            this.lbl_RespaldoPath.Appearance.Options.UseFont = true;
            this.lbl_RespaldoPath.Location = new System.Drawing.Point(7, 71);
            this.lbl_RespaldoPath.Name = "lbl_RespaldoPath";
            this.lbl_RespaldoPath.Size = new System.Drawing.Size(37, 11);
            this.lbl_RespaldoPath.TabIndex = 4;
            this.lbl_RespaldoPath.Text = "directorio";
            // 
            // btn_RespaldoExecute
            // 
            this.btn_RespaldoExecute.Location = new System.Drawing.Point(510, 78);
            this.btn_RespaldoExecute.Name = "btn_RespaldoExecute";
            this.btn_RespaldoExecute.Size = new System.Drawing.Size(104, 32);
            this.btn_RespaldoExecute.TabIndex = 3;
            this.btn_RespaldoExecute.Text = "Respaldar";
            this.btn_RespaldoExecute.Click += new EventHandler(this.BtnExecuteRespaldoClick);
            // 
            // btn_RespaldoBrowse
            // 
            this.btn_RespaldoBrowse.Appearance.Options.UseTextOptions = true;
            this.btn_RespaldoBrowse.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btn_RespaldoBrowse.Image = Resources.Open_24x24;
            this.btn_RespaldoBrowse.Location = new System.Drawing.Point(510, 40);
            this.btn_RespaldoBrowse.Name = "btn_RespaldoBrowse";
            this.btn_RespaldoBrowse.Size = new System.Drawing.Size(104, 32);
            this.btn_RespaldoBrowse.TabIndex = 2;
            this.btn_RespaldoBrowse.Text = "Seleccionar Directorio";
            this.btn_RespaldoBrowse.ToolTip = "Seleccione el directorio donde desea respaldar su información";
            this.btn_RespaldoBrowse.Click += new EventHandler(this.BtnRespaldoBrowseClick);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(7, 6);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(611, 52);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = resources.GetString("labelControl5.Text");
            // 
            // bgWorker_BackUp
            // 
            this.bgWorker_BackUp.WorkerReportsProgress = true;
            this.bgWorker_BackUp.DoWork += new DoWorkEventHandler(this.VoidbgWorkerBackUpDoWork);
            this.bgWorker_BackUp.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.BgWorkerBackUpRunWorkerCompleted);
            // 
            // openFileDialog_Restore
            // 
            this.openFileDialog_Restore.Filter = "Archivos Zip|*.zip";
            // 
            // bgWorker_Restore
            // 
            this.bgWorker_Restore.WorkerReportsProgress = true;
            this.bgWorker_Restore.DoWork += new DoWorkEventHandler(this.VoidbgWorkerRestoreDoWork);
            this.bgWorker_Restore.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.BgWorkerRestoreRunWorkerCompleted);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.grp_Restore);
            this.layoutControl1.Controls.Add(this.grp_Respaldo);
            this.layoutControl1.Controls.Add(this.grp_RespaldoHistory);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(875, 647);
            this.layoutControl1.TabIndex = 7;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(875, 647);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.grp_Respaldo;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 163);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(104, 163);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(865, 163);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.grp_RespaldoHistory;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 163);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(865, 340);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.grp_Restore;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 503);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(0, 134);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(104, 134);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(865, 134);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // CtrlRespaldos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "CtrlRespaldos";
            this.Size = new System.Drawing.Size(875, 647);
            this.grp_Restore.ResumeLayout(false);
            this.grp_Restore.PerformLayout();
            ((ISupportInitialize)(this.mProgressBarControl_Restore.Properties)).EndInit();
            this.grp_RespaldoHistory.ResumeLayout(false);
            ((ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((ISupportInitialize)(this.gridControl_Respaldos)).EndInit();
            ((ISupportInitialize)(this.gridView_Respaldos)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem16)).EndInit();
            this.grp_Respaldo.ResumeLayout(false);
            this.grp_Respaldo.PerformLayout();
            ((ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((ISupportInitialize)(this.mProgressControl_BackUp.Properties)).EndInit();
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
