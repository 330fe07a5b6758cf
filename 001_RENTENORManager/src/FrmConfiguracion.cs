/*
 * Drives the settings window. The constructor sets the title and loads each tab's control. In safe
 * mode only the network and general controls are loaded, and then the other sections' tree nodes
 * and tab pages are removed. Picking a tree node switches the tab page by the node's text. Saving
 * asks the network, general and scheduling controls to save in that order and reloads the doctor
 * and drug lists on success. Leaving by button or by closing the form may offer one more save,
 * then ends the whole application.
 */
using System;
using System.Windows.Forms;
using RENTENOR.Core;
using RENTENOR.Core.Services.Branding;
using RENTENOR.Manager.Properties;

namespace RENTENOR.Manager
{
  public partial class FrmConfiguracion : Form
  {
    /// <summary>
    /// Starts true and is only ever assigned the result of SaveChanges, so the exit prompt appears
    /// only after a save that returned false.
    /// </summary>
    private bool _changesSaved = true;

    //--------------------------------------------------------------------------
    //--------------------------------------------------------------------------
    public FrmConfiguracion(bool startInSafeMode)
    {
      InitializeComponent();

      // The product name comes from the branding service, so the title follows whatever name that
      // service reports.
      Text = string.Format("Configuración de {0}", StealthBrandingService.ProductName);

      this.LoadTabs(startInSafeMode);
    }

    //--------------------------------------------------------------------------
    //--------------------------------------------------------------------------
    public void LoadTabs(bool startInSafeMode)
    {
      if (startInSafeMode)
      {
        // Safe mode passes true as resetForm to the network control; the normal path passes false.
        LoadSoporteParaRedTab(true);
        LoadGeneralTab();
      }
      else
      {
        LoadSoporteParaRedTab(false);
        LoadUsuariosTab();
        LoadVademecumTab();
        LoadRespaldosTab();
        LoadGeneralTab();
        LoadAgendaTab();
      }

      // Runs after the controls are loaded, so the removed pages have already been loaded in the
      // normal path and are never loaded in safe mode.
      this.ConfigureTabs(startInSafeMode);
    }

    //--------------------------------------------------------------------------
    //--------------------------------------------------------------------------
    private void ConfigureTabs(bool startInSafeMode)
    {
      if (!startInSafeMode)
        return;

      this.RemoveTreeNodes();
      this.RemoveTreeNodes();

      // Besides these four removals, the Auditoria page is also out of view in every mode, because
      // the designer sets its PageVisible to false.
      xtraTabControl_Configuracion.TabPages.Remove(xtraTabPage_Usuarios);
      xtraTabControl_Configuracion.TabPages.Remove(xtraTabPage_Vademecum);
      xtraTabControl_Configuracion.TabPages.Remove(xtraTabPage_Respaldos);
      xtraTabControl_Configuracion.TabPages.Remove(xtraTabPage_Administracion);
    }

    //--------------------------------------------------------------------------
    //--------------------------------------------------------------------------
    public void RemoveTreeNodes()
    {
      for (int i = treeView_Configuracion.Nodes.Count - 1; i >= 0; i--)
      {
        TreeNode node = treeView_Configuracion.Nodes[i];
        // Nodes are matched by their designer Name (node_Usuarios and so on), not by the text
        // shown in the tree.
        switch (node.Name)
        {
          case "node_Vademecum":
          case "node_Administracion":
          case "node_Usuarios":
          case "node_Respaldos":
            this.treeView_Configuracion.Nodes.Remove(node);
            break;
        }
      }
    }

    //--------------------------------------------------------------------------
    //--------------------------------------------------------------------------
    private void LoadSoporteParaRedTab(bool resetForm)
    {
      ctrlSoporteParaRed1.LoadControl(resetForm);
    }

    //--------------------------------------------------------------------------
    //--------------------------------------------------------------------------
    private void LoadVademecumTab()
    {
      ctrlVademecum1.LoadControl();
    }

    //--------------------------------------------------------------------------
    //--------------------------------------------------------------------------
    private void LoadUsuariosTab()
    {
      ctrlUsuarios1.LoadControl();
    }

    //--------------------------------------------------------------------------
    //--------------------------------------------------------------------------
    private void LoadGeneralTab()
    {
      ctrlGeneralInfo1.LoadControl();
    }

    //--------------------------------------------------------------------------
    //--------------------------------------------------------------------------
    private void LoadRespaldosTab()
    {
      ctrl_Respaldos1.LoadControl();
    }

    private void LoadAgendaTab()
    {
      ctrlAgenda1.LoadControl();
    }

    //--------------------------------------------------------------------------
    //--------------------------------------------------------------------------
    private bool SaveChanges()
    {
      // The && chain short-circuits: if the network control's save returns false, the general and
      // scheduling controls are not asked to save, and no success message is shown.
      if (ctrlSoporteParaRed1.SaveControl() && ctrlGeneralInfo1.SaveControl() && ctrlAgenda1.SaveControl()) {
        MessageBox.Show("Los cambios han sido guardados exitosamente.", "Mensaje del Sistema", 
          MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

        // Al guardar todos los datos se actualizan las listas!!
        this.LoadUsuariosTab();
        this.LoadVademecumTab();

        return true;
      }

      // No message comes from this form on failure, so any error text has to come from the control
      // whose SaveControl returned false.
      return false;
    }

    //--------------------------------------------------------------------------
    //--------------------------------------------------------------------------
    private void Exit()
    {
      if (!_changesSaved)
      {
        var dialogResult =
          MessageBox.Show("¿Desea guardar sus cambios antes de terminar el programa?", "Mensaje del Sistema",
            MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        // Answering No skips saving and leaves the flag unchanged; either answer still ends the
        // application.
        if (dialogResult == DialogResult.Yes)
          _changesSaved = SaveChanges();
      }

      // Ends the whole application, not just this window, even when the save attempted above
      // returned false.
      Application.Exit();
    }

    //--------------------------------------------------------------------------
    //--------------------------------------------------------------------------
    private void TreeViewConfiguracionAfterSelect(object sender, TreeViewEventArgs e)
    {
      var selectedNode = treeView_Configuracion.SelectedNode;
      var nodeText = selectedNode.Text;

      // Matching is by the node's visible text, so it depends on the exact spelling and accents of
      // the designer's node texts.
      switch (nodeText)
      {
        case "Soporte Para Red":
          xtraTabControl_Configuracion.SelectedTabPage = xtraTabPage_SoporteRed;
          break;
        case "Médicos":
          xtraTabControl_Configuracion.SelectedTabPage = xtraTabPage_Usuarios;
          break;
        case "Auditoria":
          xtraTabControl_Configuracion.SelectedTabPage = xtraTabPage_Auditoria;
          break;
        case "Vademecum":
          xtraTabControl_Configuracion.SelectedTabPage = xtraTabPage_Vademecum;
          break;
        case "Agenda":
          xtraTabControl_Configuracion.SelectedTabPage = xtraTabPage_Agenda;
          break;
        case "Respaldos":
          xtraTabControl_Configuracion.SelectedTabPage = xtraTabPage_Respaldos;
          break;
        case "General":
          xtraTabControl_Configuracion.SelectedTabPage = xtraTabPage_General;
          break;
        case "Administración":
          xtraTabControl_Configuracion.SelectedTabPage = xtraTabPage_Administracion;
          break;
        // Any text not listed above, for example a renamed node, lands on the network tab.
        default:
          xtraTabControl_Configuracion.SelectedTabPage = xtraTabPage_SoporteRed;
          break;
      }
    }

    //--------------------------------------------------------------------------
    //--------------------------------------------------------------------------
    private void BtnSaveClick(object sender, EventArgs e)
    {
      // A failed save sets the flag to false, which makes Exit ask once more before closing.
      _changesSaved = SaveChanges();
    }

    //--------------------------------------------------------------------------
    //--------------------------------------------------------------------------
    private void BtnSalirClick(object sender, EventArgs e)
    {
      Exit();
    }

    //--------------------------------------------------------------------------
    //--------------------------------------------------------------------------
    private void FrmConfiguracion_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Application.Exit, at the end of the exit path, raises FormClosing again: that path has run.
      if (e.CloseReason == CloseReason.ApplicationExitCall)
        return;

      // Closing the window by any means runs the same exit path as the Salir button.
      Exit();
    }
  }
}
