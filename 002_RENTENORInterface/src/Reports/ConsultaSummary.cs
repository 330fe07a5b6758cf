/*
 * Resumen de una consulta: los datos del paciente (RP_PACIENTE) y, por cada fila de RP_CONSULTA,
 * el interrogatorio, los signos vitales, la exploración, el diagnóstico y la terapéutica. Quien lo
 * abre une en un ds_reporte los datos de RP_PACIENTE, RP_PACIENTE_HISTORIA_CLINICA y RP_CONSULTA.
 * Como FichaDelPaciente, el encabezado lleva el logo y el nombre del consultorio.
 */
using System;
using System.Drawing.Printing;
using RENTENOR.Core.Entities;
using RENTENOR.Data.Extensions;
using RENTENOR.Services;
using DevExpress.XtraReports.UI;

namespace RENTENOR.Interface.Reports
{
    public partial class ConsultaSummary : XtraReport
    {
        private readonly Consultorio _consultorio;

        public ConsultaSummary(int consultorioId)
        {
            InitializeComponent();
            _consultorio = new ConsultorioService().Get(consultorioId);

            labelControl_Date.Text = string.Format("{0}", DateHelper.ToLocalizeShortDate(DateTime.Today));
        }

        private void ConsultaSummaryBeforePrint(object sender, PrintEventArgs e)
        {
            if (_consultorio == null)
                return;

            xrPictureBox_Logo.Image = _consultorio.Logo;
            xrl_Consultorio_Nombre.Text = _consultorio.Nombre;
        }
    }
}
