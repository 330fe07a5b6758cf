/*
 * Editor de una cita de la agenda: asunto, médico (el recurso de la cita), paciente, inicio, fin y
 * descripción. Edita la copia de FrmAppointmentDetailFormController y, al Aceptar, la aplica a la cita
 * (con el paciente en su campo PACIENTEID). La lista de pacientes muestra los del médico elegido.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using RENTENOR.Interface.Services;

namespace RENTENOR.Interface.PopUps
{
    public class FrmAppointmentDetail : XtraForm
    {
        /// <summary>
        /// Holds the appointment copy being edited; the fields set here reach the real appointment
        /// only when ApplyChanges is called.
        /// </summary>
        private readonly FrmAppointmentDetailFormController _controller;
        /// <summary>
        /// Sorted view over the patient table; FiltrarPacientes changes its RowFilter so the
        /// patient list shows only the chosen médico's patients.
        /// </summary>
        private readonly DataView _pacientes;
        /// <summary>
        /// The médico combo's values are USUARIOID, but patient rows are filtered by MEDICOID, so
        /// this map converts between them: USUARIOID 7 mapped to MEDICOID 3 gives the filter
        /// "MEDICOID = 3".
        /// </summary>
        private readonly IDictionary<int, int> _medicoIdPorUsuario;

        private IContainer components;
        private TextEdit txt_Asunto;
        private ComboBox cbo_Medico;
        private ComboBox cbo_Paciente;
        private DateTimePicker dtp_Inicio;
        private DateTimePicker dtp_Fin;
        private MemoEdit memoEdit_Descripcion;
        private SimpleButton btn_Aceptar;
        private SimpleButton btn_Cancelar;

        /// <param name="controller">La cita que se edita.</param>
        /// <param name="recursos">Los médicos de la agenda (dt_tbl_resource: USUARIOID, RESOURCENAME).</param>
        /// <param name="pacientes">Los pacientes que ve el usuario (dt_paciente_search).</param>
        /// <param name="medicoIdPorUsuario">El MEDICOID de cada médico, por su USUARIOID.</param>
        public FrmAppointmentDetail(FrmAppointmentDetailFormController controller, DataTable recursos, DataTable pacientes,
                                    IDictionary<int, int> medicoIdPorUsuario)
        {
            InitializeComponent();
            Icon = BrandingService.Icon;

            _controller = controller;
            _pacientes = new DataView(pacientes) { Sort = "NOMBREAPELLIDOS" };
            _medicoIdPorUsuario = medicoIdPorUsuario;

            cbo_Medico.DisplayMember = "RESOURCENAME";
            cbo_Medico.ValueMember = "USUARIOID";
            cbo_Medico.DataSource = recursos;

            cbo_Paciente.DisplayMember = "NOMBREAPELLIDOS";
            cbo_Paciente.ValueMember = "PACIENTEID";
            cbo_Paciente.DataSource = _pacientes;

            var cita = controller.EditedAppointmentCopy;
            txt_Asunto.Text = cita.Subject;
            // DateTime.MinValue means the time is not set: the start falls back to now and the end
            // to start plus 30 minutes, so a start of 10:00 gives an end of 10:30.
            dtp_Inicio.Value = cita.Start == DateTime.MinValue ? DateTime.Now : cita.Start;
            dtp_Fin.Value = cita.End == DateTime.MinValue ? dtp_Inicio.Value.AddMinutes(30) : cita.End;
            memoEdit_Descripcion.Text = cita.Description;

            // With a null or DBNull resource, the médico combo keeps whatever row the binding
            // selected.
            if (cita.ResourceId != null && !(cita.ResourceId is DBNull))
            {
                cbo_Medico.SelectedValue = Convert.ToInt32(cita.ResourceId);
            }
            // With a single médico there is nothing to choose, so the combo is disabled.
            cbo_Medico.Enabled = recursos.Rows.Count > 1;
            // Must run after the médico is set and before the patient is chosen, because it clears
            // the patient selection.
            FiltrarPacientes();

            int pacienteId;
            // CustomPacienteId is text; when it is empty or not a number, no patient is selected.
            if (int.TryParse(controller.CustomPacienteId, out pacienteId))
            {
                cbo_Paciente.SelectedValue = pacienteId;
            }
            else
            {
                cbo_Paciente.SelectedIndex = -1;
            }

            Text = string.IsNullOrEmpty(cita.Subject) ? "Nueva Cita" : string.Format("Cita - {0}", cita.Subject);
        }

        private void FiltrarPacientes()
        {
            int medicoId;
            // SelectedValue is an int only when a médico row is selected; with no selection or no
            // MEDICOID in the map, the empty filter shows every patient.
            _pacientes.RowFilter = cbo_Medico.SelectedValue is int && _medicoIdPorUsuario.TryGetValue((int) cbo_Medico.SelectedValue, out medicoId)
                                       ? string.Format("MEDICOID = {0}", medicoId)
                                       : string.Empty;
            // The patient chosen before may not be in the new filtered list.
            cbo_Paciente.SelectedIndex = -1;
        }

        /// <summary>
        /// SelectionChangeCommitted fires only on user changes, not on SelectedValue set in code,
        /// which is why the constructor calls FiltrarPacientes itself.
        /// </summary>
        private void CboMedicoSelectionChangeCommitted(object sender, EventArgs e)
        {
            FiltrarPacientes();
        }

        private void BtnAceptarClick(object sender, EventArgs e)
        {
            // A médico is required because ResourceId is set below by casting SelectedValue to
            // int.
            if (!(cbo_Medico.SelectedValue is int))
            {
                MessageBox.Show("Por favor seleccione el médico de la cita.", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Equal start and end times are rejected as well.
            if (dtp_Fin.Value <= dtp_Inicio.Value)
            {
                MessageBox.Show("La hora de fin debe ser posterior a la hora de inicio.", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            var asunto = txt_Asunto.Text.Trim();
            // An empty subject takes the selected patient's displayed name.
            if (string.IsNullOrEmpty(asunto) && cbo_Paciente.SelectedIndex >= 0)
            {
                asunto = cbo_Paciente.Text;
            }

            var cita = _controller.EditedAppointmentCopy;
            cita.Subject = asunto;
            cita.Start = dtp_Inicio.Value;
            cita.End = dtp_Fin.Value;
            cita.Description = memoEdit_Descripcion.Text;
            cita.ResourceId = (int) cbo_Medico.SelectedValue;
            // An empty string records that the appointment has no patient.
            _controller.CustomPacienteId = cbo_Paciente.SelectedIndex >= 0 ? Convert.ToString(cbo_Paciente.SelectedValue) : string.Empty;

            _controller.ApplyChanges();
            DialogResult = DialogResult.OK;
        }

        private void BtnCancelarClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the label 3 pixels below the editor's top so its text lines up with the editor at
        /// the same y.
        /// </summary>
        private static LabelControl Etiqueta(string texto, int y)
        {
            return new LabelControl { Location = new Point(12, y + 3), AutoSize = true, Text = texto };
        }

        private void InitializeComponent()
        {
            this.txt_Asunto = new TextEdit();
            this.cbo_Medico = new ComboBox();
            this.cbo_Paciente = new ComboBox();
            this.dtp_Inicio = new DateTimePicker();
            this.dtp_Fin = new DateTimePicker();
            this.memoEdit_Descripcion = new MemoEdit();
            this.btn_Aceptar = new SimpleButton();
            this.btn_Cancelar = new SimpleButton();
            this.SuspendLayout();
            // 
            // txt_Asunto
            // 
            this.txt_Asunto.Location = new Point(100, 12);
            this.txt_Asunto.Name = "txt_Asunto";
            this.txt_Asunto.Properties.MaxLength = 255;
            this.txt_Asunto.Size = new Size(330, 20);
            this.txt_Asunto.TabIndex = 0;
            // 
            // cbo_Medico
            // 
            this.cbo_Medico.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbo_Medico.Location = new Point(100, 40);
            this.cbo_Medico.Name = "cbo_Medico";
            this.cbo_Medico.Size = new Size(330, 21);
            this.cbo_Medico.TabIndex = 1;
            this.cbo_Medico.SelectionChangeCommitted += new EventHandler(this.CboMedicoSelectionChangeCommitted);
            // 
            // cbo_Paciente
            // 
            this.cbo_Paciente.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbo_Paciente.Location = new Point(100, 68);
            this.cbo_Paciente.Name = "cbo_Paciente";
            this.cbo_Paciente.Size = new Size(330, 21);
            this.cbo_Paciente.TabIndex = 2;
            // 
            // dtp_Inicio
            // 
            this.dtp_Inicio.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtp_Inicio.Format = DateTimePickerFormat.Custom;
            this.dtp_Inicio.Location = new Point(100, 96);
            this.dtp_Inicio.Name = "dtp_Inicio";
            this.dtp_Inicio.Size = new Size(160, 20);
            this.dtp_Inicio.TabIndex = 3;
            // 
            // dtp_Fin
            // 
            this.dtp_Fin.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtp_Fin.Format = DateTimePickerFormat.Custom;
            this.dtp_Fin.Location = new Point(100, 124);
            this.dtp_Fin.Name = "dtp_Fin";
            this.dtp_Fin.Size = new Size(160, 20);
            this.dtp_Fin.TabIndex = 4;
            // 
            // memoEdit_Descripcion
            // 
            this.memoEdit_Descripcion.Location = new Point(100, 152);
            this.memoEdit_Descripcion.Name = "memoEdit_Descripcion";
            this.memoEdit_Descripcion.Size = new Size(330, 80);
            this.memoEdit_Descripcion.TabIndex = 5;
            // 
            // btn_Aceptar
            // 
            this.btn_Aceptar.Image = RENTENOR.Interface.Properties.Resources.dialog_ok_icon_16;
            this.btn_Aceptar.Location = new Point(224, 244);
            this.btn_Aceptar.Name = "btn_Aceptar";
            this.btn_Aceptar.Size = new Size(100, 30);
            this.btn_Aceptar.TabIndex = 6;
            this.btn_Aceptar.Text = "Aceptar";
            this.btn_Aceptar.Click += new EventHandler(this.BtnAceptarClick);
            // 
            // btn_Cancelar
            // 
            this.btn_Cancelar.CausesValidation = false;
            this.btn_Cancelar.Image = RENTENOR.Interface.Properties.Resources.cancel_icon_16;
            this.btn_Cancelar.Location = new Point(330, 244);
            this.btn_Cancelar.Name = "btn_Cancelar";
            this.btn_Cancelar.Size = new Size(100, 30);
            this.btn_Cancelar.TabIndex = 7;
            this.btn_Cancelar.Text = "Cancelar";
            this.btn_Cancelar.Click += new EventHandler(this.BtnCancelarClick);
            // 
            // FrmAppointmentDetail
            // 
            this.AcceptButton = this.btn_Aceptar;
            this.CancelButton = this.btn_Cancelar;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(444, 286);
            this.Controls.Add(Etiqueta("Asunto:", 12));
            this.Controls.Add(this.txt_Asunto);
            this.Controls.Add(Etiqueta("Médico:", 40));
            this.Controls.Add(this.cbo_Medico);
            this.Controls.Add(Etiqueta("Paciente:", 68));
            this.Controls.Add(this.cbo_Paciente);
            this.Controls.Add(Etiqueta("Inicio:", 96));
            this.Controls.Add(this.dtp_Inicio);
            this.Controls.Add(Etiqueta("Fin:", 124));
            this.Controls.Add(this.dtp_Fin);
            this.Controls.Add(Etiqueta("Descripción:", 152));
            this.Controls.Add(this.memoEdit_Descripcion);
            this.Controls.Add(this.btn_Aceptar);
            this.Controls.Add(this.btn_Cancelar);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "Black";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAppointmentDetail";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Cita";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
