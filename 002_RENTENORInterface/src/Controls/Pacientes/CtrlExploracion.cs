/*
 * Pestaña "Exploración Física" del expediente: lo que el médico encontró al explorar al paciente,
 * por regiones (hábitus exterior, cabeza, ojos, ORL, cuello, tórax, mamas, abdomen, genitales,
 * exploración ginecológica, columna vertebral, extremidades y exploración neurológica).
 * CtrlInit copia los datos de Paciente.HistoriaBasica a los controles y Save los copia de vuelta
 * al mismo objeto; el "Guardar" del expediente (FrmPacientes) guarda después al paciente.
 */
using System;
using RENTENOR.Core.Entities;
using DevExpress.XtraEditors;

namespace RENTENOR.Interface.Controls.Pacientes
{
    public partial class CtrlExploracion : XtraUserControl
    {
        /// <summary>
        /// Set to true by MemoEditEditValueChanged and back to false after every load and save, so
        /// it is true only when an editor changed since the last LoadData or Save; it is public so
        /// the owning form can read it.
        /// </summary>
        public bool GlobalModifiedData = false;
        /// <summary>
        /// Patient whose HistoriaBasica is shown and written; it is set only by
        /// CtrlExploracionInit, so LoadData and Save need that call first and a HistoriaBasica that
        /// is not null.
        /// </summary>
        private Paciente _paciente;

        public CtrlExploracion()
        {
            InitializeComponent();
        }

        public void CtrlExploracionInit(Paciente paciente)
        {
            _paciente = paciente;

            LoadData();

            GlobalModifiedData = false;
        }

        public void LoadData()
        {
            // Assigning Text changes each editor's value, which can raise the editors' change
            // event and, through MemoEditEditValueChanged, set the flag; the reset at the end of
            // this method undoes that, so a plain load never counts as an edit.
            memoEdit_HabitusExterior.Text = _paciente.HistoriaBasica.HabitusExterior;
            memoEdit_Cabeza.Text = _paciente.HistoriaBasica.Cabeza;
            memoEdit_Ojos.Text = _paciente.HistoriaBasica.Ojos;
            memoEdit_Orl.Text = _paciente.HistoriaBasica.Orl;
            memoEdit_Cuello.Text = _paciente.HistoriaBasica.Cuello;
            memoEdit_Torax.Text = _paciente.HistoriaBasica.Torax;
            memoEdit_Abdomen.Text = _paciente.HistoriaBasica.Abdomen;
            memoEdit_Genitales.Text = _paciente.HistoriaBasica.Genitales;
            memoEdit_ExploracionGinecologica.Text = _paciente.HistoriaBasica.ExploracionGinecologica;
            memoEdit_ColumnaVertebral.Text = _paciente.HistoriaBasica.ColumnaVertebral;
            memoEdit_Extremidades.Text = _paciente.HistoriaBasica.Extremidades;
            memoEdit_ExploracionNeurologica.Text = _paciente.HistoriaBasica.ExploracionNeurologica;

            GlobalModifiedData = false;
        }

        /// <summary>
        /// Writes the editors into _paciente.HistoriaBasica and returns that same property; this
        /// method calls no service, so persisting is left to whoever receives the result.
        /// </summary>
        public HistoriaBasica Save()
        {
            // A null Text leaves the stored field as it was, while an empty string does overwrite
            // it; the same rule holds for every field below.
            if (memoEdit_HabitusExterior.Text != null)
            {
                _paciente.HistoriaBasica.HabitusExterior = memoEdit_HabitusExterior.Text;
            }
            if (memoEdit_Cabeza.Text != null)
            {
                _paciente.HistoriaBasica.Cabeza = memoEdit_Cabeza.Text;
            }
            if (memoEdit_Ojos.Text != null)
            {
                _paciente.HistoriaBasica.Ojos = memoEdit_Ojos.Text;
            }
            if (memoEdit_Orl.Text != null)
            {
                _paciente.HistoriaBasica.Orl = memoEdit_Orl.Text;
            }
            if (memoEdit_Cuello.Text != null)
            {
                _paciente.HistoriaBasica.Cuello = memoEdit_Cuello.Text;
            }
            if (memoEdit_Torax.Text != null)
            {
                _paciente.HistoriaBasica.Torax = memoEdit_Torax.Text;
            }
            if (memoEdit_Abdomen.Text != null)
            {
                _paciente.HistoriaBasica.Abdomen = memoEdit_Abdomen.Text;
            }
            if (memoEdit_Genitales.Text != null)
            {
                _paciente.HistoriaBasica.Genitales = memoEdit_Genitales.Text;
            }
            if (memoEdit_ExploracionGinecologica.Text != null)
            {
                _paciente.HistoriaBasica.ExploracionGinecologica = memoEdit_ExploracionGinecologica.Text;
            }
            if (memoEdit_ColumnaVertebral.Text != null)
            {
                _paciente.HistoriaBasica.ColumnaVertebral = memoEdit_ColumnaVertebral.Text;
            }
            if (memoEdit_Extremidades.Text != null)
            {
                _paciente.HistoriaBasica.Extremidades = memoEdit_Extremidades.Text;
            }
            if (memoEdit_ExploracionNeurologica.Text != null)
            {
                _paciente.HistoriaBasica.ExploracionNeurologica = memoEdit_ExploracionNeurologica.Text;
            }

            // Cleared once the values are written back, so the tab reports no pending changes
            // until the user edits again.
            GlobalModifiedData = false;

            return _paciente.HistoriaBasica;
        }

        /// <summary>
        /// Only raises the flag and never clears it; clearing is left to LoadData,
        /// CtrlExploracionInit and Save.
        /// </summary>
        private void MemoEditEditValueChanged(object sender, EventArgs e)
        {
            GlobalModifiedData = true;
        }
    }
}
