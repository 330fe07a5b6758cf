using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using RENTENOR.Services;
using RENTENOR.Services.Interfaces;

namespace RENTENOR.Interface.Controls.Pacientes
{
    public partial class CtrlAntecedentes : XtraUserControl
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }        

        #region Component Designer generated code

        /// <summary>
        /// Crea, coloca y conecta los controles que usa el código del control: tipo de sangre,
        /// tabaquismo y alcoholismo arriba; las pestañas de antecedentes (heredofamiliares,
        /// patológicos, no patológicos, perinatales, ginecológicos y obstétricos) al centro; y a la
        /// derecha el resumen con la ayuda de la pestaña seleccionada.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainer_Antecedentes = new System.Windows.Forms.SplitContainer();
            this.gc_Antecedentes = new DevExpress.XtraEditors.GroupControl();
            this.lue_TipoDeSangre = new DevExpress.XtraEditors.LookUpEdit();
            this.lue_Tabaquismo = new DevExpress.XtraEditors.LookUpEdit();
            this.lue_Alcoholismo = new DevExpress.XtraEditors.LookUpEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_Hereditarios = new DevExpress.XtraTab.XtraTabPage();
            this.ctrHeredoFamiliares1 = new RENTENOR.Interface.Controls.Pacientes.Antecedentes.CtrHeredoFamiliares();
            this.xtraTabPage_Patologicos = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.memoEdit_Ant_Patologicos = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPage_NoPatologicos = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.memoEdit_Ant_NoPatologicos = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPage_Perinatales = new DevExpress.XtraTab.XtraTabPage();
            this.gc_Perinatales = new DevExpress.XtraEditors.GroupControl();
            this.radioGroup_Nacimiento = new DevExpress.XtraEditors.RadioGroup();
            this.spinEdit_NoGestacion = new RENTENOR.Interface.DxControls.SpinEditExt();
            this.spinEdit_EdadGestacional = new RENTENOR.Interface.DxControls.SpinEditExt();
            this.textBox_UbicacionParto = new System.Windows.Forms.TextBox();
            this.timeEdit_HoraNacimiento = new DevExpress.XtraEditors.TimeEdit();
            this.calcEdit_PesoAlNacer = new DevExpress.XtraEditors.CalcEdit();
            this.calcEdit_Talla = new DevExpress.XtraEditors.CalcEdit();
            this.spinEdit_PerimetroCefalico = new RENTENOR.Interface.DxControls.SpinEditExt();
            this.spinEdit_PerimetroToracico = new RENTENOR.Interface.DxControls.SpinEditExt();
            this.spinEdit_PerimetroAbdominal = new RENTENOR.Interface.DxControls.SpinEditExt();
            this.spinEdit_Apgar = new RENTENOR.Interface.DxControls.SpinEditExt();
            this.spinEdit_Silverman = new RENTENOR.Interface.DxControls.SpinEditExt();
            this.spinEdit_Ballard = new RENTENOR.Interface.DxControls.SpinEditExt();
            this.spinEdit_Capurro = new RENTENOR.Interface.DxControls.SpinEditExt();
            this.checkEdit_Anestesia = new DevExpress.XtraEditors.CheckEdit();
            this.textBox_RazonAnestesia = new System.Windows.Forms.TextBox();
            this.memoEdit_Complicaciones = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.checkEdit_ApneaNeonatal = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Convulsiones = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Ictericia = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Cianosis = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Hemorragias = new DevExpress.XtraEditors.CheckEdit();
            this.memoEdit_Observaciones = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPage_Ginecologicos = new DevExpress.XtraTab.XtraTabPage();
            this.ctrlGinecologicos1 = new RENTENOR.Interface.Controls.Pacientes.Antecedentes.CtrlGinecologicos();
            this.xtraTabPage_Obstetricos = new DevExpress.XtraTab.XtraTabPage();
            this.ctrlObstetricos1 = new RENTENOR.Interface.Controls.Pacientes.Antecedentes.CtrlObstetricos();
            this.gc_Antedecentes_Resumen = new DevExpress.XtraEditors.GroupControl();
            this.memoEdit_Ant_Resumen = new DevExpress.XtraEditors.MemoEdit();
            this.memoEdit_Ayuda = new DevExpress.XtraEditors.MemoEdit();
            this.dxErrorProvider_Apgar = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.dxErrorProvider_Silverman = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.dxErrorProvider_Ballard = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.dxErrorProvider_Capurro = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.splitContainer_Antecedentes.Panel1.SuspendLayout();
            this.splitContainer_Antecedentes.Panel2.SuspendLayout();
            this.splitContainer_Antecedentes.SuspendLayout();
            this.xtraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer_Antecedentes
            // 
            this.splitContainer_Antecedentes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_Antecedentes.Location = new System.Drawing.Point(2, 2);
            this.splitContainer_Antecedentes.Name = "splitContainer_Antecedentes";
            this.splitContainer_Antecedentes.Panel1.Controls.Add(this.xtraTabControl1);
            this.splitContainer_Antecedentes.Panel1.Controls.Add(this.gc_Antecedentes);
            this.splitContainer_Antecedentes.Panel2.Controls.Add(this.gc_Antedecentes_Resumen);
            this.splitContainer_Antecedentes.Size = new System.Drawing.Size(1026, 501);
            this.splitContainer_Antecedentes.SplitterDistance = 760;
            this.splitContainer_Antecedentes.TabIndex = 0;
            // 
            // gc_Antecedentes
            // 
            this.gc_Antecedentes.Controls.Add(this.lue_TipoDeSangre);
            this.gc_Antecedentes.Controls.Add(this.lue_Tabaquismo);
            this.gc_Antecedentes.Controls.Add(this.lue_Alcoholismo);
            this.gc_Antecedentes.Dock = System.Windows.Forms.DockStyle.Top;
            this.gc_Antecedentes.Location = new System.Drawing.Point(0, 0);
            this.gc_Antecedentes.Name = "gc_Antecedentes";
            this.gc_Antecedentes.Size = new System.Drawing.Size(760, 56);
            this.gc_Antecedentes.TabIndex = 0;
            this.gc_Antecedentes.Text = "Antecedentes";
            AgregarEtiqueta(this.gc_Antecedentes, "Tipo de Sangre:", 8, 30);
            this.lue_TipoDeSangre.Location = new System.Drawing.Point(100, 27);
            this.lue_TipoDeSangre.Name = "lue_TipoDeSangre";
            this.lue_TipoDeSangre.Size = new System.Drawing.Size(130, 20);
            this.lue_TipoDeSangre.TabIndex = 0;
            this.lue_TipoDeSangre.EditValueChanged += new System.EventHandler(this.LueTipoDeSangreEditValueChanged);
            AgregarEtiqueta(this.gc_Antecedentes, "Tabaquismo:", 250, 30);
            this.lue_Tabaquismo.Location = new System.Drawing.Point(330, 27);
            this.lue_Tabaquismo.Name = "lue_Tabaquismo";
            this.lue_Tabaquismo.Size = new System.Drawing.Size(150, 20);
            this.lue_Tabaquismo.TabIndex = 1;
            this.lue_Tabaquismo.EditValueChanged += new System.EventHandler(this.LueTabaquismoEditValueChanged);
            AgregarEtiqueta(this.gc_Antecedentes, "Alcoholismo:", 500, 30);
            this.lue_Alcoholismo.Location = new System.Drawing.Point(580, 27);
            this.lue_Alcoholismo.Name = "lue_Alcoholismo";
            this.lue_Alcoholismo.Size = new System.Drawing.Size(150, 20);
            this.lue_Alcoholismo.TabIndex = 2;
            this.lue_Alcoholismo.EditValueChanged += new System.EventHandler(this.LueAlcoholismoEditValueChanged);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 56);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage_Hereditarios;
            this.xtraTabControl1.Size = new System.Drawing.Size(760, 445);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_Hereditarios,
            this.xtraTabPage_Patologicos,
            this.xtraTabPage_NoPatologicos,
            this.xtraTabPage_Perinatales,
            this.xtraTabPage_Ginecologicos,
            this.xtraTabPage_Obstetricos});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.XtraTabControl1SelectedPageChanged);
            // 
            // xtraTabPage_Hereditarios
            // 
            this.xtraTabPage_Hereditarios.Controls.Add(this.ctrHeredoFamiliares1);
            this.xtraTabPage_Hereditarios.Name = "xtraTabPage_Hereditarios";
            this.xtraTabPage_Hereditarios.Text = "Heredofamiliares";
            this.ctrHeredoFamiliares1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrHeredoFamiliares1.Name = "ctrHeredoFamiliares1";
            this.ctrHeredoFamiliares1.TabIndex = 0;
            this.ctrHeredoFamiliares1.Leave += new System.EventHandler(this.MemoEditAntHereditariosLostFocus);
            // 
            // xtraTabPage_Patologicos
            // 
            this.xtraTabPage_Patologicos.Controls.Add(this.groupControl1);
            this.xtraTabPage_Patologicos.Name = "xtraTabPage_Patologicos";
            this.xtraTabPage_Patologicos.Text = "Patológicos";
            this.groupControl1.Controls.Add(this.memoEdit_Ant_Patologicos);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Text = "Antecedentes Patológicos";
            this.memoEdit_Ant_Patologicos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit_Ant_Patologicos.Name = "memoEdit_Ant_Patologicos";
            this.memoEdit_Ant_Patologicos.TabIndex = 0;
            this.memoEdit_Ant_Patologicos.LostFocus += new System.EventHandler(this.MemoEditAntPatologicosLostFocus);
            // 
            // xtraTabPage_NoPatologicos
            // 
            this.xtraTabPage_NoPatologicos.Controls.Add(this.panelControl1);
            this.xtraTabPage_NoPatologicos.Name = "xtraTabPage_NoPatologicos";
            this.xtraTabPage_NoPatologicos.Text = "No Patológicos";
            this.panelControl1.Controls.Add(this.memoEdit_Ant_NoPatologicos);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Name = "panelControl1";
            this.memoEdit_Ant_NoPatologicos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit_Ant_NoPatologicos.Name = "memoEdit_Ant_NoPatologicos";
            this.memoEdit_Ant_NoPatologicos.TabIndex = 0;
            this.memoEdit_Ant_NoPatologicos.LostFocus += new System.EventHandler(this.MemoEditAntNoPatologicosLostFocus);
            // 
            // xtraTabPage_Perinatales
            // 
            this.xtraTabPage_Perinatales.Controls.Add(this.gc_Perinatales);
            this.xtraTabPage_Perinatales.Name = "xtraTabPage_Perinatales";
            this.xtraTabPage_Perinatales.Text = "Perinatales";
            this.gc_Perinatales.Controls.Add(this.radioGroup_Nacimiento);
            this.gc_Perinatales.Controls.Add(this.spinEdit_NoGestacion);
            this.gc_Perinatales.Controls.Add(this.spinEdit_EdadGestacional);
            this.gc_Perinatales.Controls.Add(this.textBox_UbicacionParto);
            this.gc_Perinatales.Controls.Add(this.timeEdit_HoraNacimiento);
            this.gc_Perinatales.Controls.Add(this.calcEdit_PesoAlNacer);
            this.gc_Perinatales.Controls.Add(this.calcEdit_Talla);
            this.gc_Perinatales.Controls.Add(this.spinEdit_PerimetroCefalico);
            this.gc_Perinatales.Controls.Add(this.spinEdit_PerimetroToracico);
            this.gc_Perinatales.Controls.Add(this.spinEdit_PerimetroAbdominal);
            this.gc_Perinatales.Controls.Add(this.spinEdit_Apgar);
            this.gc_Perinatales.Controls.Add(this.spinEdit_Silverman);
            this.gc_Perinatales.Controls.Add(this.spinEdit_Ballard);
            this.gc_Perinatales.Controls.Add(this.spinEdit_Capurro);
            this.gc_Perinatales.Controls.Add(this.checkEdit_Anestesia);
            this.gc_Perinatales.Controls.Add(this.textBox_RazonAnestesia);
            this.gc_Perinatales.Controls.Add(this.memoEdit_Complicaciones);
            this.gc_Perinatales.Controls.Add(this.panelControl2);
            this.gc_Perinatales.Controls.Add(this.memoEdit_Observaciones);
            this.gc_Perinatales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Perinatales.Name = "gc_Perinatales";
            this.gc_Perinatales.Text = "Antecedentes Perinatales";
            AgregarEtiqueta(this.gc_Perinatales, "Nacimiento:", 8, 30);
            this.radioGroup_Nacimiento.Location = new System.Drawing.Point(120, 25);
            this.radioGroup_Nacimiento.Name = "radioGroup_Nacimiento";
            this.radioGroup_Nacimiento.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Parto", "Parto"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Cesárea", "Cesárea")});
            this.radioGroup_Nacimiento.Size = new System.Drawing.Size(200, 26);
            this.radioGroup_Nacimiento.TabIndex = 0;
            this.radioGroup_Nacimiento.SelectedIndexChanged += new System.EventHandler(this.RadioGroupNacimientoSelectedIndexChanged);
            AgregarEtiqueta(this.gc_Perinatales, "No. de Gestación:", 340, 30);
            this.spinEdit_NoGestacion.Location = new System.Drawing.Point(460, 27);
            this.spinEdit_NoGestacion.Name = "spinEdit_NoGestacion";
            this.spinEdit_NoGestacion.Size = new System.Drawing.Size(70, 20);
            this.spinEdit_NoGestacion.TabIndex = 1;
            this.spinEdit_NoGestacion.EditValueChanged += new System.EventHandler(this.SpinEditNoGestacionEditValueChanged);
            AgregarEtiqueta(this.gc_Perinatales, "Edad Gestacional (sem.):", 8, 60);
            this.spinEdit_EdadGestacional.Location = new System.Drawing.Point(160, 57);
            this.spinEdit_EdadGestacional.Name = "spinEdit_EdadGestacional";
            this.spinEdit_EdadGestacional.Size = new System.Drawing.Size(70, 20);
            this.spinEdit_EdadGestacional.TabIndex = 2;
            this.spinEdit_EdadGestacional.EditValueChanged += new System.EventHandler(this.SpinEditEdadGestacionalEditValueChanged);
            AgregarEtiqueta(this.gc_Perinatales, "Lugar del Parto:", 250, 60);
            this.textBox_UbicacionParto.Location = new System.Drawing.Point(350, 57);
            this.textBox_UbicacionParto.Name = "textBox_UbicacionParto";
            this.textBox_UbicacionParto.Size = new System.Drawing.Size(180, 20);
            this.textBox_UbicacionParto.TabIndex = 3;
            this.textBox_UbicacionParto.TextChanged += new System.EventHandler(this.TextBoxUbicacionPartoTextChanged);
            AgregarEtiqueta(this.gc_Perinatales, "Hora de Nacimiento:", 550, 60);
            this.timeEdit_HoraNacimiento.Location = new System.Drawing.Point(660, 57);
            this.timeEdit_HoraNacimiento.Name = "timeEdit_HoraNacimiento";
            this.timeEdit_HoraNacimiento.Size = new System.Drawing.Size(80, 20);
            this.timeEdit_HoraNacimiento.TabIndex = 4;
            this.timeEdit_HoraNacimiento.EditValueChanged += new System.EventHandler(this.TimeEditHoraNacimientoEditValueChanged);
            AgregarEtiqueta(this.gc_Perinatales, "Peso al Nacer (kg):", 8, 90);
            this.calcEdit_PesoAlNacer.Location = new System.Drawing.Point(160, 87);
            this.calcEdit_PesoAlNacer.Name = "calcEdit_PesoAlNacer";
            this.calcEdit_PesoAlNacer.Size = new System.Drawing.Size(70, 20);
            this.calcEdit_PesoAlNacer.TabIndex = 5;
            this.calcEdit_PesoAlNacer.EditValueChanged += new System.EventHandler(this.CalcEditPesoAlNacerEditValueChanged);
            AgregarEtiqueta(this.gc_Perinatales, "Talla (cm):", 250, 90);
            this.calcEdit_Talla.Location = new System.Drawing.Point(350, 87);
            this.calcEdit_Talla.Name = "calcEdit_Talla";
            this.calcEdit_Talla.Size = new System.Drawing.Size(70, 20);
            this.calcEdit_Talla.TabIndex = 6;
            this.calcEdit_Talla.EditValueChanged += new System.EventHandler(this.CalcEditTallaEditValueChanged);
            AgregarEtiqueta(this.gc_Perinatales, "Perímetro Cefálico:", 8, 120);
            this.spinEdit_PerimetroCefalico.Location = new System.Drawing.Point(160, 117);
            this.spinEdit_PerimetroCefalico.Name = "spinEdit_PerimetroCefalico";
            this.spinEdit_PerimetroCefalico.Size = new System.Drawing.Size(70, 20);
            this.spinEdit_PerimetroCefalico.TabIndex = 7;
            this.spinEdit_PerimetroCefalico.EditValueChanged += new System.EventHandler(this.SpinEditPerimetroCefalicoEditValueChanged);
            AgregarEtiqueta(this.gc_Perinatales, "Perímetro Torácico:", 250, 120);
            this.spinEdit_PerimetroToracico.Location = new System.Drawing.Point(350, 117);
            this.spinEdit_PerimetroToracico.Name = "spinEdit_PerimetroToracico";
            this.spinEdit_PerimetroToracico.Size = new System.Drawing.Size(70, 20);
            this.spinEdit_PerimetroToracico.TabIndex = 8;
            this.spinEdit_PerimetroToracico.EditValueChanged += new System.EventHandler(this.SpinEditPerimetroToracicoEditValueChanged);
            AgregarEtiqueta(this.gc_Perinatales, "Perímetro Abdominal:", 440, 120);
            this.spinEdit_PerimetroAbdominal.Location = new System.Drawing.Point(560, 117);
            this.spinEdit_PerimetroAbdominal.Name = "spinEdit_PerimetroAbdominal";
            this.spinEdit_PerimetroAbdominal.Size = new System.Drawing.Size(70, 20);
            this.spinEdit_PerimetroAbdominal.TabIndex = 9;
            this.spinEdit_PerimetroAbdominal.EditValueChanged += new System.EventHandler(this.SpinEditPerimetroAbdominalEditValueChanged);
            AgregarEtiqueta(this.gc_Perinatales, "Apgar:", 8, 150);
            this.spinEdit_Apgar.Location = new System.Drawing.Point(60, 147);
            this.spinEdit_Apgar.Name = "spinEdit_Apgar";
            this.spinEdit_Apgar.Size = new System.Drawing.Size(60, 20);
            this.spinEdit_Apgar.TabIndex = 10;
            this.spinEdit_Apgar.EditValueChanged += new System.EventHandler(this.SpinEditApgarEditValueChanged);
            this.spinEdit_Apgar.Leave += new System.EventHandler(this.SpinEditApgarLeave);
            AgregarEtiqueta(this.gc_Perinatales, "Silverman:", 140, 150);
            this.spinEdit_Silverman.Location = new System.Drawing.Point(205, 147);
            this.spinEdit_Silverman.Name = "spinEdit_Silverman";
            this.spinEdit_Silverman.Size = new System.Drawing.Size(60, 20);
            this.spinEdit_Silverman.TabIndex = 11;
            this.spinEdit_Silverman.EditValueChanged += new System.EventHandler(this.SpinEditSilvermanEditValueChanged);
            this.spinEdit_Silverman.Leave += new System.EventHandler(this.SpinEditSilvermanLeave);
            AgregarEtiqueta(this.gc_Perinatales, "Ballard:", 290, 150);
            this.spinEdit_Ballard.Location = new System.Drawing.Point(345, 147);
            this.spinEdit_Ballard.Name = "spinEdit_Ballard";
            this.spinEdit_Ballard.Size = new System.Drawing.Size(60, 20);
            this.spinEdit_Ballard.TabIndex = 12;
            this.spinEdit_Ballard.EditValueChanged += new System.EventHandler(this.SpinEditBallardEditValueChanged);
            this.spinEdit_Ballard.Leave += new System.EventHandler(this.SpinEditBallardLeave);
            AgregarEtiqueta(this.gc_Perinatales, "Capurro:", 430, 150);
            this.spinEdit_Capurro.Location = new System.Drawing.Point(490, 147);
            this.spinEdit_Capurro.Name = "spinEdit_Capurro";
            this.spinEdit_Capurro.Size = new System.Drawing.Size(60, 20);
            this.spinEdit_Capurro.TabIndex = 13;
            this.spinEdit_Capurro.EditValueChanged += new System.EventHandler(this.SpinEditCapurroEditValueChanged);
            this.spinEdit_Capurro.Leave += new System.EventHandler(this.SpinEditCapurroLeave);
            this.checkEdit_Anestesia.Location = new System.Drawing.Point(8, 177);
            this.checkEdit_Anestesia.Name = "checkEdit_Anestesia";
            this.checkEdit_Anestesia.Properties.Caption = "Anestesia";
            this.checkEdit_Anestesia.Size = new System.Drawing.Size(90, 19);
            this.checkEdit_Anestesia.TabIndex = 14;
            this.checkEdit_Anestesia.CheckedChanged += new System.EventHandler(this.CheckEditAnestesiaCheckedChanged);
            AgregarEtiqueta(this.gc_Perinatales, "Razón:", 110, 180);
            this.textBox_RazonAnestesia.Enabled = false;
            this.textBox_RazonAnestesia.Location = new System.Drawing.Point(160, 177);
            this.textBox_RazonAnestesia.Name = "textBox_RazonAnestesia";
            this.textBox_RazonAnestesia.Size = new System.Drawing.Size(370, 20);
            this.textBox_RazonAnestesia.TabIndex = 15;
            AgregarEtiqueta(this.gc_Perinatales, "Complicaciones:", 8, 210);
            this.memoEdit_Complicaciones.Location = new System.Drawing.Point(8, 227);
            this.memoEdit_Complicaciones.Name = "memoEdit_Complicaciones";
            this.memoEdit_Complicaciones.Size = new System.Drawing.Size(360, 80);
            this.memoEdit_Complicaciones.TabIndex = 16;
            this.memoEdit_Complicaciones.EditValueChanged += new System.EventHandler(this.MemoEditComplicacionesEditValueChanged);
            this.panelControl2.Controls.Add(this.checkEdit_ApneaNeonatal);
            this.panelControl2.Controls.Add(this.checkEdit_Convulsiones);
            this.panelControl2.Controls.Add(this.checkEdit_Ictericia);
            this.panelControl2.Controls.Add(this.checkEdit_Cianosis);
            this.panelControl2.Controls.Add(this.checkEdit_Hemorragias);
            this.panelControl2.Location = new System.Drawing.Point(380, 227);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(360, 80);
            this.panelControl2.TabIndex = 17;
            this.checkEdit_ApneaNeonatal.Location = new System.Drawing.Point(5, 5);
            this.checkEdit_ApneaNeonatal.Name = "checkEdit_ApneaNeonatal";
            this.checkEdit_ApneaNeonatal.Properties.Caption = "Apnea Neonatal";
            this.checkEdit_ApneaNeonatal.Size = new System.Drawing.Size(120, 19);
            this.checkEdit_ApneaNeonatal.TabIndex = 0;
            this.checkEdit_ApneaNeonatal.CheckedChanged += new System.EventHandler(this.CheckEditApneaNeonatalCheckedChanged);
            this.checkEdit_Convulsiones.Location = new System.Drawing.Point(130, 5);
            this.checkEdit_Convulsiones.Name = "checkEdit_Convulsiones";
            this.checkEdit_Convulsiones.Properties.Caption = "Convulsiones";
            this.checkEdit_Convulsiones.Size = new System.Drawing.Size(110, 19);
            this.checkEdit_Convulsiones.TabIndex = 1;
            this.checkEdit_Convulsiones.CheckedChanged += new System.EventHandler(this.CheckEditConvulsionesCheckedChanged);
            this.checkEdit_Ictericia.Location = new System.Drawing.Point(245, 5);
            this.checkEdit_Ictericia.Name = "checkEdit_Ictericia";
            this.checkEdit_Ictericia.Properties.Caption = "Ictericia";
            this.checkEdit_Ictericia.Size = new System.Drawing.Size(100, 19);
            this.checkEdit_Ictericia.TabIndex = 2;
            this.checkEdit_Ictericia.CheckedChanged += new System.EventHandler(this.CheckEditIctericiaCheckedChanged);
            this.checkEdit_Cianosis.Location = new System.Drawing.Point(5, 30);
            this.checkEdit_Cianosis.Name = "checkEdit_Cianosis";
            this.checkEdit_Cianosis.Properties.Caption = "Cianosis";
            this.checkEdit_Cianosis.Size = new System.Drawing.Size(120, 19);
            this.checkEdit_Cianosis.TabIndex = 3;
            this.checkEdit_Cianosis.CheckedChanged += new System.EventHandler(this.CheckEditCianosisCheckedChanged);
            this.checkEdit_Hemorragias.Location = new System.Drawing.Point(130, 30);
            this.checkEdit_Hemorragias.Name = "checkEdit_Hemorragias";
            this.checkEdit_Hemorragias.Properties.Caption = "Hemorragias";
            this.checkEdit_Hemorragias.Size = new System.Drawing.Size(110, 19);
            this.checkEdit_Hemorragias.TabIndex = 4;
            this.checkEdit_Hemorragias.CheckedChanged += new System.EventHandler(this.CheckEditHemorragiasCheckedChanged);
            AgregarEtiqueta(this.gc_Perinatales, "Observaciones:", 8, 315);
            this.memoEdit_Observaciones.Location = new System.Drawing.Point(8, 332);
            this.memoEdit_Observaciones.Name = "memoEdit_Observaciones";
            this.memoEdit_Observaciones.Size = new System.Drawing.Size(732, 70);
            this.memoEdit_Observaciones.TabIndex = 18;
            this.memoEdit_Observaciones.EditValueChanged += new System.EventHandler(this.MemoEditObservacionesEditValueChanged);
            // 
            // xtraTabPage_Ginecologicos
            // 
            this.xtraTabPage_Ginecologicos.Controls.Add(this.ctrlGinecologicos1);
            this.xtraTabPage_Ginecologicos.Name = "xtraTabPage_Ginecologicos";
            this.xtraTabPage_Ginecologicos.Text = "Ginecológicos";
            this.ctrlGinecologicos1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlGinecologicos1.Name = "ctrlGinecologicos1";
            this.ctrlGinecologicos1.TabIndex = 0;
            // 
            // xtraTabPage_Obstetricos
            // 
            this.xtraTabPage_Obstetricos.Controls.Add(this.ctrlObstetricos1);
            this.xtraTabPage_Obstetricos.Name = "xtraTabPage_Obstetricos";
            this.xtraTabPage_Obstetricos.Text = "Obstétricos";
            this.ctrlObstetricos1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlObstetricos1.Name = "ctrlObstetricos1";
            this.ctrlObstetricos1.TabIndex = 0;
            // 
            // gc_Antedecentes_Resumen
            // 
            this.gc_Antedecentes_Resumen.Controls.Add(this.memoEdit_Ant_Resumen);
            this.gc_Antedecentes_Resumen.Controls.Add(this.memoEdit_Ayuda);
            this.gc_Antedecentes_Resumen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Antedecentes_Resumen.Name = "gc_Antedecentes_Resumen";
            this.gc_Antedecentes_Resumen.Text = "Resumen";
            this.memoEdit_Ant_Resumen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit_Ant_Resumen.Name = "memoEdit_Ant_Resumen";
            this.memoEdit_Ant_Resumen.Properties.ReadOnly = true;
            this.memoEdit_Ant_Resumen.TabIndex = 0;
            this.memoEdit_Ayuda.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.memoEdit_Ayuda.Name = "memoEdit_Ayuda";
            this.memoEdit_Ayuda.Properties.ReadOnly = true;
            this.memoEdit_Ayuda.Size = new System.Drawing.Size(260, 150);
            this.memoEdit_Ayuda.TabIndex = 1;
            // 
            // CtrlAntecedentes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer_Antecedentes);
            this.Name = "CtrlAntecedentes";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Size = new System.Drawing.Size(1030, 505);
            this.splitContainer_Antecedentes.Panel1.ResumeLayout(false);
            this.splitContainer_Antecedentes.Panel2.ResumeLayout(false);
            this.splitContainer_Antecedentes.ResumeLayout(false);
            this.xtraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Pone una etiqueta con el texto dado en la posición dada del contenedor.
        /// </summary>
        private static void AgregarEtiqueta(System.Windows.Forms.Control contenedor, string texto, int x, int y)
        {
            var etiqueta = new DevExpress.XtraEditors.LabelControl
            {
                Location = new System.Drawing.Point(x, y),
                Text = texto
            };
            contenedor.Controls.Add(etiqueta);
        }

        #endregion

        private void AntecedentesLoadTabaquismo(int tabaquismoId)
        {            
            IPacienteService service = new PacienteService();
            DataSet ds = service.GetTabaquismoDropDown();
            if (ds.Tables["Table"].Rows.Count <= 0) return;
            
            lue_Tabaquismo.Properties.DataSource = ds.Tables["TABLE"];            
            lue_Tabaquismo.Properties.ValueMember = "TABAQUISMOID";
            lue_Tabaquismo.Properties.DisplayMember = "TABAQUISMO";
            lue_Tabaquismo.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TABAQUISMOID", 16, "TABAQUISMOID"));
            lue_Tabaquismo.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TABAQUISMO", 100, "TABAQUISMO"));
            lue_Tabaquismo.Properties.Columns["TABAQUISMOID"].Visible = false;
            lue_Tabaquismo.EditValue = tabaquismoId;
            lue_Tabaquismo.Properties.BestFit();
            lue_Tabaquismo.Properties.PopupWidth = 180;
        }        

        private void AntecedentesLoadAlcoholismo(int alcoholismoId)
        {
            IPacienteService service = new PacienteService();
            DataSet ds = service.GetAlcoholismoDropDown();
            if (ds.Tables["Table"].Rows.Count <= 0) return;            

            lue_Alcoholismo.Properties.DataSource = ds.Tables["TABLE"];
            lue_Alcoholismo.Properties.ValueMember = "ALCOHOLISMOID";
            lue_Alcoholismo.Properties.DisplayMember = "ALCOHOLISMO";
            lue_Alcoholismo.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ALCOHOLISMOID", 16, "ALCOHOLISMOID"));
            lue_Alcoholismo.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ALCOHOLISMO", 100, "ALCOHOLISMO"));
            lue_Alcoholismo.Properties.Columns["ALCOHOLISMOID"].Visible = false;
            lue_Alcoholismo.EditValue = alcoholismoId;
            lue_Alcoholismo.Properties.BestFit();
            lue_Alcoholismo.Properties.PopupWidth = 180;
        }

        private void MemoEditAntNoPatologicosLostFocus(object sender, EventArgs e)
        {
            AntecedentesUpdateMemoEditResumen();
            GlobalModifiedData = true;
        }

        private void MemoEditAntPatologicosLostFocus(object sender, EventArgs e)
        {
            AntecedentesUpdateMemoEditResumen();
            GlobalModifiedData = true;
        }

        private void MemoEditAntHereditariosLostFocus(object sender, EventArgs e)
        {
            AntecedentesUpdateMemoEditResumen();
            GlobalModifiedData = true;
        }

        private void AntecedentesUpdateMemoEditResumen()
        {
            string hereditarios = string.Empty;
            string patologicos = string.Empty;
            string nopatologicos = string.Empty;

            if (ctrHeredoFamiliares1.Observaciones != string.Empty)
            {
                hereditarios = "Antecedentes Heredofamiliares:\r\n";
                hereditarios += ctrHeredoFamiliares1.Observaciones;
                hereditarios += "\r\n\r\n\r\n";
            }

            if (memoEdit_Ant_Patologicos.Text != string.Empty)
            {
                patologicos = "Antecedentes Patológicos:\r\n";
                patologicos += memoEdit_Ant_Patologicos.Text;
                patologicos += "\r\n\r\n\r\n";
            }

            if (memoEdit_Ant_NoPatologicos.Text != string.Empty)
            {
                nopatologicos = "Antecedentes No Patológicos:\r\n";
                nopatologicos += memoEdit_Ant_NoPatologicos.Text;
            }

            memoEdit_Ant_Resumen.Text = hereditarios + patologicos + nopatologicos;
        }

        private void LueTipoDeSangreEditValueChanged(object sender, EventArgs e)
        {
            GlobalModifiedData = true;
        }

        private void LueTabaquismoEditValueChanged(object sender, EventArgs e)
        {
            GlobalModifiedData = true;
        }

        private void LueAlcoholismoEditValueChanged(object sender, EventArgs e)
        {
            GlobalModifiedData = true;
        }

        private void RadioGroupNacimientoSelectedIndexChanged(object sender, EventArgs e)
        {
            GlobalModifiedData = true;
        }

        private void TimeEditHoraNacimientoEditValueChanged(object sender, EventArgs e)
        {
            GlobalModifiedData = true;
        }

        private void SpinEditNoGestacionEditValueChanged(object sender, EventArgs e)
        {
            GlobalModifiedData = true;
        }

        private void SpinEditEdadGestacionalEditValueChanged(object sender, EventArgs e)
        {
            GlobalModifiedData = true;
        }

        private void TextBoxUbicacionPartoTextChanged(object sender, EventArgs e)
        {
            GlobalModifiedData = true;
        }

        private void CalcEditTallaEditValueChanged(object sender, EventArgs e)
        {
            GlobalModifiedData = true;
        }

        private void CalcEditPesoAlNacerEditValueChanged(object sender, EventArgs e)
        {
            GlobalModifiedData = true;
        }

        private void SpinEditPerimetroCefalicoEditValueChanged(object sender, EventArgs e)
        {
            GlobalModifiedData = true;
        }

        private void SpinEditPerimetroToracicoEditValueChanged(object sender, EventArgs e)
        {
            GlobalModifiedData = true;
        }

        private void SpinEditPerimetroAbdominalEditValueChanged(object sender, EventArgs e)
        {
            GlobalModifiedData = true;
        }

        private void SpinEditApgarEditValueChanged(object sender, EventArgs e)
        {
            GlobalModifiedData = true;
        }

        private void SpinEditSilvermanEditValueChanged(object sender, EventArgs e)
        {
            GlobalModifiedData = true;
        }

        private void SpinEditBallardEditValueChanged(object sender, EventArgs e)
        {
            GlobalModifiedData = true;
        }

        private void SpinEditCapurroEditValueChanged(object sender, EventArgs e)
        {
            GlobalModifiedData = true;
        }

        private void MemoEditComplicacionesEditValueChanged(object sender, EventArgs e)
        {
            GlobalModifiedData = true;
        }

        private void CheckEditApneaNeonatalCheckedChanged(object sender, EventArgs e)
        {
            GlobalModifiedData = true;
        }

        private void CheckEditHemorragiasCheckedChanged(object sender, EventArgs e)
        {
            GlobalModifiedData = true;
        }

        private void CheckEditConvulsionesCheckedChanged(object sender, EventArgs e)
        {
            GlobalModifiedData = true;
        }

        private void CheckEditCianosisCheckedChanged(object sender, EventArgs e)
        {
            GlobalModifiedData = true;
        }

        private void CheckEditIctericiaCheckedChanged(object sender, EventArgs e)
        {
            GlobalModifiedData = true;
        }

        private void MemoEditObservacionesEditValueChanged(object sender, EventArgs e)
        {
            GlobalModifiedData = true;
        }

        private void XtraTabControl1SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage == xtraTabPage_Patologicos)
            {
                memoEdit_Ayuda.Text = HelpPatologicos;
            }
            if (xtraTabControl1.SelectedTabPage == xtraTabPage_Hereditarios)
            {
                memoEdit_Ayuda.Text = HelpHereditarios;
            }
            if (xtraTabControl1.SelectedTabPage == xtraTabPage_NoPatologicos)
            {
                memoEdit_Ayuda.Text = HelpNoPatologicos;
            }
            if (xtraTabControl1.SelectedTabPage == xtraTabPage_Perinatales)
            {
                memoEdit_Ayuda.Text = HelpPerintales;
            }
        }
    }
}
