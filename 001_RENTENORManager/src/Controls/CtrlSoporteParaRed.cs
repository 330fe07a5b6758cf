/*
 * Lets the user choose between standalone and networked operation, and as server or client, and
 * stores that choice through CvSecurity and CvConfigurationManager. LoadControl reads the stored
 * mode and server name into the check boxes and radio group. It also starts a background scan of
 * network computers, and when the scan completes it fills the lookup and caches the names in
 * _serverNames for ClearValues to reuse. SaveControl writes the selected mode, server name and
 * install path, then checks the database; a failure either ends the process or falls back to
 * LOCALHOST standalone and saves again. The test button writes the selection temporarily, reports
 * the result and restores the previous mode and server name.
 */
using RENTENOR.Core;
using RENTENOR.Core.Services.Branding;
using RENTENOR.Data;
using RENTENOR.Data.Classes;
using RENTENOR.Manager.Classes;
using RENTENOR.Manager.PopUps;
using RENTENOR.Manager.Properties;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace RENTENOR.Manager.Controls
{
  public class CtrlSoporteParaRed : XtraUserControl
  {
    /// <summary>
    /// Stored server name upper-cased by LoadControl; the scan's completion handler uses it to
    /// preselect the matching computer in the lookup.
    /// </summary>
    private string _selectedServerName;
    /// <summary>
    /// Names from the last completed scan, so ClearValues can rebuild the lookup without scanning
    /// again; until a scan completes it is empty and the lookup gets only the leading blank entry.
    /// </summary>
    private ArrayList _serverNames = new ArrayList();
    private readonly CvSecurity _cvSecurity;
    private readonly CvConfigurationManager _configurationManager;
    private IContainer components;
    private GroupBox groupBox_ThisComputer;
    private LabelControl labelControl1;
    private TextEdit txt_ComputerName;
    private SimpleButton btn_ShareFolder;
    private MemoEdit memoEdit__WorkMode_Servidor;
    private LabelControl labelControl4;
    private GroupBox groupBox_NetworkComputer;
    private MemoEdit memoEdit_InstallationPathHelp;
    private LabelControl lbl_InstalledPath;
    private MemoEdit memoEdit_InstallationPath;
    private LabelControl labelControl3;
    private LookUpEdit lue_NetworkComputers;
    private MemoEdit memoEdit_WorkMode_Cliente;
    private CheckEdit chk_SetNetwork_WorkMode;
    private GroupBox groupBox_NetworkMode;
    private MemoEdit memoEdit_WorkMode;
    private LabelControl labelControl2;
    private RadioGroup radioGroup_Workmode;
    private DXErrorProvider dxErrorProvider;
    private BackgroundWorker backgroundWorker_NetworkComputers;
    private PictureEdit pictureEdit_RefreshNetworkComputers;
    private LabelControl labelControl5;
    private SimpleButton btnTestConnection;
    private CheckBox chkSelectServerFromList;
    private TextEdit txtServerName;

    /// <summary>
    /// The label texts are set after InitializeComponent because the designer leaves these labels
    /// empty, and setting them earlier would be overwritten.
    /// </summary>
    public CtrlSoporteParaRed()
    {
      this._cvSecurity = new CvSecurity();
      this._configurationManager = new CvConfigurationManager();
      this.InitializeComponent();
      this.labelControl2.Text = string.Format("1. Seleccione el modo de trabajo de {0}.", StealthBrandingService.ProductName);
      this.chk_SetNetwork_WorkMode.Properties.Caption = string.Format("¿Utilizar {0} en modo para Red?", StealthBrandingService.ProductName);
      this.lbl_InstalledPath.Text = string.Format("3. Escriba el directorio de instalación de {0}:", StealthBrandingService.ProductName);
      this.memoEdit_InstallationPathHelp.EditValue = string.Format("Escriba el directorio completo donde {0} fue instalado (en el SERVIDOR). Ejemplo: \r\nC:\\Archivos de Programa\\Garrador Solutions\\{0} v6.0\\", StealthBrandingService.ProductName);
      this.labelControl1.Text = string.Format("3. Comparta el directorio de instalación de {0}.", StealthBrandingService.ProductName);
    }

    /// <summary>
    /// With resetForm true the loaded state is wiped by ClearValues right after loading, but the
    /// background scan has already been started.
    /// </summary>
    public void LoadControl(bool resetForm)
    {
      // Moves the server box from its designer position to the spot the client box occupies;
      // SelectWorkMode ensures only one of the two is visible.
      this.groupBox_ThisComputer.Location = new Point(15, 167);
      string serverName = CvSecurity.GetServerName();
      // Upper-cased so the LOCALHOST/LOCAL cases match whatever casing was stored, and so the
      // lookup preselection compares like with like.
      this._selectedServerName = serverName.ToUpper();
      CvSecurity.WorkMode workMode = this._cvSecurity.GetWorkMode();
      bool result;
      switch (workMode)
      {
        case CvSecurity.WorkMode.Local:
          string selectedServerName = this._selectedServerName;
          if (selectedServerName != null)
          {
            // LOCALHOST means network support is on with this machine as server (index 0, which
            // fires SelectWorkMode); LOCAL means network support is off; any other name leaves the
            // controls as they are.
            switch (selectedServerName)
            {
              case "LOCALHOST":
                this.chk_SetNetwork_WorkMode.Checked = true;
                this.radioGroup_Workmode.SelectedIndex = 0;
                break;
              case "LOCAL":
                this.chk_SetNetwork_WorkMode.Checked = false;
                break;
            }
          }
          break;
        case CvSecurity.WorkMode.Network:
          // A missing or unparsable setting defaults to true, i.e. choose from the list; when
          // false the stored name goes into the typed-name box instead.
          if (!bool.TryParse(this._configurationManager.Get(CvConfigurationKey.ServerNameFromList), out result))
            result = true;
          if (!result)
            this.txtServerName.Text = this._selectedServerName;
          // The designer starts this box checked, so only a false value fires its handler and
          // swaps the lookup for the text box.
          this.chkSelectServerFromList.Checked = result;
          this.chk_SetNetwork_WorkMode.Checked = true;
          this.radioGroup_Workmode.SelectedIndex = 1;
          break;
      }
      // Returns immediately; the lookup is filled later by the RunWorkerCompleted handler.
      this.LoadNetworkComputersAsync();
      this.LoadComputerName();
      if (!resetForm)
        return;
      this.ClearValues();
    }

    /// <summary>
    /// Returns false only when client mode is selected with no server name; every other path
    /// returns true, even after a failed database check, because TestDbConnection's result is not
    /// used here.
    /// </summary>
    public bool SaveControl()
    {
      bool saved = true;
      if (this.chk_SetNetwork_WorkMode.Checked)
      {
        // A cleared radio group (index -1) reaches the Network case through GetWorkMode's default.
        CvSecurity.WorkMode workMode = this.GetWorkMode();
        Control control;
        switch (workMode)
        {
          case CvSecurity.WorkMode.Local:
            this._cvSecurity.SetWorkMode(workMode);
            this._cvSecurity.SetServerName("LOCALHOST");
            this.TestDbConnection(workMode);
            break;
          case CvSecurity.WorkMode.Network:
            string serverName = this.GetServerName(out control);
            if (!string.IsNullOrEmpty(serverName))
            {
              this.dxErrorProvider.ClearErrors();
              // Stored as "TRUE" or "FALSE"; bool.TryParse in LoadControl accepts either casing.
              this._configurationManager.Set(CvConfigurationKey.ServerNameFromList, this.chkSelectServerFromList.Checked.ToString().ToUpper());
              this._cvSecurity.SetWorkMode(workMode);
              this._cvSecurity.SetServerName(serverName);
              this._cvSecurity.SetInstallPath(this.memoEdit_InstallationPath.Text);
              this.TestDbConnection(workMode);
              break;
            }
            this.dxErrorProvider.SetError(control, "Seleccione el nombre del SERVIDOR al que desea conectarse.");
            saved = false;
            break;
        }
      }
      else
      {
        // With network support off the program is always saved as standalone under the server name LOCAL,
        // which LoadControl reads as network support off.
        this._cvSecurity.SetWorkMode(CvSecurity.WorkMode.Local);
        this._cvSecurity.SetServerName("LOCAL");
        this.TestDbConnection(CvSecurity.WorkMode.Local);
      }
      return saved;
    }

    /// <summary>
    /// Index 0 maps to Standalone; 1, -1 (nothing selected) and any other value map to Network.
    /// </summary>
    private CvSecurity.WorkMode GetWorkMode()
    {
      switch (this.radioGroup_Workmode.SelectedIndex)
      {
        case 0:
          return CvSecurity.WorkMode.Local;
        case 1:
        default:
          return CvSecurity.WorkMode.Network;
      }
    }

    /// <summary>
    /// Puts an empty entry before the scanned names and has CvSecurity turn them into rows with ID
    /// and COMPUTERNAME. The loop counts rows until a case-insensitive name match, so for rows "",
    /// "SRV1", "PC2" and preselection "srv1" it picks 1; with no match it stays 0. That count is
    /// then used as the lookup's ID value.
    /// </summary>
    private void LoadNetworkComputersDropdown(ArrayList computers, string preselectedComputerName)
    {
      try
      {
        this.lue_NetworkComputers.Properties.Columns.Clear();
        List<string> items = new List<string>()
        {
          string.Empty
        };
        foreach (string computer in computers)
          items.Add(computer);
        CvSecurity cvSecurity = new CvSecurity();
        DataSet networkComputers = cvSecurity.GetNetworkComputers(items);
        int selectedIndex = 0;
        int rowIndex = 0;
        foreach (DataRow row in networkComputers.Tables["Table"].Rows)
        {
          // Stops at the first match, so duplicate names resolve to the earliest row.
          if (preselectedComputerName.ToUpper() == row["COMPUTERNAME"].ToString().ToUpper())
          {
            selectedIndex = rowIndex;
            break;
          }
          ++rowIndex;
        }
        // With no rows the lookup keeps no columns, since they were cleared above, and its data
        // source is left unchanged.
        if (networkComputers.Tables["Table"].Rows.Count > 0)
        {
          this.lue_NetworkComputers.Properties.DataSource = networkComputers.Tables["TABLE"];
          this.lue_NetworkComputers.Properties.ValueMember = "ID";
          this.lue_NetworkComputers.Properties.DisplayMember = "COMPUTERNAME";
          // The ID column exists only as the value member and is hidden; AutoSearchColumnIndex 1
          // makes typing search the name column.
          this.lue_NetworkComputers.Properties.Columns.Add(new LookUpColumnInfo("ID", 16, "ID"));
          this.lue_NetworkComputers.Properties.Columns.Add(new LookUpColumnInfo("COMPUTERNAME", 100, "COMPUTERNAME"));
          this.lue_NetworkComputers.Properties.Columns["ID"].Visible = false;
          this.lue_NetworkComputers.EditValue = selectedIndex;
          this.lue_NetworkComputers.Properties.BestFit();
          this.lue_NetworkComputers.Properties.AutoSearchColumnIndex = 1;
        }
      }
      catch (Exception ex)
      {
        // Any failure while building the lookup shows the message and ends the process with exit
        // code 1.
        MessageBox.Show(string.Format("Un error se ha producido al intentar accesar la computadoras en su red local.\n\n{0}.", ex.Message), "Mensaje de Informacion", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        Environment.Exit(1);
      }
    }

    private void LoadNetworkComputersAsync()
    {
      if (this.backgroundWorker_NetworkComputers.IsBusy)
        return;
      // Placeholder text shown while the scan runs.
      this.lue_NetworkComputers.Text = "Cargando lista de servidores...";
      this.backgroundWorker_NetworkComputers.RunWorkerAsync();
    }

    /// <summary>
    /// The machine name is normally read-only; if reading it fails, the field becomes editable so
    /// the user can type the name.
    /// </summary>
    private void LoadComputerName()
    {
      try
      {
        this.txt_ComputerName.Properties.ReadOnly = true;
        this.txt_ComputerName.Text = Environment.MachineName;
      }
      catch (Exception ex)
      {
        MessageBox.Show(string.Format("Un error se ha producido al intentar obtener el nombre de su computadora. Por favor escriba el nombre manualmente.\n\n{0}.", ex.Message), "Mensaje de Informacion", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        this.txt_ComputerName.Focus();
        this.txt_ComputerName.Properties.ReadOnly = false;
      }
    }

    /// <summary>
    /// Takes the configured Application_Folder, or CvSecurity's install path when that is null or
    /// empty; any exception is replaced by a single generic one, so the original cause is not
    /// carried along.
    /// </summary>
    private void LoadInstallationPath()
    {
      try
      {
        string folder = this._configurationManager.Get(CvConfigurationKey.InstallPath);
        if (string.IsNullOrEmpty(folder))
          folder = this._cvSecurity.GetInstallPath();
        this.memoEdit_InstallationPath.Text = folder;
      }
      catch
      {
        throw new Exception("El directorio de instalación no existe y no puedo ser cargado.");
      }
    }

    /// <summary>
    /// Index 0 shows the server box and empties the install path; index 1 shows the client box and
    /// reloads the path; -1 changes nothing. Both SelectedIndexChanged and Click call it, so
    /// clicking the already selected client option reloads the path over any edits.
    /// </summary>
    private void SelectWorkMode()
    {
      switch (this.radioGroup_Workmode.SelectedIndex)
      {
        case 0:
          this.groupBox_NetworkComputer.Visible = false;
          this.groupBox_ThisComputer.Visible = true;
          this.memoEdit_InstallationPath.Visible = false;
          this.memoEdit_InstallationPathHelp.Visible = false;
          this.lbl_InstalledPath.Visible = false;
          this.memoEdit_InstallationPath.Text = string.Empty;
          this.memoEdit_WorkMode.Text = string.Format("Seleccione esta opción si desea que esta computadora tenga el papel de SERVIDOR. Otras computadoras podrán conectarse a esta instalación de {0}.", StealthBrandingService.ProductName);
          break;
        case 1:
          this.groupBox_ThisComputer.Visible = false;
          this.groupBox_NetworkComputer.Visible = true;
          this.memoEdit_InstallationPath.Visible = true;
          this.memoEdit_InstallationPathHelp.Visible = true;
          this.lbl_InstalledPath.Visible = true;
          this.LoadInstallationPath();
          this.memoEdit_WorkMode.Text = string.Format("Seleccione esta opción si desea configurar esta computadora como CLIENTE. Para esto {0} deberá ser instalada previamente en el SERVIDOR.", StealthBrandingService.ProductName);
          break;
      }
    }

    /// <summary>
    /// Returns true as soon as the database is reachable. For Standalone a failure ends the
    /// process. For Network it asks Yes/No: No ends the process, while Yes switches to standalone
    /// LOCALHOST and rechecks, ending the process if that fails too. Yes then clears the form,
    /// which unchecks network support, and calls SaveControl, which therefore takes its standalone
    /// branch; the method returns false.
    /// </summary>
    private bool TestDbConnection(CvSecurity.WorkMode workMode)
    {
      bool flag = Utility.IsDatabaseAvailable();
      if (flag)
        return true;
      string text;
      DialogResult dialogResult;
      switch (workMode)
      {
        case CvSecurity.WorkMode.Local:
          text = string.Format("{0} no ha podido conectarse a su base de datos local. Por favor re-inicie el programa en Modo Seguro. El programa se cerrara a continuación.", StealthBrandingService.ProductName);
          dialogResult = MessageBox.Show(text, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
          Environment.Exit(1);
          break;
        case CvSecurity.WorkMode.Network:
        default:
          // The server name is read back from CvSecurity, so it is the one SaveControl just
          // stored.
          dialogResult = MessageBox.Show(string.Format("{0} no ha podido conectarse a la base de datos localizada en: \"{1}\r\n\r\n. ¿Desea conectarse a su base de datos local?", StealthBrandingService.ProductName, CvSecurity.GetServerName()), "Error", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
          break;
      }
      if (dialogResult == DialogResult.Yes)
      {
        this._cvSecurity.SetWorkMode(CvSecurity.WorkMode.Local);
        this._cvSecurity.SetServerName("LOCALHOST");
        this.TestDbConnection(CvSecurity.WorkMode.Local);
        this.ClearValues();
        this.SaveControl();
      }
      else
      {
        MessageBox.Show("El programa se cerrará a continuación.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        Environment.Exit(1);
      }
      return false;
    }

    /// <summary>
    /// Only reports the result; unlike TestDbConnection it never exits and never changes stored
    /// settings.
    /// </summary>
    private static void TestConnectionSettings(CvSecurity.WorkMode workMode)
    {
      bool flag = Utility.IsDatabaseAvailable();
      if (!flag)
      {
        string text;
        switch (workMode)
        {
          case CvSecurity.WorkMode.Local:
            text = string.Format("{0} no ha podido conectarse a su base de datos local.", StealthBrandingService.ProductName);
            MessageBox.Show(text, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
          case CvSecurity.WorkMode.Network:
          default:
            MessageBox.Show(string.Format("{0} no ha podido conectarse a la base de datos localizada en: \"{1}\r\n\r\n.", StealthBrandingService.ProductName, CvSecurity.GetServerName()), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
        }
      }
      else
      {
        MessageBox.Show("La conexión fue establecida exitosamente.", StealthBrandingService.ProductName);
      }
    }

    /// <summary>
    /// Rebuilds the lookup from the cached names with no preselection, so position 0 is selected.
    /// Unchecking network support fires its handler, which calls this method again; that nested
    /// call stops there because Checked is already false.
    /// </summary>
    private void ClearValues()
    {
      this.LoadNetworkComputersDropdown(this._serverNames, string.Empty);
      this.memoEdit_InstallationPath.Text = string.Empty;
      this.radioGroup_Workmode.SelectedIndex = -1;
      this.chk_SetNetwork_WorkMode.Checked = false;
    }

    /// <summary>
    /// Clears earlier errors and marks whichever control, lookup or text box, supplies the name.
    /// </summary>
    private bool IsServerNameValid()
    {
      this.dxErrorProvider.ClearErrors();
      Control control;
      string serverName = this.GetServerName(out control);
      if (!string.IsNullOrEmpty(serverName))
        return true;
      this.dxErrorProvider.SetError(control, "Seleccione/escriba el nombre del SERVIDOR al que desea conectarse.");
      return false;
    }

    /// <summary>
    /// The lookup text is trimmed; the typed name is returned as entered.
    /// </summary>
    private string GetServerName(out Control control)
    {
      if (this.chkSelectServerFromList.Checked)
      {
        control = (Control) this.lue_NetworkComputers;
        return this.lue_NetworkComputers.Text.Trim();
      }
      control = (Control) this.txtServerName;
      return this.txtServerName.Text;
    }

    private void RadioGroupWorkmodeClick(object sender, EventArgs e)
    {
      this.SelectWorkMode();
    }

    /// <summary>
    /// The standalone application path loses its trailing separators before being shared, e.g.
    /// "C:\App\" becomes "C:\App".
    /// </summary>
    private void BtnShareFolderClick(object sender, EventArgs e)
    {
      string applicationPath = CvSecurity.GetApplicationPath(CvSecurity.WorkMode.Local);
      string folderPath = applicationPath.TrimEnd(new char[2]{ Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar });
      new FrmEasyShare(folderPath).ShowDialog();
    }

    /// <summary>
    /// Checking only shows the mode box; the server or client box appears once SelectWorkMode runs.
    /// Unchecking resets the form and hides all three boxes.
    /// </summary>
    private void ChkSetNetworkWorkModeCheckedChanged(object sender, EventArgs e)
    {
      if (this.chk_SetNetwork_WorkMode.Checked)
      {
        this.groupBox_NetworkMode.Visible = true;
      }
      else
      {
        this.ClearValues();
        this.groupBox_NetworkMode.Visible = false;
        this.groupBox_ThisComputer.Visible = false;
        this.groupBox_NetworkComputer.Visible = false;
      }
    }

    private void RadioGroupWorkmodeSelectedIndexChanged(object sender, EventArgs e)
    {
      this.SelectWorkMode();
    }

    private void PictureEditRefreshNetworkComputersClick(object sender, EventArgs e)
    {
      this.LoadNetworkComputersAsync();
    }

    /// <summary>
    /// Runs on the worker thread and touches no controls; the list is handed back through e.Result.
    /// </summary>
    private void BackgroundWorkerNetworkComputersDoWork(object sender, DoWorkEventArgs e)
    {
      NetworkBrowser networkBrowser = new NetworkBrowser();
      e.Result = networkBrowser.GetNetworkComputers();
    }

    /// <summary>
    /// If the background scan failed, the scan is repeated synchronously here before the lookup is
    /// filled; either way the names are cached for ClearValues.
    /// </summary>
    private void BackgroundWorkerNetworkComputersRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      ArrayList preselectedComputerName;
      if (e.Error == null)
      {
        preselectedComputerName = e.Result as ArrayList;
        this.LoadNetworkComputersDropdown(preselectedComputerName, this._selectedServerName);
      }
      else
      {
        NetworkBrowser networkBrowser = new NetworkBrowser();
        preselectedComputerName = networkBrowser.GetNetworkComputers();
        this.LoadNetworkComputersDropdown(preselectedComputerName, this._selectedServerName);
      }
      this._serverNames = preselectedComputerName;
    }

    /// <summary>
    /// The chosen settings are written first so the availability check runs against them, then the
    /// previous mode and server name are put back; an install path written in the Network case is
    /// not restored.
    /// </summary>
    private void btnTestConnection_Click(object sender, EventArgs e)
    {
      CvSecurity.WorkMode previousWorkMode = this._cvSecurity.GetWorkMode();
      string previousServerName = CvSecurity.GetServerName();
      if (this.chk_SetNetwork_WorkMode.Checked)
      {
        CvSecurity.WorkMode chosenWorkMode = this.GetWorkMode();
        Control control;
        switch (chosenWorkMode)
        {
          case CvSecurity.WorkMode.Local:
            this._cvSecurity.SetWorkMode(chosenWorkMode);
            this._cvSecurity.SetServerName("LOCALHOST");
            CtrlSoporteParaRed.TestConnectionSettings(chosenWorkMode);
            break;
          case CvSecurity.WorkMode.Network:
            // With no server name the error is shown, nothing is written, and the restore below
            // still runs.
            if (!this.IsServerNameValid())
              break;
            this._cvSecurity.SetWorkMode(chosenWorkMode);
            this._cvSecurity.SetServerName(this.GetServerName(out control));
            this._cvSecurity.SetInstallPath(this.memoEdit_InstallationPath.Text);
            CtrlSoporteParaRed.TestConnectionSettings(chosenWorkMode);
            break;
        }
      }
      else
      {
        this._cvSecurity.SetWorkMode(CvSecurity.WorkMode.Local);
        this._cvSecurity.SetServerName("LOCALHOST");
        CtrlSoporteParaRed.TestConnectionSettings(CvSecurity.WorkMode.Local);
      }
      this._cvSecurity.SetWorkMode(previousWorkMode);
      this._cvSecurity.SetServerName(previousServerName);
    }

    /// <summary>
    /// The lookup with its refresh icon and the text box share one location, so exactly one of them
    /// is shown.
    /// </summary>
    private void chkSelectServerFromList_CheckedChanged(object sender, EventArgs e)
    {
      if (!this.chkSelectServerFromList.Checked)
      {
        this.lue_NetworkComputers.Visible = false;
        this.pictureEdit_RefreshNetworkComputers.Visible = false;
        this.txtServerName.Visible = true;
      }
      else
      {
        this.lue_NetworkComputers.Visible = true;
        this.pictureEdit_RefreshNetworkComputers.Visible = true;
        this.txtServerName.Visible = false;
      }
    }

    /// <summary>
    /// The components container owns the error provider, so disposing it releases that provider.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout: every group box starts hidden, chkSelectServerFromList starts checked, and
    /// all event handlers are attached here, so handlers fire only for changes made after
    /// construction.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new Container();
      SuperToolTip superToolTip1 = new SuperToolTip();
      ToolTipTitleItem toolTipTitleItem1 = new ToolTipTitleItem();
      ToolTipItem toolTipItem1 = new ToolTipItem();
      ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof (CtrlSoporteParaRed));
      this.groupBox_ThisComputer = new GroupBox();
      this.labelControl1 = new LabelControl();
      this.txt_ComputerName = new TextEdit();
      this.btn_ShareFolder = new SimpleButton();
      this.memoEdit__WorkMode_Servidor = new MemoEdit();
      this.labelControl4 = new LabelControl();
      this.groupBox_NetworkComputer = new GroupBox();
      this.labelControl5 = new LabelControl();
      this.btnTestConnection = new SimpleButton();
      this.chkSelectServerFromList = new CheckBox();
      this.pictureEdit_RefreshNetworkComputers = new PictureEdit();
      this.memoEdit_InstallationPathHelp = new MemoEdit();
      this.lbl_InstalledPath = new LabelControl();
      this.memoEdit_InstallationPath = new MemoEdit();
      this.labelControl3 = new LabelControl();
      this.lue_NetworkComputers = new LookUpEdit();
      this.memoEdit_WorkMode_Cliente = new MemoEdit();
      this.txtServerName = new TextEdit();
      this.chk_SetNetwork_WorkMode = new CheckEdit();
      this.groupBox_NetworkMode = new GroupBox();
      this.memoEdit_WorkMode = new MemoEdit();
      this.labelControl2 = new LabelControl();
      this.radioGroup_Workmode = new RadioGroup();
      this.dxErrorProvider = new DXErrorProvider(this.components);
      this.backgroundWorker_NetworkComputers = new BackgroundWorker();
      this.groupBox_ThisComputer.SuspendLayout();
      this.txt_ComputerName.Properties.BeginInit();
      this.memoEdit__WorkMode_Servidor.Properties.BeginInit();
      this.groupBox_NetworkComputer.SuspendLayout();
      this.pictureEdit_RefreshNetworkComputers.Properties.BeginInit();
      this.memoEdit_InstallationPathHelp.Properties.BeginInit();
      this.memoEdit_InstallationPath.Properties.BeginInit();
      this.lue_NetworkComputers.Properties.BeginInit();
      this.memoEdit_WorkMode_Cliente.Properties.BeginInit();
      this.txtServerName.Properties.BeginInit();
      this.chk_SetNetwork_WorkMode.Properties.BeginInit();
      this.groupBox_NetworkMode.SuspendLayout();
      this.memoEdit_WorkMode.Properties.BeginInit();
      this.radioGroup_Workmode.Properties.BeginInit();
      this.dxErrorProvider.BeginInit();
      this.SuspendLayout();
      this.groupBox_ThisComputer.Controls.Add((Control) this.labelControl1);
      this.groupBox_ThisComputer.Controls.Add((Control) this.txt_ComputerName);
      this.groupBox_ThisComputer.Controls.Add((Control) this.btn_ShareFolder);
      this.groupBox_ThisComputer.Controls.Add((Control) this.memoEdit__WorkMode_Servidor);
      this.groupBox_ThisComputer.Controls.Add((Control) this.labelControl4);
      this.groupBox_ThisComputer.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.groupBox_ThisComputer.Location = new Point(552, 167);
      this.groupBox_ThisComputer.Name = "groupBox_ThisComputer";
      this.groupBox_ThisComputer.Size = new Size(433, 178);
      this.groupBox_ThisComputer.TabIndex = 9;
      this.groupBox_ThisComputer.TabStop = false;
      this.groupBox_ThisComputer.Text = "SERVIDOR";
      this.groupBox_ThisComputer.Visible = false;
      this.labelControl1.Location = new Point(11, 100);
      this.labelControl1.Name = "labelControl1";
      this.labelControl1.Size = new Size(0, 13);
      this.labelControl1.TabIndex = 7;
      this.txt_ComputerName.Location = new Point(175, 15);
      this.txt_ComputerName.Name = "txt_ComputerName";
      this.txt_ComputerName.Properties.Appearance.BackColor = Color.WhiteSmoke;
      this.txt_ComputerName.Properties.Appearance.Options.UseBackColor = true;
      this.txt_ComputerName.Properties.ReadOnly = true;
      this.txt_ComputerName.Size = new Size(209, 20);
      this.txt_ComputerName.TabIndex = 6;
      this.btn_ShareFolder.Appearance.Options.UseTextOptions = true;
      this.btn_ShareFolder.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
      this.btn_ShareFolder.Image = (Image) Resources.Open_24x24;
      this.btn_ShareFolder.Location = new Point(128, 129);
      this.btn_ShareFolder.Name = "btn_ShareFolder";
      this.btn_ShareFolder.Size = new Size(125, 33);
      this.btn_ShareFolder.TabIndex = 5;
      this.btn_ShareFolder.Text = "Compartir Directorio";
      this.btn_ShareFolder.Click += new EventHandler(this.BtnShareFolderClick);
      this.memoEdit__WorkMode_Servidor.EditValue = "Este el nombre del SERVIDOR al cual deberán conectarse las computadoras CLIENTE.";
      this.memoEdit__WorkMode_Servidor.Location = new Point(6, 42);
      this.memoEdit__WorkMode_Servidor.Name = "memoEdit__WorkMode_Servidor";
      this.memoEdit__WorkMode_Servidor.Properties.Appearance.BackColor = Color.OldLace;
      this.memoEdit__WorkMode_Servidor.Properties.Appearance.ForeColor = Color.FromArgb(64, 64, 64);
      this.memoEdit__WorkMode_Servidor.Properties.Appearance.Options.UseBackColor = true;
      this.memoEdit__WorkMode_Servidor.Properties.Appearance.Options.UseForeColor = true;
      this.memoEdit__WorkMode_Servidor.Properties.ReadOnly = true;
      this.memoEdit__WorkMode_Servidor.Size = new Size(378, 34);
      this.memoEdit__WorkMode_Servidor.TabIndex = 4;
      this.labelControl4.Location = new Point(11, 18);
      this.labelControl4.Name = "labelControl4";
      this.labelControl4.Size = new Size(159, 13);
      this.labelControl4.TabIndex = 0;
      this.labelControl4.Text = "2. Nombre de esta computadora:";
      this.groupBox_NetworkComputer.Controls.Add((Control) this.labelControl5);
      this.groupBox_NetworkComputer.Controls.Add((Control) this.btnTestConnection);
      this.groupBox_NetworkComputer.Controls.Add((Control) this.chkSelectServerFromList);
      this.groupBox_NetworkComputer.Controls.Add((Control) this.pictureEdit_RefreshNetworkComputers);
      this.groupBox_NetworkComputer.Controls.Add((Control) this.memoEdit_InstallationPathHelp);
      this.groupBox_NetworkComputer.Controls.Add((Control) this.lbl_InstalledPath);
      this.groupBox_NetworkComputer.Controls.Add((Control) this.memoEdit_InstallationPath);
      this.groupBox_NetworkComputer.Controls.Add((Control) this.labelControl3);
      this.groupBox_NetworkComputer.Controls.Add((Control) this.lue_NetworkComputers);
      this.groupBox_NetworkComputer.Controls.Add((Control) this.memoEdit_WorkMode_Cliente);
      this.groupBox_NetworkComputer.Controls.Add((Control) this.txtServerName);
      this.groupBox_NetworkComputer.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.groupBox_NetworkComputer.Location = new Point(15, 167);
      this.groupBox_NetworkComputer.Name = "groupBox_NetworkComputer";
      this.groupBox_NetworkComputer.Size = new Size(433, 344);
      this.groupBox_NetworkComputer.TabIndex = 8;
      this.groupBox_NetworkComputer.TabStop = false;
      this.groupBox_NetworkComputer.Text = "CLIENTE";
      this.groupBox_NetworkComputer.Visible = false;
      this.labelControl5.Location = new Point(9, 282);
      this.labelControl5.Name = "labelControl5";
      this.labelControl5.Size = new Size(347, 13);
      this.labelControl5.TabIndex = 11;
      this.labelControl5.Text = "4. Presione el siguiente botón para comprobar la conexión al SERVIDOR:";
      this.btnTestConnection.Appearance.Options.UseTextOptions = true;
      this.btnTestConnection.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
      this.btnTestConnection.Image = (Image) Resources.network;
      this.btnTestConnection.Location = new Point(154, 301);
      this.btnTestConnection.Name = "btnTestConnection";
      this.btnTestConnection.Size = new Size(125, 33);
      this.btnTestConnection.TabIndex = 8;
      this.btnTestConnection.Text = "Comprobar Conexión";
      this.btnTestConnection.Click += new EventHandler(this.btnTestConnection_Click);
      this.chkSelectServerFromList.AutoSize = true;
      this.chkSelectServerFromList.Checked = true;
      this.chkSelectServerFromList.CheckState = CheckState.Checked;
      this.chkSelectServerFromList.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.chkSelectServerFromList.Location = new Point(25, 44);
      this.chkSelectServerFromList.Name = "chkSelectServerFromList";
      this.chkSelectServerFromList.Size = new Size(267, 17);
      this.chkSelectServerFromList.TabIndex = 10;
      this.chkSelectServerFromList.Text = "Seleccionar el nombre del SERVIDOR de una lista.";
      this.chkSelectServerFromList.UseVisualStyleBackColor = true;
      this.chkSelectServerFromList.CheckedChanged += new EventHandler(this.chkSelectServerFromList_CheckedChanged);
      this.pictureEdit_RefreshNetworkComputers.EditValue = Resources.Refresh_16x16;
      this.pictureEdit_RefreshNetworkComputers.Location = new Point(304, 66);
      this.pictureEdit_RefreshNetworkComputers.Name = "pictureEdit_RefreshNetworkComputers";
      this.pictureEdit_RefreshNetworkComputers.Properties.Appearance.BackColor = Color.Transparent;
      this.pictureEdit_RefreshNetworkComputers.Properties.Appearance.Options.UseBackColor = true;
      this.pictureEdit_RefreshNetworkComputers.Properties.BorderStyle = BorderStyles.NoBorder;
      this.pictureEdit_RefreshNetworkComputers.Size = new Size(22, 22);
      toolTipTitleItem1.Text = "Actualizar la lista de servidor";
      toolTipItem1.LeftIndent = 6;
      toolTipItem1.Text = "Presione este botón para actualizar la lista de servidores en su red local.";
      superToolTip1.Items.Add((BaseToolTipItem) toolTipTitleItem1);
      superToolTip1.Items.Add((BaseToolTipItem) toolTipItem1);
      this.pictureEdit_RefreshNetworkComputers.SuperTip = superToolTip1;
      this.pictureEdit_RefreshNetworkComputers.TabIndex = 9;
      this.pictureEdit_RefreshNetworkComputers.Click += new EventHandler(this.PictureEditRefreshNetworkComputersClick);
      this.memoEdit_InstallationPathHelp.Location = new Point(6, 227);
      this.memoEdit_InstallationPathHelp.Name = "memoEdit_InstallationPathHelp";
      this.memoEdit_InstallationPathHelp.Properties.Appearance.BackColor = Color.OldLace;
      this.memoEdit_InstallationPathHelp.Properties.Appearance.ForeColor = Color.FromArgb(64, 64, 64);
      this.memoEdit_InstallationPathHelp.Properties.Appearance.Options.UseBackColor = true;
      this.memoEdit_InstallationPathHelp.Properties.Appearance.Options.UseForeColor = true;
      this.memoEdit_InstallationPathHelp.Properties.ReadOnly = true;
      this.memoEdit_InstallationPathHelp.Size = new Size(421, 45);
      this.memoEdit_InstallationPathHelp.TabIndex = 7;
      this.memoEdit_InstallationPathHelp.Visible = false;
      this.lbl_InstalledPath.Location = new Point(9, 160);
      this.lbl_InstalledPath.Name = "lbl_InstalledPath";
      this.lbl_InstalledPath.Size = new Size(0, 13);
      this.lbl_InstalledPath.TabIndex = 8;
      this.lbl_InstalledPath.Visible = false;
      this.memoEdit_InstallationPath.Location = new Point(6, 179);
      this.memoEdit_InstallationPath.Name = "memoEdit_InstallationPath";
      this.memoEdit_InstallationPath.Properties.MaxLength = 250;
      this.memoEdit_InstallationPath.Size = new Size(421, 45);
      this.memoEdit_InstallationPath.TabIndex = 6;
      this.memoEdit_InstallationPath.Visible = false;
      this.labelControl3.Location = new Point(9, 19);
      this.labelControl3.Name = "labelControl3";
      this.labelControl3.Size = new Size(308, 13);
      this.labelControl3.TabIndex = 5;
      this.labelControl3.Text = "2. Seleccione el nombre del SERVIDOR al que desea conectarse:";
      this.lue_NetworkComputers.Location = new Point(25, 67);
      this.lue_NetworkComputers.Name = "lue_NetworkComputers";
      this.lue_NetworkComputers.Properties.Appearance.BackColor = Color.LavenderBlush;
      this.lue_NetworkComputers.Properties.Appearance.Options.UseBackColor = true;
      this.lue_NetworkComputers.Properties.Buttons.AddRange(new EditorButton[1]
      {
        new EditorButton(ButtonPredefines.Combo)
      });
      this.lue_NetworkComputers.Properties.NullText = "Cargando lista de computadoras en su red...";
      this.lue_NetworkComputers.Properties.ShowFooter = false;
      this.lue_NetworkComputers.Properties.ShowHeader = false;
      this.lue_NetworkComputers.Properties.TextEditStyle = TextEditStyles.Standard;
      this.lue_NetworkComputers.Size = new Size(278, 20);
      this.lue_NetworkComputers.TabIndex = 4;
      this.memoEdit_WorkMode_Cliente.EditValue = componentResourceManager.GetString("memoEdit_WorkMode_Cliente.EditValue");
      this.memoEdit_WorkMode_Cliente.Location = new Point(6, 100);
      this.memoEdit_WorkMode_Cliente.Name = "memoEdit_WorkMode_Cliente";
      this.memoEdit_WorkMode_Cliente.Properties.Appearance.BackColor = Color.OldLace;
      this.memoEdit_WorkMode_Cliente.Properties.Appearance.ForeColor = Color.FromArgb(64, 64, 64);
      this.memoEdit_WorkMode_Cliente.Properties.Appearance.Options.UseBackColor = true;
      this.memoEdit_WorkMode_Cliente.Properties.Appearance.Options.UseForeColor = true;
      this.memoEdit_WorkMode_Cliente.Properties.ReadOnly = true;
      this.memoEdit_WorkMode_Cliente.Size = new Size(421, 45);
      this.memoEdit_WorkMode_Cliente.TabIndex = 3;
      this.txtServerName.Location = new Point(25, 67);
      this.txtServerName.Name = "txtServerName";
      this.txtServerName.Properties.Appearance.BackColor = Color.White;
      this.txtServerName.Properties.Appearance.Options.UseBackColor = true;
      this.txtServerName.Size = new Size(301, 20);
      this.txtServerName.TabIndex = 8;
      this.txtServerName.Visible = false;
      this.chk_SetNetwork_WorkMode.Location = new Point(13, 16);
      this.chk_SetNetwork_WorkMode.Name = "chk_SetNetwork_WorkMode";
      this.chk_SetNetwork_WorkMode.Size = new Size(245, 18);
      this.chk_SetNetwork_WorkMode.TabIndex = 7;
      this.chk_SetNetwork_WorkMode.CheckedChanged += new EventHandler(this.ChkSetNetworkWorkModeCheckedChanged);
      this.groupBox_NetworkMode.Controls.Add((Control) this.memoEdit_WorkMode);
      this.groupBox_NetworkMode.Controls.Add((Control) this.labelControl2);
      this.groupBox_NetworkMode.Controls.Add((Control) this.radioGroup_Workmode);
      this.groupBox_NetworkMode.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.groupBox_NetworkMode.Location = new Point(15, 44);
      this.groupBox_NetworkMode.Name = "groupBox_NetworkMode";
      this.groupBox_NetworkMode.Size = new Size(433, 117);
      this.groupBox_NetworkMode.TabIndex = 6;
      this.groupBox_NetworkMode.TabStop = false;
      this.groupBox_NetworkMode.Text = "Modo de Trabajo";
      this.groupBox_NetworkMode.Visible = false;
      this.memoEdit_WorkMode.Location = new Point(6, 73);
      this.memoEdit_WorkMode.Name = "memoEdit_WorkMode";
      this.memoEdit_WorkMode.Properties.Appearance.BackColor = Color.OldLace;
      this.memoEdit_WorkMode.Properties.Appearance.ForeColor = Color.FromArgb(64, 64, 64);
      this.memoEdit_WorkMode.Properties.Appearance.Options.UseBackColor = true;
      this.memoEdit_WorkMode.Properties.Appearance.Options.UseForeColor = true;
      this.memoEdit_WorkMode.Properties.ReadOnly = true;
      this.memoEdit_WorkMode.Size = new Size(421, 38);
      this.memoEdit_WorkMode.TabIndex = 2;
      this.labelControl2.Location = new Point(9, 19);
      this.labelControl2.Name = "labelControl2";
      this.labelControl2.Size = new Size(0, 13);
      this.labelControl2.TabIndex = 1;
      this.radioGroup_Workmode.Location = new Point(6, 40);
      this.radioGroup_Workmode.Name = "radioGroup_Workmode";
      this.radioGroup_Workmode.Properties.Items.AddRange(new RadioGroupItem[2]
      {
        new RadioGroupItem("Servidor", "SERVIDOR"),
        new RadioGroupItem("Cliente", "CLIENTE")
      });
      this.radioGroup_Workmode.Size = new Size(421, 29);
      this.radioGroup_Workmode.TabIndex = 0;
      this.radioGroup_Workmode.SelectedIndexChanged += new EventHandler(this.RadioGroupWorkmodeSelectedIndexChanged);
      this.radioGroup_Workmode.Click += new EventHandler(this.RadioGroupWorkmodeClick);
      this.dxErrorProvider.ContainerControl = this;
      this.backgroundWorker_NetworkComputers.DoWork += new DoWorkEventHandler(this.BackgroundWorkerNetworkComputersDoWork);
      this.backgroundWorker_NetworkComputers.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.BackgroundWorkerNetworkComputersRunWorkerCompleted);
      this.AutoScaleDimensions = new SizeF(6f, 13f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Controls.Add((Control) this.groupBox_ThisComputer);
      this.Controls.Add((Control) this.groupBox_NetworkComputer);
      this.Controls.Add((Control) this.chk_SetNetwork_WorkMode);
      this.Controls.Add((Control) this.groupBox_NetworkMode);
      this.Name = "CtrlSoporteParaRed";
      this.Size = new Size(838, 527);
      this.groupBox_ThisComputer.ResumeLayout(false);
      this.groupBox_ThisComputer.PerformLayout();
      this.txt_ComputerName.Properties.EndInit();
      this.memoEdit__WorkMode_Servidor.Properties.EndInit();
      this.groupBox_NetworkComputer.ResumeLayout(false);
      this.groupBox_NetworkComputer.PerformLayout();
      this.pictureEdit_RefreshNetworkComputers.Properties.EndInit();
      this.memoEdit_InstallationPathHelp.Properties.EndInit();
      this.memoEdit_InstallationPath.Properties.EndInit();
      this.lue_NetworkComputers.Properties.EndInit();
      this.memoEdit_WorkMode_Cliente.Properties.EndInit();
      this.txtServerName.Properties.EndInit();
      this.chk_SetNetwork_WorkMode.Properties.EndInit();
      this.groupBox_NetworkMode.ResumeLayout(false);
      this.groupBox_NetworkMode.PerformLayout();
      this.memoEdit_WorkMode.Properties.EndInit();
      this.radioGroup_Workmode.Properties.EndInit();
      this.dxErrorProvider.EndInit();
      this.ResumeLayout(false);
    }
  }
}
