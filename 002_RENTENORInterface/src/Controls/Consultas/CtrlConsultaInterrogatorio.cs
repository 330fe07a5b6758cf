/*
 * Pestaña "Interrogatorio" de la consulta: fecha, motivo de la consulta, síntomas y el
 * interrogatorio por aparatos y sistemas (TBL_CONSULTA). SaveInterrogatorio copia lo escrito a la
 * consulta, que FrmConsultaBasica guarda con ConsultaBasicaService.
 */
using System;
using RENTENOR.Core.Entities;
using RENTENOR.Data;
using DevExpress.XtraEditors;

namespace RENTENOR.Interface.Controls.Consultas
{
    public partial class CtrlConsultaInterrogatorio : XtraUserControl
    {
        /// <summary>
        /// Set to true by DatosModificados when the date or any of the three memo boxes change, and
        /// set back to false at the end of both LoadControl and SaveInterrogatorio.
        /// </summary>
        public bool global_modifiedData;

        public CtrlConsultaInterrogatorio()
        {
            InitializeComponent();
        }

        public void LoadControl(Consulta consulta)
        {
            // A date that Functions.IsDefaultDate flags, or DateTime.MinValue, is shown as the
            // current date and time, so a new consultation opens with a date filled in.
            dateEdit_FechaDeConsulta.EditValue = Functions.IsDefaultDate(consulta.FechaDeConsulta) || consulta.FechaDeConsulta == DateTime.MinValue
                ? DateTime.Now
                : consulta.FechaDeConsulta;
            memoEdit_MotivoConsulta.Text = consulta.MotivoConsulta;
            memoEdit_Sintomas.Text = consulta.Sintomas;
            memoEdit_AparatosYSistemas.Text = consulta.AparatosYSistemas;

            // Must stay after the assignments above, because they raise EditValueChanged and
            // TextChanged, and those set the flag to true.
            global_modifiedData = false;
        }

        public Consulta SaveInterrogatorio(Consulta consulta)
        {
            // If the date box is cleared, the consultation keeps its existing date. The same
            // instance it was given is returned.
            if (dateEdit_FechaDeConsulta.EditValue != null)
                consulta.FechaDeConsulta = Convert.ToDateTime(dateEdit_FechaDeConsulta.EditValue);

            consulta.MotivoConsulta = memoEdit_MotivoConsulta.Text;
            consulta.Sintomas = memoEdit_Sintomas.Text;
            consulta.AparatosYSistemas = memoEdit_AparatosYSistemas.Text;

            global_modifiedData = false;
            return consulta;
        }

        private void DatosModificados(object sender, EventArgs e)
        {
            global_modifiedData = true;
        }
    }
}
