namespace RENTENOR.Manager
{
  partial class FrmConfiguracion
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Soporte para Red");
      System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Médicos");
      System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Vademecum");
      System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Agenda");
      System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Respaldos");
      System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("General");
      System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Administración");
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmConfiguracion));
      this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
      this.xtraTabControl_Configuracion = new DevExpress.XtraTab.XtraTabControl();
      this.xtraTabPage_Agenda = new DevExpress.XtraTab.XtraTabPage();
      this.ctrlAgenda1 = new RENTENOR.Manager.Controls.CtrlAgenda();
      this.xtraTabPage_SoporteRed = new DevExpress.XtraTab.XtraTabPage();
      this.ctrlSoporteParaRed1 = new RENTENOR.Manager.Controls.CtrlSoporteParaRed();
      this.xtraTabPage_Usuarios = new DevExpress.XtraTab.XtraTabPage();
      this.ctrlUsuarios1 = new RENTENOR.Manager.Controls.CtrlUsuarios();
      this.xtraTabPage_Auditoria = new DevExpress.XtraTab.XtraTabPage();
      this.xtraTabPage_Vademecum = new DevExpress.XtraTab.XtraTabPage();
      this.ctrlVademecum1 = new RENTENOR.Manager.Controls.CtrlVademecum();
      this.xtraTabPage_Respaldos = new DevExpress.XtraTab.XtraTabPage();
      this.ctrl_Respaldos1 = new RENTENOR.Manager.Controls.CtrlRespaldos();
      this.xtraTabPage_General = new DevExpress.XtraTab.XtraTabPage();
      this.ctrlGeneralInfo1 = new RENTENOR.Manager.Controls.CtrlGeneralInfo();
      this.xtraTabPage_Administracion = new DevExpress.XtraTab.XtraTabPage();
      this.ctrl_Administracion1 = new RENTENOR.Manager.Controls.CtrlAdministracion();
      this.treeView_Configuracion = new System.Windows.Forms.TreeView();
      this.groupControl_Acciones = new DevExpress.XtraEditors.GroupControl();
      this.btn_Salir = new DevExpress.XtraEditors.SimpleButton();
      this.btn_Save = new DevExpress.XtraEditors.SimpleButton();
      this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
      this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
      this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
      this.dxErrorProvider_Configuracion = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
      this.folderBrowserDialog_InstallationPath = new System.Windows.Forms.FolderBrowserDialog();
      this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
      this.layoutControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Configuracion)).BeginInit();
      this.xtraTabControl_Configuracion.SuspendLayout();
      this.xtraTabPage_Agenda.SuspendLayout();
      this.xtraTabPage_SoporteRed.SuspendLayout();
      this.xtraTabPage_Usuarios.SuspendLayout();
      this.xtraTabPage_Vademecum.SuspendLayout();
      this.xtraTabPage_Respaldos.SuspendLayout();
      this.xtraTabPage_General.SuspendLayout();
      this.xtraTabPage_Administracion.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl_Acciones)).BeginInit();
      this.groupControl_Acciones.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider_Configuracion)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
      this.SuspendLayout();
      // 
      // layoutControl1
      // 
      this.layoutControl1.Controls.Add(this.xtraTabControl_Configuracion);
      this.layoutControl1.Controls.Add(this.treeView_Configuracion);
      this.layoutControl1.Controls.Add(this.groupControl_Acciones);
      this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl1.Location = new System.Drawing.Point(0, 0);
      this.layoutControl1.Name = "layoutControl1";
      this.layoutControl1.Root = this.layoutControlGroup1;
      this.layoutControl1.Size = new System.Drawing.Size(989, 571);
      this.layoutControl1.TabIndex = 0;
      this.layoutControl1.Text = "layoutControl1";
      // 
      // xtraTabControl_Configuracion
      // 
      this.xtraTabControl_Configuracion.Location = new System.Drawing.Point(177, 12);
      this.xtraTabControl_Configuracion.Name = "xtraTabControl_Configuracion";
      this.xtraTabControl_Configuracion.SelectedTabPage = this.xtraTabPage_Agenda;
      this.xtraTabControl_Configuracion.Size = new System.Drawing.Size(683, 547);
      this.xtraTabControl_Configuracion.TabIndex = 5;
      this.xtraTabControl_Configuracion.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_SoporteRed,
            this.xtraTabPage_Usuarios,
            this.xtraTabPage_Auditoria,
            this.xtraTabPage_Vademecum,
            this.xtraTabPage_Agenda,
            this.xtraTabPage_Respaldos,
            this.xtraTabPage_General,
            this.xtraTabPage_Administracion});
      // 
      // xtraTabPage_Agenda
      // 
      this.xtraTabPage_Agenda.Controls.Add(this.ctrlAgenda1);
      this.xtraTabPage_Agenda.Name = "xtraTabPage_Agenda";
      this.xtraTabPage_Agenda.Size = new System.Drawing.Size(676, 518);
      this.xtraTabPage_Agenda.Text = "Agenda";
      // 
      // ctrlAgenda1
      // 
      this.ctrlAgenda1.AutoSize = true;
      this.ctrlAgenda1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ctrlAgenda1.Location = new System.Drawing.Point(0, 0);
      this.ctrlAgenda1.Name = "ctrlAgenda1";
      this.ctrlAgenda1.Size = new System.Drawing.Size(676, 518);
      this.ctrlAgenda1.TabIndex = 0;
      // 
      // xtraTabPage_SoporteRed
      // 
      this.xtraTabPage_SoporteRed.Controls.Add(this.ctrlSoporteParaRed1);
      this.xtraTabPage_SoporteRed.Name = "xtraTabPage_SoporteRed";
      this.xtraTabPage_SoporteRed.Size = new System.Drawing.Size(676, 518);
      this.xtraTabPage_SoporteRed.Text = "Soporte para Red";
      // 
      // ctrlSoporteParaRed1
      // 
      this.ctrlSoporteParaRed1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ctrlSoporteParaRed1.Location = new System.Drawing.Point(0, 0);
      this.ctrlSoporteParaRed1.Name = "ctrlSoporteParaRed1";
      this.ctrlSoporteParaRed1.Size = new System.Drawing.Size(676, 518);
      this.ctrlSoporteParaRed1.TabIndex = 0;
      // 
      // xtraTabPage_Usuarios
      // 
      this.xtraTabPage_Usuarios.Controls.Add(this.ctrlUsuarios1);
      this.xtraTabPage_Usuarios.Name = "xtraTabPage_Usuarios";
      this.xtraTabPage_Usuarios.Size = new System.Drawing.Size(676, 518);
      this.xtraTabPage_Usuarios.Text = "Médicos";
      // 
      // ctrlUsuarios1
      // 
      this.ctrlUsuarios1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ctrlUsuarios1.Location = new System.Drawing.Point(0, 0);
      this.ctrlUsuarios1.Name = "ctrlUsuarios1";
      this.ctrlUsuarios1.Size = new System.Drawing.Size(676, 518);
      this.ctrlUsuarios1.TabIndex = 0;
      // 
      // xtraTabPage_Auditoria
      // 
      this.xtraTabPage_Auditoria.Name = "xtraTabPage_Auditoria";
      this.xtraTabPage_Auditoria.PageVisible = false;
      this.xtraTabPage_Auditoria.Size = new System.Drawing.Size(676, 518);
      this.xtraTabPage_Auditoria.Text = "Auditoria";
      // 
      // xtraTabPage_Vademecum
      // 
      this.xtraTabPage_Vademecum.Controls.Add(this.ctrlVademecum1);
      this.xtraTabPage_Vademecum.Name = "xtraTabPage_Vademecum";
      this.xtraTabPage_Vademecum.Size = new System.Drawing.Size(676, 518);
      this.xtraTabPage_Vademecum.Text = "Vademecum";
      // 
      // ctrlVademecum1
      // 
      this.ctrlVademecum1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ctrlVademecum1.Location = new System.Drawing.Point(0, 0);
      this.ctrlVademecum1.Name = "ctrlVademecum1";
      this.ctrlVademecum1.Size = new System.Drawing.Size(676, 518);
      this.ctrlVademecum1.TabIndex = 0;
      // 
      // xtraTabPage_Respaldos
      // 
      this.xtraTabPage_Respaldos.Controls.Add(this.ctrl_Respaldos1);
      this.xtraTabPage_Respaldos.Name = "xtraTabPage_Respaldos";
      this.xtraTabPage_Respaldos.Size = new System.Drawing.Size(676, 518);
      this.xtraTabPage_Respaldos.Text = "Respaldos";
      // 
      // ctrl_Respaldos1
      // 
      this.ctrl_Respaldos1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ctrl_Respaldos1.Location = new System.Drawing.Point(0, 0);
      this.ctrl_Respaldos1.Name = "ctrl_Respaldos1";
      this.ctrl_Respaldos1.Size = new System.Drawing.Size(676, 518);
      this.ctrl_Respaldos1.TabIndex = 0;
      // 
      // xtraTabPage_General
      // 
      this.xtraTabPage_General.Controls.Add(this.ctrlGeneralInfo1);
      this.xtraTabPage_General.Name = "xtraTabPage_General";
      this.xtraTabPage_General.Size = new System.Drawing.Size(676, 518);
      this.xtraTabPage_General.Text = "General";
      // 
      // ctrlGeneralInfo1
      // 
      this.ctrlGeneralInfo1.AutoSize = true;
      this.ctrlGeneralInfo1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ctrlGeneralInfo1.Location = new System.Drawing.Point(0, 0);
      this.ctrlGeneralInfo1.Name = "ctrlGeneralInfo1";
      this.ctrlGeneralInfo1.Size = new System.Drawing.Size(676, 518);
      this.ctrlGeneralInfo1.TabIndex = 0;
      // 
      // xtraTabPage_Administracion
      // 
      this.xtraTabPage_Administracion.Controls.Add(this.ctrl_Administracion1);
      this.xtraTabPage_Administracion.Name = "xtraTabPage_Administracion";
      this.xtraTabPage_Administracion.Size = new System.Drawing.Size(676, 518);
      this.xtraTabPage_Administracion.Text = "Administración";
      // 
      // ctrl_Administracion1
      // 
      this.ctrl_Administracion1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ctrl_Administracion1.Location = new System.Drawing.Point(0, 0);
      this.ctrl_Administracion1.Name = "ctrl_Administracion1";
      this.ctrl_Administracion1.Size = new System.Drawing.Size(676, 518);
      this.ctrl_Administracion1.TabIndex = 0;
      // 
      // treeView_Configuracion
      // 
      this.treeView_Configuracion.Location = new System.Drawing.Point(12, 12);
      this.treeView_Configuracion.Name = "treeView_Configuracion";
      treeNode1.Name = "node_SoporteRed";
      treeNode1.Text = "Soporte para Red";
      treeNode2.Name = "node_Usuarios";
      treeNode2.Text = "Médicos";
      treeNode3.Name = "node_Vademecum";
      treeNode3.Text = "Vademecum";
      treeNode4.Name = "node_Agenda";
      treeNode4.Text = "Agenda";
      treeNode5.Name = "node_Respaldos";
      treeNode5.Text = "Respaldos";
      treeNode6.Name = "node_General";
      treeNode6.Text = "General";
      treeNode7.Name = "node_Administracion";
      treeNode7.Text = "Administración";
      this.treeView_Configuracion.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7});
      this.treeView_Configuracion.Size = new System.Drawing.Size(151, 547);
      this.treeView_Configuracion.TabIndex = 4;
      this.treeView_Configuracion.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeViewConfiguracionAfterSelect);
      // 
      // groupControl_Acciones
      // 
      this.groupControl_Acciones.Controls.Add(this.btn_Salir);
      this.groupControl_Acciones.Controls.Add(this.btn_Save);
      this.groupControl_Acciones.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupControl_Acciones.Location = new System.Drawing.Point(864, 12);
      this.groupControl_Acciones.Name = "groupControl_Acciones";
      this.groupControl_Acciones.Size = new System.Drawing.Size(113, 547);
      this.groupControl_Acciones.TabIndex = 5;
      this.groupControl_Acciones.Text = "ACCIONES";
      // 
      // btn_Salir
      // 
      this.btn_Salir.Image = global::RENTENOR.Manager.Properties.Resources.Apps_session_logout;
      this.btn_Salir.Location = new System.Drawing.Point(4, 75);
      this.btn_Salir.Name = "btn_Salir";
      this.btn_Salir.Size = new System.Drawing.Size(105, 45);
      this.btn_Salir.TabIndex = 7;
      this.btn_Salir.Text = "Salir";
      this.btn_Salir.Click += new System.EventHandler(this.BtnSalirClick);
      // 
      // btn_Save
      // 
      this.btn_Save.Image = global::RENTENOR.Manager.Properties.Resources.Save_24x24;
      this.btn_Save.Location = new System.Drawing.Point(4, 24);
      this.btn_Save.Name = "btn_Save";
      this.btn_Save.Size = new System.Drawing.Size(105, 45);
      this.btn_Save.TabIndex = 6;
      this.btn_Save.Text = "Guardar";
      this.btn_Save.Click += new System.EventHandler(this.BtnSaveClick);
      // 
      // layoutControlGroup1
      // 
      this.layoutControlGroup1.CustomizationFormText = "Root";
      this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.layoutControlGroup1.GroupBordersVisible = false;
      this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.emptySpaceItem1,
            this.layoutControlItem4});
      this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
      this.layoutControlGroup1.Name = "Root";
      this.layoutControlGroup1.Size = new System.Drawing.Size(989, 571);
      this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.layoutControlGroup1.Text = "Root";
      this.layoutControlGroup1.TextVisible = false;
      // 
      // layoutControlItem1
      // 
      this.layoutControlItem1.Control = this.treeView_Configuracion;
      this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
      this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItem1.Name = "layoutControlItem1";
      this.layoutControlItem1.Size = new System.Drawing.Size(155, 551);
      this.layoutControlItem1.Text = "layoutControlItem1";
      this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem1.TextToControlDistance = 0;
      this.layoutControlItem1.TextVisible = false;
      // 
      // layoutControlItem2
      // 
      this.layoutControlItem2.Control = this.xtraTabControl_Configuracion;
      this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
      this.layoutControlItem2.Location = new System.Drawing.Point(165, 0);
      this.layoutControlItem2.Name = "layoutControlItem2";
      this.layoutControlItem2.Size = new System.Drawing.Size(687, 551);
      this.layoutControlItem2.Text = "layoutControlItem2";
      this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem2.TextToControlDistance = 0;
      this.layoutControlItem2.TextVisible = false;
      // 
      // emptySpaceItem1
      // 
      this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
      this.emptySpaceItem1.Location = new System.Drawing.Point(155, 0);
      this.emptySpaceItem1.MaxSize = new System.Drawing.Size(10, 407);
      this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 407);
      this.emptySpaceItem1.Name = "emptySpaceItem1";
      this.emptySpaceItem1.Size = new System.Drawing.Size(10, 551);
      this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.emptySpaceItem1.Text = "emptySpaceItem1";
      this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
      // 
      // layoutControlItem4
      // 
      this.layoutControlItem4.Control = this.groupControl_Acciones;
      this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
      this.layoutControlItem4.Location = new System.Drawing.Point(852, 0);
      this.layoutControlItem4.MaxSize = new System.Drawing.Size(117, 0);
      this.layoutControlItem4.MinSize = new System.Drawing.Size(117, 24);
      this.layoutControlItem4.Name = "layoutControlItem4";
      this.layoutControlItem4.Size = new System.Drawing.Size(117, 551);
      this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem4.Text = "layoutControlItem4";
      this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem4.TextToControlDistance = 0;
      this.layoutControlItem4.TextVisible = false;
      // 
      // xtraTabPage1
      // 
      this.xtraTabPage1.Name = "xtraTabPage1";
      this.xtraTabPage1.Size = new System.Drawing.Size(642, 436);
      this.xtraTabPage1.Text = "xtraTabPage1";
      // 
      // layoutControlItem11
      // 
      this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
      this.layoutControlItem11.Location = new System.Drawing.Point(276, 0);
      this.layoutControlItem11.Name = "layoutControlItem11";
      this.layoutControlItem11.Size = new System.Drawing.Size(1, 26);
      this.layoutControlItem11.Text = "layoutControlItem11";
      this.layoutControlItem11.TextSize = new System.Drawing.Size(50, 20);
      this.layoutControlItem11.TextToControlDistance = 5;
      // 
      // dxErrorProvider_Configuracion
      // 
      this.dxErrorProvider_Configuracion.ContainerControl = this;
      // 
      // gridView1
      // 
      this.gridView1.Name = "gridView1";
      // 
      // gridView2
      // 
      this.gridView2.Name = "gridView2";
      // 
      // FrmConfiguracion
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(989, 571);
      this.Controls.Add(this.layoutControl1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.Name = "FrmConfiguracion";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmConfiguracion_FormClosing);
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
      this.layoutControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_Configuracion)).EndInit();
      this.xtraTabControl_Configuracion.ResumeLayout(false);
      this.xtraTabPage_Agenda.ResumeLayout(false);
      this.xtraTabPage_Agenda.PerformLayout();
      this.xtraTabPage_SoporteRed.ResumeLayout(false);
      this.xtraTabPage_Usuarios.ResumeLayout(false);
      this.xtraTabPage_Vademecum.ResumeLayout(false);
      this.xtraTabPage_Respaldos.ResumeLayout(false);
      this.xtraTabPage_General.ResumeLayout(false);
      this.xtraTabPage_General.PerformLayout();
      this.xtraTabPage_Administracion.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.groupControl_Acciones)).EndInit();
      this.groupControl_Acciones.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider_Configuracion)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    private DevExpress.XtraLayout.LayoutControl layoutControl1;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraTab.XtraTabControl xtraTabControl_Configuracion;
    private System.Windows.Forms.TreeView treeView_Configuracion;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel_Configuracion;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage_Auditoria;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage_Vademecum;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage_Agenda;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
    private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider_Configuracion;
    private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog_InstallationPath;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage_General;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage_Respaldos;
    private RENTENOR.Manager.Controls.CtrlRespaldos ctrl_Respaldos1;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage_Administracion;
    private RENTENOR.Manager.Controls.CtrlAdministracion ctrl_Administracion1;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage_SoporteRed;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage_Usuarios;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
    private RENTENOR.Manager.Controls.CtrlSoporteParaRed ctrlSoporteParaRed1;
    private RENTENOR.Manager.Controls.CtrlUsuarios ctrlUsuarios1;
    private RENTENOR.Manager.Controls.CtrlVademecum ctrlVademecum1;
    private RENTENOR.Manager.Controls.CtrlGeneralInfo ctrlGeneralInfo1;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
    private RENTENOR.Manager.Controls.CtrlImportPacientes ctrlImportPacientes1;
    private RENTENOR.Manager.Controls.CtrlImportPacientes ctrlImportPacientes2;
    private RENTENOR.Manager.Controls.CtrlAgenda ctrlAgenda1;
    private DevExpress.XtraEditors.GroupControl groupControl_Acciones;
    private DevExpress.XtraEditors.SimpleButton btn_Salir;
    private DevExpress.XtraEditors.SimpleButton btn_Save;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
  }
}
