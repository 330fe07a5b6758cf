/*
 * Pestaña "Alergias" del expediente: el texto de alergias y contraindicaciones del paciente
 * (HistoriaBasica.Alergias). El tipo de alergia (EnfermedadService.GetTipoDeAlergiaDropDown) y su
 * descripción se agregan como una línea más del texto. Lo que se guarda aquí es lo que enciende el
 * aviso de alergias de la pestaña de información personal (Paciente.TieneAlergias).
 */
using System;
using System.Windows.Forms;
using RENTENOR.Core.Entities;
using RENTENOR.Services;
using DevExpress.XtraEditors;

namespace RENTENOR.Interface.Controls.Pacientes
{
    public partial class CtrlAlergias : XtraUserControl
    {
        /// <summary>
        /// Set true by any edit of the memo and cleared after loading and after Save, so the host
        /// can ask whether the allergy text holds unsaved changes.
        /// </summary>
        public bool GlobalModifiedData = false;
        private Paciente _paciente;

        public CtrlAlergias()
        {
            InitializeComponent();
        }

        public void CtrlAlergiasInit(Paciente paciente)
        {
            _paciente = paciente;

            LoadTipoDeAlergia();
            memoEdit_Alergias.Text = _paciente.HistoriaBasica.Alergias;

            // Assigning the memo text just above raises EditValueChanged and sets the flag, so it
            // is cleared here to mark freshly loaded text as unchanged.
            GlobalModifiedData = false;
        }

        /// <summary>
        /// Copies the memo text into the patient's HistoriaBasica and returns that same object;
        /// nothing here calls a service, so storing it is left to the caller.
        /// </summary>
        public HistoriaBasica Save()
        {
            // A null Text leaves the current Alergias value as it was.
            if (memoEdit_Alergias.Text != null)
            {
                _paciente.HistoriaBasica.Alergias = memoEdit_Alergias.Text;
            }

            GlobalModifiedData = false;

            return _paciente.HistoriaBasica;
        }

        private void LoadTipoDeAlergia()
        {
            var enfermedadService = new EnfermedadService();
            var ds = enfermedadService.GetTipoDeAlergiaDropDown();

            lue_TipoDeAlergia.Properties.Columns.Clear();
            // The lookup reads the table named "TABLE" from the returned DataSet, keeping
            // ALERGIAID as value and showing ALERGIA.
            lue_TipoDeAlergia.Properties.DataSource = ds.Tables["TABLE"];
            lue_TipoDeAlergia.Properties.ValueMember = "ALERGIAID";
            lue_TipoDeAlergia.Properties.DisplayMember = "ALERGIA";
            lue_TipoDeAlergia.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ALERGIA", 100, "Tipo de Alergia"));
            lue_TipoDeAlergia.EditValue = string.Empty;
        }

        private void BtnAgregarClick(object sender, EventArgs e)
        {
            var descripcion = txtEdit_Descripcion.Text.Trim();
            if (descripcion == string.Empty)
            {
                MessageBox.Show("Escriba la descripción de la alergia que desea agregar.", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // A null EditValue, or the empty string set at load, gives an empty type and so no
            // prefix.
            var tipo = lue_TipoDeAlergia.EditValue == null ? string.Empty : lue_TipoDeAlergia.EditValue.ToString();
            var linea = tipo == string.Empty ? descripcion : tipo + ": " + descripcion;

            // Trailing whitespace and newlines are trimmed before joining, so blank lines don't
            // pile up; setting Text also raises EditValueChanged and marks the data as modified.
            memoEdit_Alergias.Text = string.IsNullOrEmpty(memoEdit_Alergias.Text)
                                         ? linea
                                         : memoEdit_Alergias.Text.TrimEnd() + Environment.NewLine + linea;
            // Only the description is cleared; the chosen type stays for the next entry.
            txtEdit_Descripcion.Text = string.Empty;
        }

        private void MemoEditAlergiasEditValueChanged(object sender, EventArgs e)
        {
            GlobalModifiedData = true;
        }
    }
}
