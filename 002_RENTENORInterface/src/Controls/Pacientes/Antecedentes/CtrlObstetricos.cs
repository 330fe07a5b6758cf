/*
 * Antecedentes obstétricos del paciente: fecha probable de parto, número de gestaciones, partos,
 * cesáreas, abortos y sus resultados, los riesgos del embarazo y la atención prenatal. Trabaja
 * sobre Paciente.HistoriaBasica.Antecedentes.Obstetricos, igual que CtrlGinecologicos sobre los
 * ginecológicos: LoadAntecedentes llena los controles y GetAntecedentes los copia de vuelta al
 * mismo objeto, que se guarda con el "Guardar" del expediente.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RENTENOR.Core.Entities;
using RENTENOR.Interface.Classes;
using RENTENOR.Interface.DxControls;
using DevExpress.XtraEditors;

namespace RENTENOR.Interface.Controls.Pacientes.Antecedentes
{
    /// <summary>
    /// Shows the patient's obstetric history in a fixed layout of editors and copies their values
    /// back into the same entity object. The date and the counts are converted through Functions
    /// helpers in both directions, while the check boxes and texts are copied directly.
    /// CtrlAntecedentesInit must be called before LoadAntecedentes or GetAntecedentes, because both
    /// read through _paciente. All nineteen editors share one handler that sets GlobalModifiedData,
    /// and loading clears the flag after filling the editors.
    /// </summary>
    public class CtrlObstetricos : XtraUserControl
    {
        /// <summary>
        /// Dirty flag that any editor change sets and the end of each load clears.
        /// </summary>
        public bool GlobalModifiedData;
        private Paciente _paciente;
        private IContainer components;
        private DateEdit dateEdit_FPP;
        /// <summary>
        /// One of ten spin editors; each count goes in through GetIntFromProperty on load and out
        /// through GetIntFromSpinEdit on save.
        /// </summary>
        private SpinEditExt spinEdit_Gestaciones;
        private SpinEditExt spinEdit_Partos;
        private SpinEditExt spinEdit_Cesarias;
        private SpinEditExt spinEdit_Abortos;
        private SpinEditExt spinEdit_NacidosVivos;
        private SpinEditExt spinEdit_NacidosMuertos;
        private SpinEditExt spinEdit_Viven;
        private SpinEditExt spinEdit_Muertos1raSemana;
        private SpinEditExt spinEdit_MuertosDespues1raSemana;
        private SpinEditExt spinEdit_NoConsultasPrenatales;
        /// <summary>
        /// The five check boxes map straight to bool properties and report changes through
        /// CheckedChanged.
        /// </summary>
        private CheckEdit checkEdit_Intergenesia;
        private CheckEdit checkEdit_PartoPrematuro;
        private CheckEdit checkEdit_Malformaciones;
        private CheckEdit checkEdit_Isoinmunizacion;
        private CheckEdit checkEdit_AtencionPrenatal;
        private TextEdit textEdit_MedicacionGestacional;
        private TextEdit textEdit_ExamenesComplementarios;
        private MemoEdit memoEdit_Observaciones;

        public CtrlObstetricos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clears the flag again after loading, so the control starts out unmodified.
        /// </summary>
        public void CtrlAntecedentesInit(Paciente paciente)
        {
            _paciente = paciente;

            LoadAntecedentes();

            GlobalModifiedData = false;
        }

        public AntecedenteObstetrico GetAntecedentes()
        {
            // Writes into the object held by the patient, so the caller and _paciente see the same
            // changes.
            AntecedenteObstetrico antecedentes = _paciente.HistoriaBasica.Antecedentes.Obstetricos;

            // Uses the counterparts of the helpers LoadAntecedentes uses, so each value makes a
            // round trip through matching conversions.
            antecedentes.FPP = Functions.GetDateFromDateTimeEdit(dateEdit_FPP);
            antecedentes.Gestaciones = Functions.GetIntFromSpinEdit(spinEdit_Gestaciones);
            antecedentes.Partos = Functions.GetIntFromSpinEdit(spinEdit_Partos);
            antecedentes.Cesarias = Functions.GetIntFromSpinEdit(spinEdit_Cesarias);
            antecedentes.Abortos = Functions.GetIntFromSpinEdit(spinEdit_Abortos);
            antecedentes.NacidosVivos = Functions.GetIntFromSpinEdit(spinEdit_NacidosVivos);
            antecedentes.NacidosMuertos = Functions.GetIntFromSpinEdit(spinEdit_NacidosMuertos);
            antecedentes.Viven = Functions.GetIntFromSpinEdit(spinEdit_Viven);
            antecedentes.Muertos1raSemana = Functions.GetIntFromSpinEdit(spinEdit_Muertos1raSemana);
            antecedentes.MuertosDespues1raSemana = Functions.GetIntFromSpinEdit(spinEdit_MuertosDespues1raSemana);
            antecedentes.NoConsultasPrenatales = Functions.GetIntFromSpinEdit(spinEdit_NoConsultasPrenatales);
            antecedentes.Intergenesia = checkEdit_Intergenesia.Checked;
            antecedentes.PartoPrematuro = checkEdit_PartoPrematuro.Checked;
            antecedentes.Malformaciones = checkEdit_Malformaciones.Checked;
            antecedentes.Isoinmunizacion = checkEdit_Isoinmunizacion.Checked;
            antecedentes.AtencionPrenatal = checkEdit_AtencionPrenatal.Checked;
            antecedentes.MedicacionGestacional = textEdit_MedicacionGestacional.Text;
            antecedentes.ExamenesComplementarios = textEdit_ExamenesComplementarios.Text;
            antecedentes.Observaciones = memoEdit_Observaciones.Text;

            return antecedentes;
        }

        public void LoadAntecedentes()
        {
            AntecedenteObstetrico antecedentes = _paciente.HistoriaBasica.Antecedentes.Obstetricos;

            // Each assignment here can raise the editor's change event and set the flag, because
            // the handlers stay attached during loading.
            dateEdit_FPP.EditValue = Functions.GetDateFromProperty(antecedentes.FPP);
            spinEdit_Gestaciones.EditValue = Functions.GetIntFromProperty(antecedentes.Gestaciones);
            spinEdit_Partos.EditValue = Functions.GetIntFromProperty(antecedentes.Partos);
            spinEdit_Cesarias.EditValue = Functions.GetIntFromProperty(antecedentes.Cesarias);
            spinEdit_Abortos.EditValue = Functions.GetIntFromProperty(antecedentes.Abortos);
            spinEdit_NacidosVivos.EditValue = Functions.GetIntFromProperty(antecedentes.NacidosVivos);
            spinEdit_NacidosMuertos.EditValue = Functions.GetIntFromProperty(antecedentes.NacidosMuertos);
            spinEdit_Viven.EditValue = Functions.GetIntFromProperty(antecedentes.Viven);
            spinEdit_Muertos1raSemana.EditValue = Functions.GetIntFromProperty(antecedentes.Muertos1raSemana);
            spinEdit_MuertosDespues1raSemana.EditValue = Functions.GetIntFromProperty(antecedentes.MuertosDespues1raSemana);
            spinEdit_NoConsultasPrenatales.EditValue = Functions.GetIntFromProperty(antecedentes.NoConsultasPrenatales);
            checkEdit_Intergenesia.Checked = antecedentes.Intergenesia;
            checkEdit_PartoPrematuro.Checked = antecedentes.PartoPrematuro;
            checkEdit_Malformaciones.Checked = antecedentes.Malformaciones;
            checkEdit_Isoinmunizacion.Checked = antecedentes.Isoinmunizacion;
            checkEdit_AtencionPrenatal.Checked = antecedentes.AtencionPrenatal;
            textEdit_MedicacionGestacional.Text = antecedentes.MedicacionGestacional;
            textEdit_ExamenesComplementarios.Text = antecedentes.ExamenesComplementarios;
            memoEdit_Observaciones.Text = antecedentes.Observaciones;

            // This reset must stay after every assignment above, or the control would report edits
            // right after loading.
            GlobalModifiedData = false;
        }

        /// <summary>
        /// Shared by every editor: EditValueChanged for the date, spin, text and memo editors, and
        /// CheckedChanged for the five check boxes.
        /// </summary>
        private void EditValueChangedModificado(object sender, EventArgs e)
        {
            GlobalModifiedData = true;
        }

        /// <summary>
        /// Labels made by AgregarEtiqueta are not in components; they are child controls and are
        /// released through the base Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Labels get no field and are reachable only through Controls. Each label sits 3 pixels
        /// below its editor so the text lines up: a label at y 43 for an editor at y 40.
        /// </summary>
        private void AgregarEtiqueta(string texto, int x, int y)
        {
            Controls.Add(new LabelControl { Location = new System.Drawing.Point(x, y), Text = texto });
        }

        /// <summary>
        /// Label and editor pairs form two columns at x 8/170 and 308/470, the check boxes sit at x
        /// 620, and the wide texts follow below; TabIndex runs 0 to 18 in that order. The date is
        /// set to null before its handler is attached, so building the control sets no flag.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            dateEdit_FPP = new DateEdit();
            spinEdit_Gestaciones = new SpinEditExt();
            spinEdit_Partos = new SpinEditExt();
            spinEdit_Cesarias = new SpinEditExt();
            spinEdit_Abortos = new SpinEditExt();
            spinEdit_NacidosVivos = new SpinEditExt();
            spinEdit_NacidosMuertos = new SpinEditExt();
            spinEdit_Viven = new SpinEditExt();
            spinEdit_Muertos1raSemana = new SpinEditExt();
            spinEdit_MuertosDespues1raSemana = new SpinEditExt();
            spinEdit_NoConsultasPrenatales = new SpinEditExt();
            checkEdit_Intergenesia = new CheckEdit();
            checkEdit_PartoPrematuro = new CheckEdit();
            checkEdit_Malformaciones = new CheckEdit();
            checkEdit_Isoinmunizacion = new CheckEdit();
            checkEdit_AtencionPrenatal = new CheckEdit();
            textEdit_MedicacionGestacional = new TextEdit();
            textEdit_ExamenesComplementarios = new TextEdit();
            memoEdit_Observaciones = new MemoEdit();
            SuspendLayout();
            AgregarEtiqueta("Fecha Probable de Parto:", 8, 10);
            dateEdit_FPP.EditValue = null;
            dateEdit_FPP.Location = new System.Drawing.Point(170, 7);
            dateEdit_FPP.Name = "dateEdit_FPP";
            dateEdit_FPP.Size = new System.Drawing.Size(110, 20);
            dateEdit_FPP.TabIndex = 0;
            dateEdit_FPP.EditValueChanged += EditValueChangedModificado;
            AgregarEtiqueta("Gestaciones:", 8, 43);
            spinEdit_Gestaciones.Location = new System.Drawing.Point(170, 40);
            spinEdit_Gestaciones.Name = "spinEdit_Gestaciones";
            spinEdit_Gestaciones.Size = new System.Drawing.Size(70, 20);
            spinEdit_Gestaciones.TabIndex = 1;
            spinEdit_Gestaciones.EditValueChanged += EditValueChangedModificado;
            AgregarEtiqueta("Partos:", 308, 43);
            spinEdit_Partos.Location = new System.Drawing.Point(470, 40);
            spinEdit_Partos.Name = "spinEdit_Partos";
            spinEdit_Partos.Size = new System.Drawing.Size(70, 20);
            spinEdit_Partos.TabIndex = 2;
            spinEdit_Partos.EditValueChanged += EditValueChangedModificado;
            AgregarEtiqueta("Cesáreas:", 8, 73);
            spinEdit_Cesarias.Location = new System.Drawing.Point(170, 70);
            spinEdit_Cesarias.Name = "spinEdit_Cesarias";
            spinEdit_Cesarias.Size = new System.Drawing.Size(70, 20);
            spinEdit_Cesarias.TabIndex = 3;
            spinEdit_Cesarias.EditValueChanged += EditValueChangedModificado;
            AgregarEtiqueta("Abortos:", 308, 73);
            spinEdit_Abortos.Location = new System.Drawing.Point(470, 70);
            spinEdit_Abortos.Name = "spinEdit_Abortos";
            spinEdit_Abortos.Size = new System.Drawing.Size(70, 20);
            spinEdit_Abortos.TabIndex = 4;
            spinEdit_Abortos.EditValueChanged += EditValueChangedModificado;
            AgregarEtiqueta("Nacidos Vivos:", 8, 103);
            spinEdit_NacidosVivos.Location = new System.Drawing.Point(170, 100);
            spinEdit_NacidosVivos.Name = "spinEdit_NacidosVivos";
            spinEdit_NacidosVivos.Size = new System.Drawing.Size(70, 20);
            spinEdit_NacidosVivos.TabIndex = 5;
            spinEdit_NacidosVivos.EditValueChanged += EditValueChangedModificado;
            AgregarEtiqueta("Nacidos Muertos:", 308, 103);
            spinEdit_NacidosMuertos.Location = new System.Drawing.Point(470, 100);
            spinEdit_NacidosMuertos.Name = "spinEdit_NacidosMuertos";
            spinEdit_NacidosMuertos.Size = new System.Drawing.Size(70, 20);
            spinEdit_NacidosMuertos.TabIndex = 6;
            spinEdit_NacidosMuertos.EditValueChanged += EditValueChangedModificado;
            AgregarEtiqueta("Viven:", 8, 133);
            spinEdit_Viven.Location = new System.Drawing.Point(170, 130);
            spinEdit_Viven.Name = "spinEdit_Viven";
            spinEdit_Viven.Size = new System.Drawing.Size(70, 20);
            spinEdit_Viven.TabIndex = 7;
            spinEdit_Viven.EditValueChanged += EditValueChangedModificado;
            AgregarEtiqueta("Muertos 1a. Semana:", 308, 133);
            spinEdit_Muertos1raSemana.Location = new System.Drawing.Point(470, 130);
            spinEdit_Muertos1raSemana.Name = "spinEdit_Muertos1raSemana";
            spinEdit_Muertos1raSemana.Size = new System.Drawing.Size(70, 20);
            spinEdit_Muertos1raSemana.TabIndex = 8;
            spinEdit_Muertos1raSemana.EditValueChanged += EditValueChangedModificado;
            AgregarEtiqueta("Muertos después 1a. Sem.:", 8, 163);
            spinEdit_MuertosDespues1raSemana.Location = new System.Drawing.Point(170, 160);
            spinEdit_MuertosDespues1raSemana.Name = "spinEdit_MuertosDespues1raSemana";
            spinEdit_MuertosDespues1raSemana.Size = new System.Drawing.Size(70, 20);
            spinEdit_MuertosDespues1raSemana.TabIndex = 9;
            spinEdit_MuertosDespues1raSemana.EditValueChanged += EditValueChangedModificado;
            AgregarEtiqueta("No. Consultas Prenatales:", 308, 163);
            spinEdit_NoConsultasPrenatales.Location = new System.Drawing.Point(470, 160);
            spinEdit_NoConsultasPrenatales.Name = "spinEdit_NoConsultasPrenatales";
            spinEdit_NoConsultasPrenatales.Size = new System.Drawing.Size(70, 20);
            spinEdit_NoConsultasPrenatales.TabIndex = 10;
            spinEdit_NoConsultasPrenatales.EditValueChanged += EditValueChangedModificado;
            checkEdit_Intergenesia.Location = new System.Drawing.Point(620, 10);
            checkEdit_Intergenesia.Name = "checkEdit_Intergenesia";
            checkEdit_Intergenesia.Properties.Caption = "Intergenesia";
            checkEdit_Intergenesia.Size = new System.Drawing.Size(150, 19);
            checkEdit_Intergenesia.TabIndex = 11;
            checkEdit_Intergenesia.CheckedChanged += EditValueChangedModificado;
            checkEdit_PartoPrematuro.Location = new System.Drawing.Point(620, 35);
            checkEdit_PartoPrematuro.Name = "checkEdit_PartoPrematuro";
            checkEdit_PartoPrematuro.Properties.Caption = "Parto Prematuro";
            checkEdit_PartoPrematuro.Size = new System.Drawing.Size(150, 19);
            checkEdit_PartoPrematuro.TabIndex = 12;
            checkEdit_PartoPrematuro.CheckedChanged += EditValueChangedModificado;
            checkEdit_Malformaciones.Location = new System.Drawing.Point(620, 60);
            checkEdit_Malformaciones.Name = "checkEdit_Malformaciones";
            checkEdit_Malformaciones.Properties.Caption = "Malformaciones";
            checkEdit_Malformaciones.Size = new System.Drawing.Size(150, 19);
            checkEdit_Malformaciones.TabIndex = 13;
            checkEdit_Malformaciones.CheckedChanged += EditValueChangedModificado;
            checkEdit_Isoinmunizacion.Location = new System.Drawing.Point(620, 85);
            checkEdit_Isoinmunizacion.Name = "checkEdit_Isoinmunizacion";
            checkEdit_Isoinmunizacion.Properties.Caption = "Isoinmunización";
            checkEdit_Isoinmunizacion.Size = new System.Drawing.Size(150, 19);
            checkEdit_Isoinmunizacion.TabIndex = 14;
            checkEdit_Isoinmunizacion.CheckedChanged += EditValueChangedModificado;
            checkEdit_AtencionPrenatal.Location = new System.Drawing.Point(620, 110);
            checkEdit_AtencionPrenatal.Name = "checkEdit_AtencionPrenatal";
            checkEdit_AtencionPrenatal.Properties.Caption = "Atención Prenatal";
            checkEdit_AtencionPrenatal.Size = new System.Drawing.Size(150, 19);
            checkEdit_AtencionPrenatal.TabIndex = 15;
            checkEdit_AtencionPrenatal.CheckedChanged += EditValueChangedModificado;
            AgregarEtiqueta("Medicación Gestacional:", 8, 203);
            textEdit_MedicacionGestacional.Location = new System.Drawing.Point(170, 200);
            textEdit_MedicacionGestacional.Name = "textEdit_MedicacionGestacional";
            textEdit_MedicacionGestacional.Size = new System.Drawing.Size(570, 20);
            textEdit_MedicacionGestacional.TabIndex = 16;
            textEdit_MedicacionGestacional.EditValueChanged += EditValueChangedModificado;
            AgregarEtiqueta("Exámenes Complementarios:", 8, 233);
            textEdit_ExamenesComplementarios.Location = new System.Drawing.Point(170, 230);
            textEdit_ExamenesComplementarios.Name = "textEdit_ExamenesComplementarios";
            textEdit_ExamenesComplementarios.Size = new System.Drawing.Size(570, 20);
            textEdit_ExamenesComplementarios.TabIndex = 17;
            textEdit_ExamenesComplementarios.EditValueChanged += EditValueChangedModificado;
            AgregarEtiqueta("Observaciones:", 8, 263);
            memoEdit_Observaciones.Location = new System.Drawing.Point(8, 280);
            memoEdit_Observaciones.Name = "memoEdit_Observaciones";
            memoEdit_Observaciones.Size = new System.Drawing.Size(732, 90);
            memoEdit_Observaciones.TabIndex = 18;
            memoEdit_Observaciones.EditValueChanged += EditValueChangedModificado;
            // 
            // CtrlObstetricos
            // 
            Controls.Add(dateEdit_FPP);
            Controls.Add(spinEdit_Gestaciones);
            Controls.Add(spinEdit_Partos);
            Controls.Add(spinEdit_Cesarias);
            Controls.Add(spinEdit_Abortos);
            Controls.Add(spinEdit_NacidosVivos);
            Controls.Add(spinEdit_NacidosMuertos);
            Controls.Add(spinEdit_Viven);
            Controls.Add(spinEdit_Muertos1raSemana);
            Controls.Add(spinEdit_MuertosDespues1raSemana);
            Controls.Add(spinEdit_NoConsultasPrenatales);
            Controls.Add(checkEdit_Intergenesia);
            Controls.Add(checkEdit_PartoPrematuro);
            Controls.Add(checkEdit_Malformaciones);
            Controls.Add(checkEdit_Isoinmunizacion);
            Controls.Add(checkEdit_AtencionPrenatal);
            Controls.Add(textEdit_MedicacionGestacional);
            Controls.Add(textEdit_ExamenesComplementarios);
            Controls.Add(memoEdit_Observaciones);
            Name = "CtrlObstetricos";
            Size = new System.Drawing.Size(750, 400);
            ResumeLayout(false);
        }
    }
}
