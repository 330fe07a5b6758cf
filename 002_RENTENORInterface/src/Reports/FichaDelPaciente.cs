/*
 * Fills a patient record sheet at print time. The constructor loads the practice record once and
 * stamps today's date. The report's BeforePrint copies that record's logo and name into the
 * header. The birth-date label's BeforePrint blanks the field when its text parses to the default
 * date.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using RENTENOR.Core.Entities;
using RENTENOR.Data.DataSets;
using RENTENOR.Services;
using RENTENOR.Data.Extensions;
using RENTENOR.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.UI;

namespace RENTENOR.Interface.Reports
{
    public partial class FichaDelPaciente : XtraReport
    {
        readonly ConsultorioService _consultorioService;
        readonly Consultorio _consultorio;
        public FichaDelPaciente(int consultorioId)
        {
            InitializeComponent();
            _consultorioService = new ConsultorioService();
            // Cached so both header fields in FichaDelPacienteBeforePrint come from the same
            // record.
            _consultorio = _consultorioService.Get(consultorioId);

            labelControl_Date.Text = string.Format("{0}", DateHelper.ToLocalizeShortDate(DateTime.Today));
        }

        private void FichaDelPacienteBeforePrint(object sender, PrintEventArgs e)
        {
            if (xrPictureBox_Logo != null)
            {
                xrPictureBox_Logo.Image = _consultorio.Logo;
            }

            if (xrl_Consultorio_Nombre != null)
            {
                xrl_Consultorio_Nombre.Text = _consultorio.Nombre;
            }
        }

        private void XrLabelFechaDeNacimientoBeforePrint(object sender, PrintEventArgs e)
        {
            var fechaDefault = Convert.ToDateTime(Functions.DefaultDate);
            DateTime valor;

            // The label already holds the bound date in dd-MM-yyyy form. On a failed parse, valor
            // is DateTime.MinValue, so the text is kept unless that equals the default date.
            DateTime.TryParse(((XRLabel) sender).Text, out valor);
            if (valor.Equals(fechaDefault))
            {
                xrLabel_FechaDeNacimiento.Text = string.Empty;
            }
        }
    }
}
