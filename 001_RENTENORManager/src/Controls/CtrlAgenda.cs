/*
 * Agenda settings of the whole installation, kept in TBL_CONFIG_CV through CVConfigurationService:
 * the agenda's time zone (ConfigCvCategoria.AgendaTimeZone, the time zone id) and how many days
 * back the agenda shows past appointments (AgendaCutOffDateInDays). LoadControl reads both;
 * SaveControl writes both and returns false, with the reason on screen, when they can't be saved.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RENTENOR.Core.Entities;
using RENTENOR.Services;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace RENTENOR.Manager.Controls
{
  public class CtrlAgenda : XtraUserControl
  {
    /// <summary>
    /// Valor usado cuando la base de datos no tiene uno guardado.
    /// </summary>
    private const int DiasPorOmision = 30;

    private readonly CVConfigurationService _configuracionService = new CVConfigurationService();

    /// <summary>
    /// En Modo Seguro FrmConfiguracion no carga esta pestaña pero sí llama a SaveControl; sin
    /// cargar no hay nada que guardar.
    /// </summary>
    private bool _cargado;

    private IContainer components;
    private GroupBox groupBox_Agenda;
    private LabelControl labelControl1;
    private LookUpEdit lue_TimeZone;
    private LabelControl labelControl2;
    private SpinEdit spinEdit_CutOffDays;
    private LabelControl labelControl3;

    public CtrlAgenda()
    {
      this.InitializeComponent();
    }

    public void LoadControl()
    {
      this.lue_TimeZone.Properties.Columns.Clear();
      this.lue_TimeZone.Properties.DataSource = TimeZoneInfo.GetSystemTimeZones();
      this.lue_TimeZone.Properties.ValueMember = "Id";
      this.lue_TimeZone.Properties.DisplayMember = "Id";
      this.lue_TimeZone.Properties.Columns.Add(new LookUpColumnInfo("Id", 100, "Zona horaria"));

      var timeZone = this._configuracionService.Get(ConfigCvCategoria.AgendaTimeZone);
      this.lue_TimeZone.EditValue = timeZone == null || string.IsNullOrEmpty(timeZone.Valor)
        ? TimeZoneInfo.Local.Id
        : timeZone.Valor;

      var cutOffDays = this._configuracionService.Get(ConfigCvCategoria.AgendaCutOffDateInDays);
      int days;
      if (cutOffDays == null || !int.TryParse(cutOffDays.Valor, out days))
        days = DiasPorOmision;
      this.spinEdit_CutOffDays.Value = days;
      this._cargado = true;
    }

    public bool SaveControl()
    {
      if (!this._cargado)
        return true;

      try
      {
        if (this.lue_TimeZone.EditValue != null)
          this._configuracionService.Save(ConfigCvCategoria.AgendaTimeZone, this.lue_TimeZone.EditValue.ToString());

        this._configuracionService.Save(ConfigCvCategoria.AgendaCutOffDateInDays, Convert.ToInt32(this.spinEdit_CutOffDays.Value).ToString());
        return true;
      }
      catch (Exception ex)
      {
        MessageBox.Show(string.Format("La configuración de la agenda no pudo ser guardada.\n\n{0}", ex.Message), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        return false;
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new Container();
      this.groupBox_Agenda = new GroupBox();
      this.labelControl1 = new LabelControl();
      this.lue_TimeZone = new LookUpEdit();
      this.labelControl2 = new LabelControl();
      this.spinEdit_CutOffDays = new SpinEdit();
      this.labelControl3 = new LabelControl();
      this.groupBox_Agenda.SuspendLayout();
      this.lue_TimeZone.Properties.BeginInit();
      this.spinEdit_CutOffDays.Properties.BeginInit();
      this.SuspendLayout();
      this.groupBox_Agenda.Controls.Add((Control) this.labelControl1);
      this.groupBox_Agenda.Controls.Add((Control) this.lue_TimeZone);
      this.groupBox_Agenda.Controls.Add((Control) this.labelControl2);
      this.groupBox_Agenda.Controls.Add((Control) this.spinEdit_CutOffDays);
      this.groupBox_Agenda.Controls.Add((Control) this.labelControl3);
      this.groupBox_Agenda.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.groupBox_Agenda.Location = new Point(15, 15);
      this.groupBox_Agenda.Name = "groupBox_Agenda";
      this.groupBox_Agenda.Size = new Size(433, 130);
      this.groupBox_Agenda.TabIndex = 0;
      this.groupBox_Agenda.TabStop = false;
      this.groupBox_Agenda.Text = "Agenda";
      this.labelControl1.Location = new Point(11, 25);
      this.labelControl1.Name = "labelControl1";
      this.labelControl1.Size = new Size(230, 13);
      this.labelControl1.TabIndex = 0;
      this.labelControl1.Text = "1. Zona horaria de la agenda:";
      this.lue_TimeZone.Location = new Point(11, 44);
      this.lue_TimeZone.Name = "lue_TimeZone";
      this.lue_TimeZone.Properties.Buttons.AddRange(new EditorButton[1]
      {
        new EditorButton(ButtonPredefines.Combo)
      });
      this.lue_TimeZone.Properties.NullText = "";
      this.lue_TimeZone.Properties.ShowFooter = false;
      this.lue_TimeZone.Properties.ShowHeader = false;
      this.lue_TimeZone.Size = new Size(410, 20);
      this.lue_TimeZone.TabIndex = 1;
      this.labelControl2.Location = new Point(11, 80);
      this.labelControl2.Name = "labelControl2";
      this.labelControl2.Size = new Size(230, 13);
      this.labelControl2.TabIndex = 2;
      this.labelControl2.Text = "2. Mostrar las citas pasadas de los últimos:";
      this.spinEdit_CutOffDays.EditValue = new Decimal(30);
      this.spinEdit_CutOffDays.Location = new Point(11, 99);
      this.spinEdit_CutOffDays.Name = "spinEdit_CutOffDays";
      this.spinEdit_CutOffDays.Properties.MaxValue = new Decimal(3650);
      this.spinEdit_CutOffDays.Properties.MinValue = new Decimal(1);
      this.spinEdit_CutOffDays.Size = new Size(80, 20);
      this.spinEdit_CutOffDays.TabIndex = 3;
      this.labelControl3.Location = new Point(97, 102);
      this.labelControl3.Name = "labelControl3";
      this.labelControl3.Size = new Size(30, 13);
      this.labelControl3.TabIndex = 4;
      this.labelControl3.Text = "días";
      this.AutoScaleDimensions = new SizeF(6f, 13f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Controls.Add((Control) this.groupBox_Agenda);
      this.Name = "CtrlAgenda";
      this.Size = new Size(676, 518);
      this.groupBox_Agenda.ResumeLayout(false);
      this.groupBox_Agenda.PerformLayout();
      this.lue_TimeZone.Properties.EndInit();
      this.spinEdit_CutOffDays.Properties.EndInit();
      this.ResumeLayout(false);
    }
  }
}
