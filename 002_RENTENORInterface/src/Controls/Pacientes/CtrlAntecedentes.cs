/*
 * Edits a patient's basic clinical history: blood type, alcohol and tobacco habits, pathological
 * and non-pathological notes, and birth (perinatal) data. CtrlAntecedentesInit binds the control
 * to a Paciente, fills the lookups, passes the patient to the hereditary, gynecological and
 * obstetric child controls, and calls LoadData to copy HistoriaBasica into the editors. Save runs
 * the reverse path: it copies editor values back into that same HistoriaBasica, including the
 * perinatal block through GetAntPerinatales, and has each child control do the same. Leave
 * handlers check newborn scores against fixed ranges, and the anesthesia check box stashes and
 * restores its reason text. GlobalModifiedData is raised by edits and cleared after every load and
 * save, so Init must run before any other method.
 */
#region USING'S

using DevExpress.XtraEditors;
using RENTENOR.Core.Entities;
using System;
using RENTENOR.Services;
using RENTENOR.Services.Interfaces;

#endregion USING'S

namespace RENTENOR.Interface.Controls.Pacientes
{
    public partial class CtrlAntecedentes : XtraUserControl
    {
        #region VARIABLES

        /// <summary>
        /// Help texts for memoEdit_Ayuda; CtrlAntecedentesInit shows the hereditary one when the
        /// control is first bound to a patient.
        /// </summary>
        private const string HelpHereditarios = "Causas de muerte, malformaciones congénitas, diabetes, cardiopatías, hipertensión arterial, infartos, ateroesclerosis, accidentes vasculares, neuropatías, tuberculosis, artropatías, hemopatías, sida, sífilis, hemopatías, neoplasias, consanguinidad, alcoholismo, toxicomanías."; //Ayuda antecedentes Hereditarios
        private const string HelpPatologicos = "Enfermedades de la infancia y adolescencia, ateroesclerosis, accidentes vasculares, hipertensión arterial, fiebre reumática, cardiopatías, varices.";//Ayuda antecedentes Patalogicos
        private const string HelpNoPatologicos = "Peso al nacer, anormalidades perinatales, desarrollo físico y mental, esquema básico de vacunación.";//Ayuda antecedentes NO Patalogicos
        private const string HelpPerintales = "El término perinatal se emplea para referirse a todo aquello que es en materia de tiempo inmediatamente anterior o posterior al momento del nacimiento del bebé, es decir, desde la semana 28 de gestación aproximadamente hasta los primeros siete días después del parto."; //Ayuda antecedentes perinatales
        private string _anesteciaRazon = string.Empty;//Guarda temporalmente la razón de anestecia perinatal.
        /// <summary>
        /// Set to true by the anesthesia toggle, and reset to false at the end of
        /// CtrlAntecedentesInit, LoadData and Save, so it only stays true for changes made after
        /// the last load or save.
        /// </summary>
        public bool GlobalModifiedData = false;
        /// <summary>
        /// Assigned only in CtrlAntecedentesInit; Save, LoadData, LoadPerinatales and
        /// GetAntPerinatales all read through it without a null check, so Init must be called
        /// first.
        /// </summary>
        private Paciente _paciente;//Paciente

        #endregion VARIABLES

        #region CONTROLES

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SplitContainer splitContainer_Antecedentes;
        private DevExpress.XtraEditors.LookUpEdit lue_Alcoholismo;
        private DevExpress.XtraEditors.LookUpEdit lue_Tabaquismo;
        private DevExpress.XtraEditors.LookUpEdit lue_TipoDeSangre;
        private DevExpress.XtraEditors.GroupControl gc_Antecedentes;
        private DevExpress.XtraEditors.GroupControl gc_Antedecentes_Resumen;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Ant_Resumen;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Ayuda;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Hereditarios;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Patologicos;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Ant_NoPatologicos;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Ant_Patologicos;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_NoPatologicos;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Perinatales;
        private DevExpress.XtraEditors.GroupControl gc_Perinatales;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private RENTENOR.Interface.DxControls.SpinEditExt spinEdit_EdadGestacional;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.CalcEdit calcEdit_PesoAlNacer;
        private DevExpress.XtraEditors.CalcEdit calcEdit_Talla;
        private RENTENOR.Interface.DxControls.SpinEditExt spinEdit_Apgar;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Complicaciones;
        private RENTENOR.Interface.DxControls.SpinEditExt spinEdit_Silverman;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Anestesia;
        private RENTENOR.Interface.DxControls.SpinEditExt spinEdit_PerimetroAbdominal;
        private RENTENOR.Interface.DxControls.SpinEditExt spinEdit_PerimetroToracico;
        private RENTENOR.Interface.DxControls.SpinEditExt spinEdit_Capurro;
        private RENTENOR.Interface.DxControls.SpinEditExt spinEdit_Ballard;
        private RENTENOR.Interface.DxControls.SpinEditExt spinEdit_PerimetroCefalico;
        private System.Windows.Forms.TextBox textBox_RazonAnestesia;
        private DevExpress.XtraEditors.TimeEdit timeEdit_HoraNacimiento;
        private System.Windows.Forms.TextBox textBox_UbicacionParto;
        private RENTENOR.Interface.DxControls.SpinEditExt spinEdit_NoGestacion;
        private DevExpress.XtraEditors.RadioGroup radioGroup_Nacimiento;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Observaciones;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Hemorragias;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Cianosis;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ApneaNeonatal;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Ictericia;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Convulsiones;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        /// <summary>
        /// Each score has its own error provider because every Leave handler starts with
        /// ClearErrors on its provider; with one shared provider, leaving one field would erase the
        /// messages shown on the others.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider_Apgar;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider_Silverman;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider_Ballard;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider_Capurro;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Ginecologicos;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Obstetricos;
        private RENTENOR.Interface.Controls.Pacientes.Antecedentes.CtrlGinecologicos ctrlGinecologicos1;
        private RENTENOR.Interface.Controls.Pacientes.Antecedentes.CtrlObstetricos ctrlObstetricos1;
        private DevExpress.XtraLayout.LayoutControl layoutControl8;
        private RENTENOR.Interface.Controls.Pacientes.Antecedentes.CtrHeredoFamiliares ctrHeredoFamiliares1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;

        #endregion CONTROLES

        #region CONSTRUCTOR

        /// <summary>
        /// Only builds the designer controls; no patient data is loaded until CtrlAntecedentesInit
        /// is called.
        /// </summary>
        public CtrlAntecedentes()
        {
            InitializeComponent();
        }

        #endregion CONSTRUCTOR

        #region METHODS
        #region INIT
        /// <summary>
        /// Inicia el control de Antecedentes
        /// </summary>
        /// <param name="paciente">Paciente</param>
        public void CtrlAntecedentesInit(Paciente paciente)
        {
            _paciente = paciente;

            // The blood-type lookup gets its data source here, before LoadData sets EditValue, so
            // the stored id can be matched to a row and shown by its display text.
            AntecedentesLoadTipoDeSangre(paciente.HistoriaBasica.TipoDeSangreId);
            AntecedentesLoadAlcoholismo(_paciente.HistoriaBasica.AlcoholismoId);
            AntecedentesLoadTabaquismo(_paciente.HistoriaBasica.TabaquismoId);

            // The child controls receive the patient before LoadData runs, because LoadData calls
            // their LoadAntecedentes, which then work on this patient.
            ctrHeredoFamiliares1.CtrlAntecedentesInit(_paciente);
            ctrlGinecologicos1.CtrlAntecedentesInit(_paciente);
            ctrlObstetricos1.CtrlAntecedentesInit(_paciente);

            LoadData();
            memoEdit_Ayuda.Text = HelpHereditarios;
            AntecedentesUpdateMemoEditResumen();
            // Loading editors can fire change handlers such as the anesthesia toggle, which raise
            // GlobalModifiedData; clearing it last means a freshly loaded patient does not count
            // as modified.
            GlobalModifiedData = false;
        }
        #endregion INIT
        #region METHODS

        /// <summary>
        /// Salva los cambios de la historia clínica del paciente.
        /// </summary>
        public HistoriaBasica Save()
        {
            // A negative lookup value is skipped and the stored id stays as it was.
            // Convert.ToInt32 turns a null EditValue into 0, which passes the check, so an empty
            // selection is written as 0.
            if (Convert.ToInt32(lue_Alcoholismo.EditValue) >= 0)
            {
                _paciente.HistoriaBasica.AlcoholismoId = Convert.ToInt32(lue_Alcoholismo.EditValue);
            }

            if (Convert.ToInt32(lue_Tabaquismo.EditValue) >= 0)
            {
                _paciente.HistoriaBasica.TabaquismoId = Convert.ToInt32(lue_Tabaquismo.EditValue);
            }
            if (Convert.ToInt32(lue_TipoDeSangre.EditValue) >= 0)
            {
                _paciente.HistoriaBasica.TipoDeSangreId = Convert.ToInt32(lue_TipoDeSangre.EditValue);
            }

            // When a memo reports null text, the stored note is left untouched instead of being
            // overwritten.
            if (memoEdit_Ant_Patologicos.Text != null)
            {
                _paciente.HistoriaBasica.Patologicos = memoEdit_Ant_Patologicos.Text;
            }

            if (memoEdit_Ant_NoPatologicos.Text != null)
            {
                _paciente.HistoriaBasica.NoPatologicos = memoEdit_Ant_NoPatologicos.Text;
            }

            // Perinatal data and the three child sections are written into the same HistoriaBasica
            // instance, so the returned object carries every section's edits together.
            GetAntPerinatales();
            ctrHeredoFamiliares1.GetAntecedentes();
            ctrlGinecologicos1.GetAntecedentes();
            ctrlObstetricos1.GetAntecedentes();

            GlobalModifiedData = false;

            // Returns the same HistoriaBasica instance held by _paciente, now updated in place,
            // not a copy.
            return _paciente.HistoriaBasica;
        }

        /// <summary>
        /// Carga los datos del paciente.
        /// </summary>
        public void LoadData()
        {
            memoEdit_Ant_Patologicos.Text = _paciente.HistoriaBasica.Patologicos;
            memoEdit_Ant_NoPatologicos.Text = _paciente.HistoriaBasica.NoPatologicos;

            lue_TipoDeSangre.EditValue = _paciente.HistoriaBasica.TipoDeSangreId;
            lue_Tabaquismo.EditValue = _paciente.HistoriaBasica.TabaquismoId;
            lue_Alcoholismo.EditValue = _paciente.HistoriaBasica.AlcoholismoId;

            // LoadPerinatales and each child's LoadAntecedentes read from the patient given to
            // Init, so LoadData can be called again to discard unsaved edits and reload the stored
            // values.
            LoadPerinatales();
            ctrHeredoFamiliares1.LoadAntecedentes();
            ctrlGinecologicos1.LoadAntecedentes();
            ctrlObstetricos1.LoadAntecedentes();

            // Cleared after all editors are filled, since setting them can fire handlers that mark
            // the data as modified.
            GlobalModifiedData = false;
        }

        /// <summary>
        /// Carga los antecedentes peninatales.
        /// </summary>
        public void LoadPerinatales()
        {
            // Writes every perinatal field into its editor; GetAntPerinatales is its mirror and
            // reads the same fields back in the same order.
            var antPerinatales = _paciente.HistoriaBasica.Antecedentes.Perinatales;

            radioGroup_Nacimiento.EditValue = antPerinatales.Nacimiento;
            spinEdit_NoGestacion.EditValue = antPerinatales.NoGestacion;
            spinEdit_EdadGestacional.EditValue = antPerinatales.EdadGestacional;
            textBox_UbicacionParto.Text = antPerinatales.UbicacionParto;
            calcEdit_PesoAlNacer.EditValue = antPerinatales.PesoAlNacer;
            calcEdit_Talla.EditValue = antPerinatales.TallaAlNacer;
            spinEdit_PerimetroCefalico.EditValue = antPerinatales.PerimetroCefalico;
            spinEdit_PerimetroToracico.EditValue = antPerinatales.PerimetroToracico;
            spinEdit_PerimetroAbdominal.EditValue = antPerinatales.PerimetroAbdominal;
            spinEdit_Apgar.EditValue = antPerinatales.Apgar;
            spinEdit_Silverman.EditValue = antPerinatales.SilvermanAnderson;
            spinEdit_Ballard.EditValue = antPerinatales.Ballard;
            spinEdit_Capurro.EditValue = antPerinatales.Capurro;
            memoEdit_Complicaciones.Text = antPerinatales.Complicaciones;
            // The check box is set before the reason text. Any text that the anesthesia handler
            // clears or restores when the check state changes is then replaced by the stored
            // reason.
            checkEdit_Anestesia.Checked = antPerinatales.Anestesia;
            textBox_RazonAnestesia.Text = antPerinatales.RazonAnestesia;
            _anesteciaRazon = string.Empty;
            DateTime hora;
            // The stored hour goes through its text form and back through DateTime.TryParse, both
            // in the current culture. When the hour is missing or does not parse, the time editor
            // is cleared instead of keeping the previous patient's value.
            if (DateTime.TryParse(antPerinatales.HoraNacimiento.ToString(), out hora))
            {
                timeEdit_HoraNacimiento.EditValue = hora;
            }
            else
            {
                // A typed null DateTime? is assigned, so the editor receives a null value and
                // shows no time.
                DateTime? h = null;
                timeEdit_HoraNacimiento.EditValue = h;
            }
            checkEdit_ApneaNeonatal.EditValue = antPerinatales.ApneaNeonatal;
            checkEdit_Convulsiones.EditValue = antPerinatales.Convulsiones;
            checkEdit_Ictericia.EditValue = antPerinatales.Ictericia;
            checkEdit_Cianosis.EditValue = antPerinatales.Cianosis;
            checkEdit_Hemorragias.EditValue = antPerinatales.Hemorragias;
            memoEdit_Observaciones.Text = antPerinatales.Observaciones;
        }

        public void GetAntPerinatales()
        {
            // Copies the perinatal editors back into the patient's Perinatales object, which is
            // changed in place.
            var antPerinatales = _paciente.HistoriaBasica.Antecedentes.Perinatales;

            antPerinatales.Nacimiento = radioGroup_Nacimiento.EditValue == null ? null : radioGroup_Nacimiento.EditValue.ToString();
            // Numeric fields use 0 as "not captured": a value of 0 or less is stored as null. For
            // example, a birth weight of 0 becomes null, while 3.25 is stored as 3.25.
            antPerinatales.NoGestacion = spinEdit_NoGestacion.Value > 0 ? Convert.ToInt32(spinEdit_NoGestacion.Value) : (int?)null;
            antPerinatales.EdadGestacional = spinEdit_EdadGestacional.Value > 0 ? Convert.ToInt32(spinEdit_EdadGestacional.Value) : (int?)null;
            antPerinatales.UbicacionParto = textBox_UbicacionParto.Text;
            antPerinatales.PesoAlNacer = calcEdit_PesoAlNacer.Value > 0 ? Convert.ToDecimal(calcEdit_PesoAlNacer.Value) : (decimal?)null;
            antPerinatales.TallaAlNacer = calcEdit_Talla.Value > 0 ? Convert.ToDecimal(calcEdit_Talla.Value) : (decimal?)null;
            antPerinatales.PerimetroCefalico = spinEdit_PerimetroCefalico.Value > 0 ? Convert.ToDecimal(spinEdit_PerimetroCefalico.Value) : (decimal?)null;
            antPerinatales.PerimetroToracico = spinEdit_PerimetroToracico.Value > 0 ? Convert.ToDecimal(spinEdit_PerimetroToracico.Value) : (decimal?)null;
            antPerinatales.PerimetroAbdominal = spinEdit_PerimetroAbdominal.Value > 0 ? Convert.ToDecimal(spinEdit_PerimetroAbdominal.Value) : (decimal?)null;
            // Scores follow the same rule, so an Apgar or Silverman of 0 is saved as null even
            // though the Silverman check accepts 0 as in range.
            antPerinatales.Apgar = spinEdit_Apgar.Value > 0 ? Convert.ToInt32(spinEdit_Apgar.Value) : (int?)null;
            antPerinatales.SilvermanAnderson = spinEdit_Silverman.Value > 0 ? Convert.ToInt32(spinEdit_Silverman.Value) : (int?)null;
            antPerinatales.Ballard = spinEdit_Ballard.Value > 0 ? Convert.ToInt32(spinEdit_Ballard.Value) : (int?)null;
            antPerinatales.Capurro = spinEdit_Capurro.Value > 0 ? Convert.ToInt32(spinEdit_Capurro.Value) : (int?)null;
            antPerinatales.Complicaciones = memoEdit_Complicaciones.Text;
            // Converts the editor's raw EditValue, while the symptom check boxes further down read
            // their Checked property.
            antPerinatales.Anestesia = Convert.ToBoolean(checkEdit_Anestesia.EditValue);
            antPerinatales.RazonAnestesia = textBox_RazonAnestesia.Text;
            DateTime hora;
            DateTime? h = null;
            // The hour stays null when the editor is empty or its value does not parse as a
            // DateTime, so a cleared time editor erases the stored birth hour.
            if (timeEdit_HoraNacimiento.EditValue != null)
            {
                if (DateTime.TryParse(timeEdit_HoraNacimiento.EditValue.ToString(), out hora))
                {
                    h = hora;
                }
            }
            antPerinatales.HoraNacimiento = h;
            antPerinatales.ApneaNeonatal = Convert.ToBoolean(checkEdit_ApneaNeonatal.Checked);
            antPerinatales.Convulsiones = Convert.ToBoolean(checkEdit_Convulsiones.Checked);
            antPerinatales.Ictericia = Convert.ToBoolean(checkEdit_Ictericia.Checked);
            antPerinatales.Cianosis = Convert.ToBoolean(checkEdit_Cianosis.Checked);
            antPerinatales.Hemorragias = Convert.ToBoolean(checkEdit_Hemorragias.Checked);
            antPerinatales.Observaciones = memoEdit_Observaciones.Text;
        }
        #endregion METHODS

        #region CALLBACK EVENTS
        /// <summary>
        /// Obtiene o libera la razón de anestecia
        /// </summary>
        private void CheckEditAnestesiaCheckedChanged(object sender, EventArgs e)
        {
            // When the box is unchecked, the reason is moved into _anesteciaRazon and the text box
            // is emptied and disabled. When it is checked again, the stashed reason is put back
            // and the stash is cleared. For example, unchecking with reason "cesárea" empties the
            // box, and rechecking brings "cesárea" back.
            var flag = true;
            if(checkEdit_Anestesia.Checked == false)
            {
                flag = false;
                // Because the text box is emptied, GetAntPerinatales would save an empty reason
                // while the box stays unchecked; the stashed text survives only in this field
                // until the box is checked again.
                _anesteciaRazon = textBox_RazonAnestesia.Text;
                textBox_RazonAnestesia.Text = string.Empty;
            }
            else
            {
                textBox_RazonAnestesia.Text = _anesteciaRazon;
                _anesteciaRazon = string.Empty;
            }

            textBox_RazonAnestesia.Enabled = flag;

            GlobalModifiedData = true;

        }

      
        /// <summary>
        /// Valida el puntaje de Apgar
        /// </summary>
        private void SpinEditApgarLeave(object sender, EventArgs e)
        {
            // Old errors are cleared first, so correcting the value removes the icon the next time
            // focus leaves the editor.
            dxErrorProvider_Apgar.ClearErrors();
            var flag = false;
            int valor;
            // Only whole numbers are checked. A null or non-integer value raises no error, and
            // neither does a value in 1–10. A 0 or an 11 gets the critical error.
            if (spinEdit_Apgar.EditValue != null)
            {
                if (int.TryParse(spinEdit_Apgar.EditValue.ToString(), out valor))
                {
                    if(valor < 1 || valor > 10)
                    {
                        flag = true;
                    }
                }
            }

            if (flag)
            {
                dxErrorProvider_Apgar.SetError(spinEdit_Apgar, "El examen de Apgar se basa en un puntaje total de 1 a 10", DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
            }
        }

        /// <summary>
        /// Valida el puntaje de Silverman
        /// </summary>
        private void SpinEditSilvermanLeave(object sender, EventArgs e)
        {
            // Clears the previous message, then picks one message and severity from the score.
            // Values outside 0–10 are critical; 1–3, 4–6 and 7–10 give a mild, moderate or
            // support-needed warning. The ranges do not overlap, so at most one branch applies.
            dxErrorProvider_Silverman.ClearErrors();
            var flag = false;
            var error = string.Empty;
            var tipo = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            int valor;
            if (spinEdit_Silverman.EditValue != null)
            {
                if (int.TryParse(spinEdit_Silverman.EditValue.ToString(), out valor))
                {
                    if (valor < 0 || valor > 10)
                    {
                       flag = true;
                       error = "El examen de Silverman se basa en un puntaje total de 1 a 10 puntos.";
                    }

                    // A score of 0 matches none of the branches, so no message is shown. For
                    // example, 5 gives the moderate warning and 12 gives the critical out-of-range
                    // error.
                    if(valor >=1 && valor <= 3)
                    {
                        flag = true;
                        error = "Dificultad respiratoria leve";
                        tipo = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning;
                    }

                    if (valor >=4 && valor <=6)
                    {
                        flag = true;
                        error = "Dificultad respiratoria moderada";
                        tipo = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning;
                    }

                    if (valor >= 7 && valor <= 10)
                    {
                        flag = true;
                        error = "Recién nacidos que nazcan con una puntación entre 7 y 10 puntos precisaran de algún tipo de soporte respiratorio";
                        tipo = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning;
                    }
                }
            }

            if (flag)
            {
                dxErrorProvider_Silverman.SetError(spinEdit_Silverman, error, tipo);
            }
        }
        #endregion CALLBACK EVENTS

        /// <summary>
        /// Valida el puntaje de Ballard
        /// </summary>
        private void SpinEditBallardLeave(object sender, EventArgs e)
        {
            // Only the range is checked: any integer from -10 to 50 passes, and -11 or 51 sets a
            // critical error. A null or non-integer value is ignored.
            dxErrorProvider_Ballard.ClearErrors();
            var flag = false;
            var error = string.Empty;
            var tipo = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            int valor;
            if (spinEdit_Ballard.EditValue != null)
            {
                if (int.TryParse(spinEdit_Ballard.EditValue.ToString(), out valor))
                {
                    if (valor < -10 || valor > 50)
                    {
                        flag = true;
                        error = "El índice de madurez del Test Ballardse basa en un puntaje total de -10 a 50 puntos.";
                    }
                }
            }

            if (flag)
            {
                dxErrorProvider_Ballard.SetError(spinEdit_Ballard, error, tipo);
            }
        }

        /// <summary>
        /// Valida el puntaje de Capurro
        /// </summary>
        private void SpinEditCapurroLeave(object sender, EventArgs e)
        {
            // Accepts integers from 0 to 94; for example, 95 or -1 sets a critical error. A null
            // or non-integer value is ignored.
            dxErrorProvider_Capurro.ClearErrors();
            var flag = false;
            var error = string.Empty;
            var tipo = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            int valor;
            if (spinEdit_Capurro.EditValue != null)
            {
                if (int.TryParse(spinEdit_Capurro.EditValue.ToString(), out valor))
                {
                    if (valor < 0 || valor > 94)
                    {
                        flag = true;
                        error = "El test de Capurro basa en un puntaje total de 0 a 94 puntos.";
                    }
                }
            }

            if (flag)
            {
                dxErrorProvider_Capurro.SetError(spinEdit_Capurro, error, tipo);
            }
        }

        /// <summary>
        /// Carga los tipos de sangre
        /// </summary>
        /// <param name="tipoDeSangreId"></param>
        private void AntecedentesLoadTipoDeSangre(int tipoDeSangreId)
        {
            // Builds a service instance for this call and reads the blood-type list from the table
            // named "Table" in the returned DataSet.
            IPacienteService pacienteService = new PacienteService();
            var ds = pacienteService.GetTipoDeSangreDropDown();

            // When the list is empty, the lookup gets no data source and EditValue is not set
            // here; LoadData still assigns the stored id afterwards.
            if (ds.Tables["Table"].Rows.Count > 0)
            {
                lue_TipoDeSangre.Properties.DataSource = ds.Tables["TABLE"];
                // The lookup stores the TIPODESANGREID column as its value and shows TIPODESANGRE,
                // so HistoriaBasica.TipoDeSangreId round-trips as the id while the user sees the
                // name.
                lue_TipoDeSangre.Properties.ValueMember = "TIPODESANGREID";
                lue_TipoDeSangre.Properties.DisplayMember = "TIPODESANGRE";

                lue_TipoDeSangre.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TIPODESANGREID", 16, "TIPODESANGREID"));
                lue_TipoDeSangre.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TIPODESANGRE", 100, "TIPODESANGRE"));

                // The id column is added so it is present in the popup, then hidden so that only
                // the blood-type name is visible.
                lue_TipoDeSangre.Properties.Columns["TIPODESANGREID"].Visible = false;

                lue_TipoDeSangre.EditValue = tipoDeSangreId;
                lue_TipoDeSangre.Properties.BestFit();
                lue_TipoDeSangre.Properties.PopupWidth = 180;
                lue_TipoDeSangre.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
                // Index 1 is the TIPODESANGRE column, the second one added above, so typing
                // auto-completes against the visible name instead of the hidden id.
                lue_TipoDeSangre.Properties.AutoSearchColumnIndex = 1;
            }
        }
    }
        #endregion METHODS
}
