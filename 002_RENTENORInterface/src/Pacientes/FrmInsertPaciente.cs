/*
 * Alta de un expediente nuevo: pide el número de expediente, los nombres y, cuando quien registra
 * es una recepcionista, el médico al que pertenece el paciente. Cuando el médico tiene activada la
 * generación automática de números de expediente, el número se llena con el que sigue
 * (PacienteService.GetNextExpedienteNo) y no se puede cambiar. Al aceptar devuelve OK; MainForm
 * guarda al paciente con estos datos y abre su expediente.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RENTENOR.Core.Entities;
using RENTENOR.Interface.Services;
using RENTENOR.Interface.Validators;
using RENTENOR.Services;
using DevExpress.XtraEditors;

namespace RENTENOR.Interface.Pacientes
{
    public partial class FrmInsertPaciente : XtraForm
    {
        private readonly PacienteService _pacienteService;
        private readonly MedicoService _medicoService;
        private readonly Usuario _usuario;

        public int MedicoId { get; private set; }
        public string ExpedienteNo { get { return txtEdit_ExpedienteNo.Text.Trim(); } }
        public string Nombre { get { return txtEdit_Nombre.Text.Trim(); } }
        public string SegundoNombre { get { return txtEdit_SegundoNombre.Text.Trim(); } }
        public string Apellido { get { return txtEdit_Apellido.Text.Trim(); } }
        public string SegundoApellido { get { return txtEdit_SegundoApellido.Text.Trim(); } }

        public FrmInsertPaciente(Usuario usuario)
        {
            InitializeComponent();
            BrandUi();

            _pacienteService = new PacienteService();
            _medicoService = new MedicoService();
            _usuario = usuario;

            LoadForm();
        }

        private void BrandUi()
        {
            Icon = BrandingService.Icon;
        }

        private void LoadForm()
        {
            var medico = _usuario as Medico;
            if (medico != null)
            {
                // Un médico registra sus propios pacientes.
                lbl_Medico.Visible = false;
                lue_Medico.Visible = false;
                SetMedico(medico.MedicoId);
                return;
            }

            var recepcionista = _usuario as Recepcionista;
            if (recepcionista != null)
            {
                LoadMedicoDropdown(recepcionista.RecepcionistaId);
            }
        }

        private void LoadMedicoDropdown(int recepcionistaId)
        {
            var recepcionistaService = new RecepcionistaService();
            var ds = recepcionistaService.GetMedicoLista(recepcionistaId);

            lue_Medico.Properties.Columns.Clear();
            lue_Medico.Properties.DataSource = ds.Tables[0];
            lue_Medico.Properties.ValueMember = "MEDICOID";
            lue_Medico.Properties.DisplayMember = "NOMBREAPELLIDOS";
            lue_Medico.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NOMBREAPELLIDOS", 100, "Médico"));

            if (ds.Tables[0].Rows.Count > 0)
            {
                lue_Medico.EditValue = Convert.ToInt32(ds.Tables[0].Rows[0]["MEDICOID"]);
            }
        }

        /// <summary>
        /// Fija el médico del paciente y, cuando ese médico genera los números de expediente, pone
        /// el que sigue y bloquea el campo.
        /// </summary>
        private void SetMedico(int medicoId)
        {
            MedicoId = medicoId;

            if (medicoId > 0 && _medicoService.AutoGenerateExpedienteNo(medicoId))
            {
                txtEdit_ExpedienteNo.Text = _pacienteService.GetNextExpedienteNo(medicoId);
                txtEdit_ExpedienteNo.Properties.ReadOnly = true;
            }
            else
            {
                txtEdit_ExpedienteNo.Properties.ReadOnly = false;
            }
        }

        private bool ValidateForm()
        {
            if (MedicoId <= 0)
            {
                MessageBox.Show("Seleccione el médico al que pertenece el paciente.", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            if (Nombre == string.Empty || Apellido == string.Empty)
            {
                MessageBox.Show("Escriba por lo menos el nombre y el apellido paterno del paciente.", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            var expedienteValidator = new ExpedienteValidator(0);
            if (!expedienteValidator.Validate(txtEdit_ExpedienteNo, ExpedienteNo))
            {
                MessageBox.Show(string.Format("El no. de expediente {0} ya existe.", ExpedienteNo), "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            return true;
        }

        private void LueMedicoEditValueChanged(object sender, EventArgs e)
        {
            SetMedico(lue_Medico.EditValue == null ? 0 : Convert.ToInt32(lue_Medico.EditValue));
        }

        private void BtnAceptarClick(object sender, EventArgs e)
        {
            if (!ValidateForm()) return;

            DialogResult = DialogResult.OK;
        }

        private void BtnCancelarClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
