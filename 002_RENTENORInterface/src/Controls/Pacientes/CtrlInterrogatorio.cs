/*
 * Pestaña "Interrogatorio" del expediente: el interrogatorio por aparatos y sistemas (síntomas
 * generales, digestivo, respiratorio, cardiovascular, urinario, reproductor, mamas, hemolinfático,
 * endocrino, sistema nervioso, músculo-esquelético y piel y anexos).
 * CtrlInit copia los datos de Paciente.HistoriaBasica a los controles y Save los copia de vuelta
 * al mismo objeto; el "Guardar" del expediente (FrmPacientes) guarda después al paciente.
 */
using System;
using RENTENOR.Core.Entities;
using DevExpress.XtraEditors;

namespace RENTENOR.Interface.Controls.Pacientes
{
    public partial class CtrlInterrogatorio : XtraUserControl
    {
        /// <summary>
        /// Raised by MemoEditEditValueChanged when any memo changes, and lowered by
        /// CtrlInterrogatorioInit, LoadData and Save. It tells the caller whether the memos hold
        /// edits that Save has not copied back yet.
        /// </summary>
        public bool GlobalModifiedData = false;
        /// <summary>
        /// Only CtrlInterrogatorioInit sets this. LoadData and Save use it and its HistoriaBasica
        /// without checks, so calling either one first throws a NullReferenceException.
        /// </summary>
        private Paciente _paciente;

        public CtrlInterrogatorio()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The patient is stored before LoadData because LoadData reads from it, and the flag is
        /// cleared at the end so the tab starts unmodified.
        /// </summary>
        public void CtrlInterrogatorioInit(Paciente paciente)
        {
            _paciente = paciente;

            LoadData();

            GlobalModifiedData = false;
        }

        /// <summary>
        /// Copies each of the twelve HistoriaBasica fields into its memo and overwrites what the
        /// user typed, so calling it again discards unsaved edits.
        /// </summary>
        public void LoadData()
        {
            memoEdit_SistemasGenerales.Text = _paciente.HistoriaBasica.SistemasGenerales;
            memoEdit_Digestivo.Text = _paciente.HistoriaBasica.Digestivo;
            memoEdit_Respiratorio.Text = _paciente.HistoriaBasica.Respiratorio;
            memoEdit_Cardiovascular.Text = _paciente.HistoriaBasica.Cardiovascular;
            memoEdit_Urinario.Text = _paciente.HistoriaBasica.Urinario;
            memoEdit_Reproductor.Text = _paciente.HistoriaBasica.Reproductor;
            memoEdit_Mamas.Text = _paciente.HistoriaBasica.Mamas;
            memoEdit_Hemolinfatico.Text = _paciente.HistoriaBasica.Hemolinfatico;
            memoEdit_Endocrino.Text = _paciente.HistoriaBasica.Endocrino;
            memoEdit_SistemaNervioso.Text = _paciente.HistoriaBasica.SistemaNervioso;
            memoEdit_MusculoEsqueletico.Text = _paciente.HistoriaBasica.MusculoEsqueletico;
            memoEdit_PielAnexos.Text = _paciente.HistoriaBasica.PielAnexos;

            // Filling the memos can raise EditValueChanged and set the flag, so the flag is reset
            // only after every memo is loaded.
            GlobalModifiedData = false;
        }

        /// <summary>
        /// Writes each memo back into the patient's HistoriaBasica and returns it; nothing is
        /// persisted here.
        /// </summary>
        public HistoriaBasica Save()
        {
            // Each of the twelve fields gets the same check. A null Text keeps the stored value,
            // but an empty string is written, so emptying a memo clears that field.
            if (memoEdit_SistemasGenerales.Text != null)
            {
                _paciente.HistoriaBasica.SistemasGenerales = memoEdit_SistemasGenerales.Text;
            }
            if (memoEdit_Digestivo.Text != null)
            {
                _paciente.HistoriaBasica.Digestivo = memoEdit_Digestivo.Text;
            }
            if (memoEdit_Respiratorio.Text != null)
            {
                _paciente.HistoriaBasica.Respiratorio = memoEdit_Respiratorio.Text;
            }
            if (memoEdit_Cardiovascular.Text != null)
            {
                _paciente.HistoriaBasica.Cardiovascular = memoEdit_Cardiovascular.Text;
            }
            if (memoEdit_Urinario.Text != null)
            {
                _paciente.HistoriaBasica.Urinario = memoEdit_Urinario.Text;
            }
            if (memoEdit_Reproductor.Text != null)
            {
                _paciente.HistoriaBasica.Reproductor = memoEdit_Reproductor.Text;
            }
            if (memoEdit_Mamas.Text != null)
            {
                _paciente.HistoriaBasica.Mamas = memoEdit_Mamas.Text;
            }
            if (memoEdit_Hemolinfatico.Text != null)
            {
                _paciente.HistoriaBasica.Hemolinfatico = memoEdit_Hemolinfatico.Text;
            }
            if (memoEdit_Endocrino.Text != null)
            {
                _paciente.HistoriaBasica.Endocrino = memoEdit_Endocrino.Text;
            }
            if (memoEdit_SistemaNervioso.Text != null)
            {
                _paciente.HistoriaBasica.SistemaNervioso = memoEdit_SistemaNervioso.Text;
            }
            if (memoEdit_MusculoEsqueletico.Text != null)
            {
                _paciente.HistoriaBasica.MusculoEsqueletico = memoEdit_MusculoEsqueletico.Text;
            }
            if (memoEdit_PielAnexos.Text != null)
            {
                _paciente.HistoriaBasica.PielAnexos = memoEdit_PielAnexos.Text;
            }

            // Cleared after the copy, so the next edit marks the tab as modified again.
            GlobalModifiedData = false;

            return _paciente.HistoriaBasica;
        }

        /// <summary>
        /// Any edit in any memo sets the flag, and nothing here lowers it. Typing a change and then
        /// restoring the original text still counts as modified.
        /// </summary>
        private void MemoEditEditValueChanged(object sender, EventArgs e)
        {
            GlobalModifiedData = true;
        }
    }
}
