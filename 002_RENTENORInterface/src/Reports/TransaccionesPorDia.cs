/*
 * Reporte de las transacciones por día: el encabezado como MedicamentosMasRecetados y un renglón
 * por cargo o pago de los pacientes del médico (fecha, expediente, paciente, concepto, cargo y
 * pago), con los totales de cargos y de pagos al final.
 */
namespace RENTENOR.Interface.Reports
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using DevExpress.Utils;
    using DevExpress.XtraPrinting;
    using System.Windows.Forms;
    using RENTENOR.Core.Entities;
    using RENTENOR.Data.Extensions;
    using RENTENOR.Services;
    using DevExpress.XtraReports.UI;

    /// <summary>
    /// Reporte de las transacciones por día
    /// </summary>
    public class TransaccionesPorDia : XtraReport
    {
        private readonly Consultorio _consultorio;

        private IContainer components;
        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        private PageFooterBand PageFooter;
        private ReportHeaderBand ReportHeader;
        private ReportFooterBand ReportFooter;
        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;
        private XRLabel xrLabel_ReportTitle;
        private XRLabel xrl_Consultorio_Nombre;
        private XRPictureBox xrPictureBox_Logo;
        private XRPageInfo xrPageInfo1;
        private XRLabel xrLabel1;
        private XRLabel labelControl_Date;
        private XRLabel xrLabel3;
        private XRLabel labelControl_DateRange;
        /// <summary>
        /// The column titles sit in the report header at y 130. With a height of 25 they end at
        /// 155, inside the 160-high header, so they print once at the start and do not repeat on
        /// every page.
        /// </summary>
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        /// <summary>
        /// Printed once per record. Its width of 650 and its cell weights (0.6, 0.5, 1.4, 1, 0.6,
        /// 0.6) match xrTable1, so each value lines up under its title, and a width change in one
        /// table needs the same change in the other. The weights sum to 4.7, so the patient column
        /// gets about 1.4 / 4.7 × 650 ≈ 194 units.
        /// </summary>
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCellTitulo1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCellTitulo2;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCellTitulo3;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCellTitulo4;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCellTitulo5;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCellTitulo6;
        private XRTableCell xrTableCell6;
        /// <summary>
        /// Odd detail rows take this lavender style and even rows take xrControlStyle2 (white
        /// smoke), which gives the rows alternating shading.
        /// </summary>
        private XRControlStyle xrControlStyle1;
        private XRControlStyle xrControlStyle2;
        private XRLabel xrLabel_Total1;
        /// <summary>
        /// Sums the Debito field over all detail rows of the whole report (Running = Report) and
        /// formats the total as currency with two decimals. xrLabel_TotalValor2 does the same for
        /// Credito.
        /// </summary>
        private XRLabel xrLabel_TotalValor1;
        private XRLabel xrLabel_Total2;
        private XRLabel xrLabel_TotalValor2;
        /// <summary>
        /// Its DataSource is the TransaccionesPorDiaModel type. This supplies the field names the
        /// cells bind to (Fecha, ExpedienteNo, Paciente, Concepto, Debito, Credito) without loading
        /// any rows here.
        /// </summary>
        private BindingSource bindingSource1;

        /// <summary>
        /// Constructor del reporte
        /// </summary>
        public TransaccionesPorDia(string title, int consultorioId, DateTime startDate, DateTime endDate)
        {
            InitializeComponent();

            _consultorio = new ConsultorioService().Get(consultorioId);

            xrLabel_ReportTitle.Text = title;
            labelControl_DateRange.Text = string.Format("{0} - {1}", startDate.ToLocalizeShortDate(), endDate.ToLocalizeShortDate());
            labelControl_Date.Text = string.Format("{0}", DateTime.Today.ToLocalizeShortDate());
        }

        private void OnBeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (xrPictureBox_Logo != null) xrPictureBox_Logo.Image = _consultorio.Logo;
            if (xrl_Consultorio_Nombre != null) xrl_Consultorio_Nombre.Text = _consultorio.Nombre;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Cells 5 and 6 format Debito and Credito with {0:c2}, the current culture's currency with
        /// two decimals. The other cells show their bound value without a format string.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            Detail = new DetailBand();
            PageHeader = new PageHeaderBand();
            PageFooter = new PageFooterBand();
            ReportHeader = new ReportHeaderBand();
            ReportFooter = new ReportFooterBand();
            topMarginBand1 = new TopMarginBand();
            bottomMarginBand1 = new BottomMarginBand();
            xrLabel_ReportTitle = new XRLabel();
            xrl_Consultorio_Nombre = new XRLabel();
            xrPictureBox_Logo = new XRPictureBox();
            xrPageInfo1 = new XRPageInfo();
            xrLabel1 = new XRLabel();
            labelControl_Date = new XRLabel();
            xrLabel3 = new XRLabel();
            labelControl_DateRange = new XRLabel();
            xrTable1 = new XRTable();
            xrTableRow1 = new XRTableRow();
            xrTable2 = new XRTable();
            xrTableRow2 = new XRTableRow();
            xrTableCellTitulo1 = new XRTableCell();
            xrTableCell1 = new XRTableCell();
            xrTableCellTitulo2 = new XRTableCell();
            xrTableCell2 = new XRTableCell();
            xrTableCellTitulo3 = new XRTableCell();
            xrTableCell3 = new XRTableCell();
            xrTableCellTitulo4 = new XRTableCell();
            xrTableCell4 = new XRTableCell();
            xrTableCellTitulo5 = new XRTableCell();
            xrTableCell5 = new XRTableCell();
            xrTableCellTitulo6 = new XRTableCell();
            xrTableCell6 = new XRTableCell();
            xrControlStyle1 = new XRControlStyle();
            xrControlStyle2 = new XRControlStyle();
            xrLabel_Total1 = new XRLabel();
            xrLabel_TotalValor1 = new XRLabel();
            xrLabel_Total2 = new XRLabel();
            xrLabel_TotalValor2 = new XRLabel();
            bindingSource1 = new BindingSource(components);
            ((ISupportInitialize)xrTable1).BeginInit();
            ((ISupportInitialize)xrTable2).BeginInit();
            ((ISupportInitialize)bindingSource1).BeginInit();
            ((ISupportInitialize)this).BeginInit();

            // Detail
            Detail.Controls.AddRange(new XRControl[] { xrTable2 });
            Detail.HeightF = 25f;
            Detail.Name = "Detail";
            Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
            Detail.TextAlignment = TextAlignment.TopLeft;

            // xrTable1
            xrTable1.LocationFloat = new PointFloat(0f, 130f);
            xrTable1.Name = "xrTable1";
            xrTable1.Rows.AddRange(new XRTableRow[] { xrTableRow1 });
            xrTable1.SizeF = new SizeF(650f, 25f);

            // xrTableRow1
            xrTableRow1.Cells.AddRange(new XRTableCell[] { xrTableCellTitulo1, xrTableCellTitulo2, xrTableCellTitulo3, xrTableCellTitulo4, xrTableCellTitulo5, xrTableCellTitulo6 });
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 1d;

            // xrTableCellTitulo1
            xrTableCellTitulo1.BackColor = Color.RoyalBlue;
            xrTableCellTitulo1.BorderColor = Color.White;
            xrTableCellTitulo1.Borders = BorderSide.All;
            xrTableCellTitulo1.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            xrTableCellTitulo1.ForeColor = Color.White;
            xrTableCellTitulo1.Text = "Fecha";
            xrTableCellTitulo1.Name = "xrTableCellTitulo1";
            xrTableCellTitulo1.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrTableCellTitulo1.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCellTitulo1.Weight = 0.6d;

            // xrTableCellTitulo2
            xrTableCellTitulo2.BackColor = Color.RoyalBlue;
            xrTableCellTitulo2.BorderColor = Color.White;
            xrTableCellTitulo2.Borders = BorderSide.All;
            xrTableCellTitulo2.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            xrTableCellTitulo2.ForeColor = Color.White;
            xrTableCellTitulo2.Text = "Expediente";
            xrTableCellTitulo2.Name = "xrTableCellTitulo2";
            xrTableCellTitulo2.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrTableCellTitulo2.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCellTitulo2.Weight = 0.5d;

            // xrTableCellTitulo3
            xrTableCellTitulo3.BackColor = Color.RoyalBlue;
            xrTableCellTitulo3.BorderColor = Color.White;
            xrTableCellTitulo3.Borders = BorderSide.All;
            xrTableCellTitulo3.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            xrTableCellTitulo3.ForeColor = Color.White;
            xrTableCellTitulo3.Text = "Paciente";
            xrTableCellTitulo3.Name = "xrTableCellTitulo3";
            xrTableCellTitulo3.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrTableCellTitulo3.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCellTitulo3.Weight = 1.4d;

            // xrTableCellTitulo4
            xrTableCellTitulo4.BackColor = Color.RoyalBlue;
            xrTableCellTitulo4.BorderColor = Color.White;
            xrTableCellTitulo4.Borders = BorderSide.All;
            xrTableCellTitulo4.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            xrTableCellTitulo4.ForeColor = Color.White;
            xrTableCellTitulo4.Text = "Concepto";
            xrTableCellTitulo4.Name = "xrTableCellTitulo4";
            xrTableCellTitulo4.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrTableCellTitulo4.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCellTitulo4.Weight = 1d;

            // xrTableCellTitulo5
            xrTableCellTitulo5.BackColor = Color.RoyalBlue;
            xrTableCellTitulo5.BorderColor = Color.White;
            xrTableCellTitulo5.Borders = BorderSide.All;
            xrTableCellTitulo5.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            xrTableCellTitulo5.ForeColor = Color.White;
            xrTableCellTitulo5.Text = "Cargo";
            xrTableCellTitulo5.Name = "xrTableCellTitulo5";
            xrTableCellTitulo5.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrTableCellTitulo5.TextAlignment = TextAlignment.MiddleRight;
            xrTableCellTitulo5.Weight = 0.6d;

            // xrTableCellTitulo6
            xrTableCellTitulo6.BackColor = Color.RoyalBlue;
            xrTableCellTitulo6.BorderColor = Color.White;
            xrTableCellTitulo6.Borders = BorderSide.All;
            xrTableCellTitulo6.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            xrTableCellTitulo6.ForeColor = Color.White;
            xrTableCellTitulo6.Text = "Pago";
            xrTableCellTitulo6.Name = "xrTableCellTitulo6";
            xrTableCellTitulo6.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrTableCellTitulo6.TextAlignment = TextAlignment.MiddleRight;
            xrTableCellTitulo6.Weight = 0.6d;

            // xrTable2
            xrTable2.LocationFloat = new PointFloat(0f, 0f);
            xrTable2.Name = "xrTable2";
            xrTable2.Rows.AddRange(new XRTableRow[] { xrTableRow2 });
            xrTable2.SizeF = new SizeF(650f, 25f);

            // xrTableRow2
            xrTableRow2.Cells.AddRange(new XRTableCell[] { xrTableCell1, xrTableCell2, xrTableCell3, xrTableCell4, xrTableCell5, xrTableCell6 });
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Weight = 1d;

            // xrTableCell1
            xrTableCell1.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Fecha") });
            xrTableCell1.EvenStyleName = "xrControlStyle2";
            xrTableCell1.OddStyleName = "xrControlStyle1";
            xrTableCell1.Font = new Font("Tahoma", 8.25f);
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrTableCell1.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell1.Weight = 0.6d;

            // xrTableCell2
            xrTableCell2.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "ExpedienteNo") });
            xrTableCell2.EvenStyleName = "xrControlStyle2";
            xrTableCell2.OddStyleName = "xrControlStyle1";
            xrTableCell2.Font = new Font("Tahoma", 8.25f);
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrTableCell2.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell2.Weight = 0.5d;

            // xrTableCell3
            xrTableCell3.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Paciente") });
            xrTableCell3.EvenStyleName = "xrControlStyle2";
            xrTableCell3.OddStyleName = "xrControlStyle1";
            xrTableCell3.Font = new Font("Tahoma", 8.25f);
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrTableCell3.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell3.Weight = 1.4d;

            // xrTableCell4
            xrTableCell4.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Concepto") });
            xrTableCell4.EvenStyleName = "xrControlStyle2";
            xrTableCell4.OddStyleName = "xrControlStyle1";
            xrTableCell4.Font = new Font("Tahoma", 8.25f);
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrTableCell4.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell4.Weight = 1d;

            // xrTableCell5
            xrTableCell5.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Debito", "{0:c2}") });
            xrTableCell5.EvenStyleName = "xrControlStyle2";
            xrTableCell5.OddStyleName = "xrControlStyle1";
            xrTableCell5.Font = new Font("Tahoma", 8.25f);
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrTableCell5.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell5.Weight = 0.6d;

            // xrTableCell6
            xrTableCell6.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Credito", "{0:c2}") });
            xrTableCell6.EvenStyleName = "xrControlStyle2";
            xrTableCell6.OddStyleName = "xrControlStyle1";
            xrTableCell6.Font = new Font("Tahoma", 8.25f);
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrTableCell6.TextAlignment = TextAlignment.MiddleRight;
            xrTableCell6.Weight = 0.6d;

            // xrControlStyle1
            xrControlStyle1.BackColor = Color.Lavender;
            xrControlStyle1.ForeColor = Color.Black;
            xrControlStyle1.Name = "xrControlStyle1";

            // xrControlStyle2
            xrControlStyle2.BackColor = Color.WhiteSmoke;
            xrControlStyle2.ForeColor = Color.Black;
            xrControlStyle2.Name = "xrControlStyle2";

            // PageHeader
            PageHeader.HeightF = 0f;
            PageHeader.Name = "PageHeader";

            // ReportHeader
            ReportHeader.Controls.AddRange(new XRControl[] { xrLabel1, labelControl_Date, xrLabel3, labelControl_DateRange, xrTable1, xrLabel_ReportTitle, xrl_Consultorio_Nombre, xrPictureBox_Logo });
            ReportHeader.HeightF = 160f;
            ReportHeader.Name = "ReportHeader";

            // xrLabel_ReportTitle
            xrLabel_ReportTitle.Font = new Font("Tahoma", 15.75f);
            xrLabel_ReportTitle.ForeColor = Color.MidnightBlue;
            xrLabel_ReportTitle.LocationFloat = new PointFloat(0f, 8f);
            xrLabel_ReportTitle.Name = "xrLabel_ReportTitle";
            xrLabel_ReportTitle.SizeF = new SizeF(402f, 33f);

            // xrl_Consultorio_Nombre
            xrl_Consultorio_Nombre.Font = new Font("Arial Narrow", 9.75f);
            xrl_Consultorio_Nombre.LocationFloat = new PointFloat(450f, 75f);
            xrl_Consultorio_Nombre.Name = "xrl_Consultorio_Nombre";
            xrl_Consultorio_Nombre.SizeF = new SizeF(200f, 25f);
            xrl_Consultorio_Nombre.TextAlignment = TextAlignment.TopCenter;

            // xrPictureBox_Logo
            xrPictureBox_Logo.LocationFloat = new PointFloat(450f, 0f);
            xrPictureBox_Logo.Name = "xrPictureBox_Logo";
            xrPictureBox_Logo.SizeF = new SizeF(200f, 75f);
            xrPictureBox_Logo.Sizing = ImageSizeMode.StretchImage;

            // xrLabel1
            xrLabel1.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            xrLabel1.LocationFloat = new PointFloat(9f, 75f);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.SizeF = new SizeF(54f, 25f);
            xrLabel1.Text = "Fecha:";

            // labelControl_Date
            labelControl_Date.Font = new Font("Tahoma", 9f);
            labelControl_Date.LocationFloat = new PointFloat(63f, 75f);
            labelControl_Date.Name = "labelControl_Date";
            labelControl_Date.SizeF = new SizeF(327f, 25f);

            // xrLabel3
            xrLabel3.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            xrLabel3.LocationFloat = new PointFloat(9f, 100f);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.SizeF = new SizeF(54f, 25f);
            xrLabel3.Text = "Rango:";

            // labelControl_DateRange
            labelControl_DateRange.Font = new Font("Tahoma", 9f);
            labelControl_DateRange.LocationFloat = new PointFloat(63f, 100f);
            labelControl_DateRange.Name = "labelControl_DateRange";
            labelControl_DateRange.SizeF = new SizeF(327f, 25f);

            // ReportFooter
            ReportFooter.Controls.AddRange(new XRControl[] { xrLabel_Total1, xrLabel_TotalValor1, xrLabel_Total2, xrLabel_TotalValor2 });
            ReportFooter.HeightF = 60f;
            ReportFooter.Name = "ReportFooter";

            // xrLabel_Total1
            xrLabel_Total1.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            xrLabel_Total1.LocationFloat = new PointFloat(350f, 5f);
            xrLabel_Total1.Name = "xrLabel_Total1";
            xrLabel_Total1.SizeF = new SizeF(150f, 25f);
            xrLabel_Total1.Text = "Total cargos:";
            xrLabel_Total1.TextAlignment = TextAlignment.MiddleRight;

            // xrLabel_TotalValor1
            xrLabel_TotalValor1.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Debito") });
            xrLabel_TotalValor1.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            xrLabel_TotalValor1.LocationFloat = new PointFloat(500f, 5f);
            xrLabel_TotalValor1.Name = "xrLabel_TotalValor1";
            xrLabel_TotalValor1.SizeF = new SizeF(150f, 25f);
            xrLabel_TotalValor1.Summary = new XRSummary { FormatString = "{0:c2}", Running = SummaryRunning.Report };
            xrLabel_TotalValor1.TextAlignment = TextAlignment.MiddleRight;

            // xrLabel_Total2
            xrLabel_Total2.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            xrLabel_Total2.LocationFloat = new PointFloat(350f, 30f);
            xrLabel_Total2.Name = "xrLabel_Total2";
            xrLabel_Total2.SizeF = new SizeF(150f, 25f);
            xrLabel_Total2.Text = "Total pagos:";
            xrLabel_Total2.TextAlignment = TextAlignment.MiddleRight;

            // xrLabel_TotalValor2
            xrLabel_TotalValor2.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Credito") });
            xrLabel_TotalValor2.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            xrLabel_TotalValor2.LocationFloat = new PointFloat(500f, 30f);
            xrLabel_TotalValor2.Name = "xrLabel_TotalValor2";
            xrLabel_TotalValor2.SizeF = new SizeF(150f, 25f);
            xrLabel_TotalValor2.Summary = new XRSummary { FormatString = "{0:c2}", Running = SummaryRunning.Report };
            xrLabel_TotalValor2.TextAlignment = TextAlignment.MiddleRight;

            // PageFooter
            PageFooter.Controls.AddRange(new XRControl[] { xrPageInfo1 });
            PageFooter.HeightF = 18f;
            PageFooter.Name = "PageFooter";

            // xrPageInfo1
            xrPageInfo1.LocationFloat = new PointFloat(596f, 0f);
            xrPageInfo1.Name = "xrPageInfo1";
            xrPageInfo1.SizeF = new SizeF(46f, 17f);

            // topMarginBand1
            topMarginBand1.Name = "topMarginBand1";

            // bottomMarginBand1
            bottomMarginBand1.Name = "bottomMarginBand1";

            // bindingSource1
            bindingSource1.DataSource = typeof(RENTENOR.Interface.Services.Models.TransaccionesPorDiaModel);

            // TransaccionesPorDia
            Bands.AddRange(new Band[] { Detail, PageHeader, PageFooter, ReportHeader, ReportFooter, topMarginBand1, bottomMarginBand1 });
            DataSource = bindingSource1;
            SnapGridSize = 4.166667f;
            StyleSheet.AddRange(new XRControlStyle[] { xrControlStyle1, xrControlStyle2 });
            Version = "10.1";
            BeforePrint += OnBeforePrint;

            ((ISupportInitialize)xrTable1).EndInit();
            ((ISupportInitialize)xrTable2).EndInit();
            ((ISupportInitialize)bindingSource1).EndInit();
            ((ISupportInitialize)this).EndInit();
        }
    }
}
