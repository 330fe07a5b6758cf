/*
 * Historia clínica del paciente: sus datos (RP_PACIENTE), sus antecedentes, el interrogatorio
 * por aparatos y sistemas y la exploración física (RP_PACIENTE_HISTORIA_CLINICA), y su primera
 * consulta (RP_CONSULTA). Quien lo abre une los tres en un ds_reporte. Como FichaDelPaciente, el
 * encabezado lleva el logo y el nombre del consultorio.
 */
using System;
using System.Drawing.Printing;
using RENTENOR.Core.Entities;
using RENTENOR.Data.Extensions;
using RENTENOR.Services;
using DevExpress.XtraReports.UI;

namespace RENTENOR.Interface.Reports
{
    public partial class PacienteHistoriaClinica : XtraReport
    {
        private readonly Consultorio _consultorio;

        public PacienteHistoriaClinica(int consultorioId)
        {
            InitializeComponent();
            _consultorio = new ConsultorioService().Get(consultorioId);

            labelControl_Date.Text = string.Format("{0}", DateHelper.ToLocalizeShortDate(DateTime.Today));
        }

        private void PacienteHistoriaClinicaBeforePrint(object sender, PrintEventArgs e)
        {
            if (_consultorio == null)
                return;

            xrPictureBox_Logo.Image = _consultorio.Logo;
            xrl_Consultorio_Nombre.Text = _consultorio.Nombre;
        }
    }
}
