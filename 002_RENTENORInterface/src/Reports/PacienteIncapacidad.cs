/*
 * Reporte de las incapacidades del paciente: el encabezado con el logo y el nombre del
 * consultorio, como MedicamentosMasRecetados, y el paciente (RP_PACIENTE), y un renglón por
 * incapacidad (RP_PACIENTE_INCAPACIDAD: folio, del, al, notas) del ds_reporte que se le da.
 */
namespace RENTENOR.Interface.Reports
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using RENTENOR.Data.DataSets;
    using DevExpress.Utils;
    using DevExpress.XtraPrinting;
    using RENTENOR.Core.Entities;
    using RENTENOR.Data.Extensions;
    using RENTENOR.Services;
    using DevExpress.XtraReports.UI;

    /// <summary>
    /// Reporte de las incapacidades del paciente
    /// </summary>
    public class PacienteIncapacidad : XtraReport
    {
        /// <summary>
        /// Loaded once in the constructor and read only by OnBeforePrint, which copies its logo and
        /// name into the header.
        /// </summary>
        private readonly Consultorio _consultorio;

        /// <summary>
        /// Created empty by InitializeComponent; Dispose releases it together with the report.
        /// </summary>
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
        private XRLabel xrLabel_Info1;
        private XRLabel xrLabel_InfoValor1;
        private XRLabel xrLabel_Info2;
        private XRLabel xrLabel_InfoValor2;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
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
        private XRControlStyle xrControlStyle1;
        private XRControlStyle xrControlStyle2;
        /// <summary>
        /// Serves as the report's DataSource: the Detail band prints one row per
        /// RP_PACIENTE_INCAPACIDAD row, while the header labels read RP_PACIENTE.
        /// </summary>
        private ds_reporte ds_reporte1;

        /// <summary>
        /// Constructor del reporte
        /// </summary>
        public PacienteIncapacidad(int consultorioId)
        {
            // Must run first, because it creates labelControl_Date and the other header controls
            // that the rest of the report writes to.
            InitializeComponent();

            _consultorio = new ConsultorioService().Get(consultorioId);

            // The date is fixed when the report is built, not when it prints.
            labelControl_Date.Text = string.Format("{0}", DateTime.Today.ToLocalizeShortDate());
        }

        /// <summary>
        /// Wired to BeforePrint in InitializeComponent, so the header is filled just before
        /// printing from the consultorio loaded at construction.
        /// </summary>
        private void OnBeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (xrPictureBox_Logo != null) xrPictureBox_Logo.Image = _consultorio.Logo;
            if (xrl_Consultorio_Nombre != null) xrl_Consultorio_Nombre.Text = _consultorio.Nombre;
        }

        protected override void Dispose(bool disposing)
        {
            // Components are freed only on explicit disposal; the base class is always called.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Header and detail tables share width 650 and weights 0.6, 0.6, 0.6, 2.2 (sum 4.0), so
        /// their columns line up: each 0.6 column is 650 × 0.6 / 4 = 97.5 wide and Notas gets
        /// 357.5.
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
            xrLabel_Info1 = new XRLabel();
            xrLabel_InfoValor1 = new XRLabel();
            xrLabel_Info2 = new XRLabel();
            xrLabel_InfoValor2 = new XRLabel();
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
            xrControlStyle1 = new XRControlStyle();
            xrControlStyle2 = new XRControlStyle();
            ds_reporte1 = new ds_reporte();
            ((ISupportInitialize)xrTable1).BeginInit();
            ((ISupportInitialize)xrTable2).BeginInit();
            ((ISupportInitialize)ds_reporte1).BeginInit();
            ((ISupportInitialize)this).BeginInit();

            // Detail
            Detail.Controls.AddRange(new XRControl[] { xrTable2 });
            Detail.HeightF = 25f;
            Detail.Name = "Detail";
            Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
            Detail.TextAlignment = TextAlignment.TopLeft;

            // xrTable1
            xrTable1.LocationFloat = new PointFloat(0f, 155f);
            xrTable1.Name = "xrTable1";
            xrTable1.Rows.AddRange(new XRTableRow[] { xrTableRow1 });
            xrTable1.SizeF = new SizeF(650f, 25f);

            // xrTableRow1
            xrTableRow1.Cells.AddRange(new XRTableCell[] { xrTableCellTitulo1, xrTableCellTitulo2, xrTableCellTitulo3, xrTableCellTitulo4 });
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 1d;

            // xrTableCellTitulo1
            xrTableCellTitulo1.BackColor = Color.RoyalBlue;
            xrTableCellTitulo1.BorderColor = Color.White;
            xrTableCellTitulo1.Borders = BorderSide.All;
            xrTableCellTitulo1.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            xrTableCellTitulo1.ForeColor = Color.White;
            xrTableCellTitulo1.Text = "Folio";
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
            xrTableCellTitulo2.Text = "Desde";
            xrTableCellTitulo2.Name = "xrTableCellTitulo2";
            xrTableCellTitulo2.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrTableCellTitulo2.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCellTitulo2.Weight = 0.6d;

            // xrTableCellTitulo3
            xrTableCellTitulo3.BackColor = Color.RoyalBlue;
            xrTableCellTitulo3.BorderColor = Color.White;
            xrTableCellTitulo3.Borders = BorderSide.All;
            xrTableCellTitulo3.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            xrTableCellTitulo3.ForeColor = Color.White;
            xrTableCellTitulo3.Text = "Hasta";
            xrTableCellTitulo3.Name = "xrTableCellTitulo3";
            xrTableCellTitulo3.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrTableCellTitulo3.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCellTitulo3.Weight = 0.6d;

            // xrTableCellTitulo4
            xrTableCellTitulo4.BackColor = Color.RoyalBlue;
            xrTableCellTitulo4.BorderColor = Color.White;
            xrTableCellTitulo4.Borders = BorderSide.All;
            xrTableCellTitulo4.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            xrTableCellTitulo4.ForeColor = Color.White;
            xrTableCellTitulo4.Text = "Notas";
            xrTableCellTitulo4.Name = "xrTableCellTitulo4";
            xrTableCellTitulo4.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrTableCellTitulo4.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCellTitulo4.Weight = 2.2d;

            // xrTable2
            xrTable2.LocationFloat = new PointFloat(0f, 0f);
            xrTable2.Name = "xrTable2";
            xrTable2.Rows.AddRange(new XRTableRow[] { xrTableRow2 });
            xrTable2.SizeF = new SizeF(650f, 25f);

            // xrTableRow2
            xrTableRow2.Cells.AddRange(new XRTableCell[] { xrTableCell1, xrTableCell2, xrTableCell3, xrTableCell4 });
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Weight = 1d;

            // xrTableCell1
            xrTableCell1.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "FOLIO") });
            xrTableCell1.EvenStyleName = "xrControlStyle2";
            xrTableCell1.OddStyleName = "xrControlStyle1";
            xrTableCell1.Font = new Font("Tahoma", 8.25f);
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrTableCell1.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell1.Weight = 0.6d;

            // xrTableCell2
            xrTableCell2.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "FECHAINICIAL", "{0:dd/MM/yyyy}") });
            xrTableCell2.EvenStyleName = "xrControlStyle2";
            xrTableCell2.OddStyleName = "xrControlStyle1";
            xrTableCell2.Font = new Font("Tahoma", 8.25f);
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrTableCell2.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell2.Weight = 0.6d;

            // xrTableCell3
            xrTableCell3.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "FECHAFINAL", "{0:dd/MM/yyyy}") });
            xrTableCell3.EvenStyleName = "xrControlStyle2";
            xrTableCell3.OddStyleName = "xrControlStyle1";
            xrTableCell3.Font = new Font("Tahoma", 8.25f);
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrTableCell3.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell3.Weight = 0.6d;

            // xrTableCell4
            xrTableCell4.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "NOTAS") });
            xrTableCell4.EvenStyleName = "xrControlStyle2";
            xrTableCell4.OddStyleName = "xrControlStyle1";
            xrTableCell4.Font = new Font("Tahoma", 8.25f);
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrTableCell4.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell4.Weight = 2.2d;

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
            ReportHeader.Controls.AddRange(new XRControl[] { xrLabel1, labelControl_Date, xrLabel_Info1, xrLabel_InfoValor1, xrLabel_Info2, xrLabel_InfoValor2, xrTable1, xrLabel_ReportTitle, xrl_Consultorio_Nombre, xrPictureBox_Logo });
            ReportHeader.HeightF = 185f;
            ReportHeader.Name = "ReportHeader";

            // xrLabel_ReportTitle
            xrLabel_ReportTitle.Font = new Font("Tahoma", 15.75f);
            xrLabel_ReportTitle.ForeColor = Color.MidnightBlue;
            xrLabel_ReportTitle.LocationFloat = new PointFloat(0f, 8f);
            xrLabel_ReportTitle.Name = "xrLabel_ReportTitle";
            xrLabel_ReportTitle.SizeF = new SizeF(402f, 33f);
            xrLabel_ReportTitle.Text = "Incapacidad";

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
            xrLabel1.SizeF = new SizeF(100f, 25f);
            xrLabel1.Text = "Fecha:";

            // labelControl_Date
            labelControl_Date.Font = new Font("Tahoma", 9f);
            labelControl_Date.LocationFloat = new PointFloat(110f, 75f);
            labelControl_Date.Name = "labelControl_Date";
            labelControl_Date.SizeF = new SizeF(327f, 25f);

            // xrLabel_Info1
            xrLabel_Info1.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            xrLabel_Info1.LocationFloat = new PointFloat(9f, 100f);
            xrLabel_Info1.Name = "xrLabel_Info1";
            xrLabel_Info1.SizeF = new SizeF(100f, 25f);
            xrLabel_Info1.Text = "Paciente:";

            // xrLabel_InfoValor1
            xrLabel_InfoValor1.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "RP_PACIENTE.NOMBREAPELLIDOS") });
            xrLabel_InfoValor1.Font = new Font("Tahoma", 9f);
            xrLabel_InfoValor1.LocationFloat = new PointFloat(110f, 100f);
            xrLabel_InfoValor1.Name = "xrLabel_InfoValor1";
            xrLabel_InfoValor1.SizeF = new SizeF(327f, 25f);

            // xrLabel_Info2
            xrLabel_Info2.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            xrLabel_Info2.LocationFloat = new PointFloat(9f, 125f);
            xrLabel_Info2.Name = "xrLabel_Info2";
            xrLabel_Info2.SizeF = new SizeF(100f, 25f);
            xrLabel_Info2.Text = "Expediente:";

            // xrLabel_InfoValor2
            xrLabel_InfoValor2.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "RP_PACIENTE.EXPEDIENTENO") });
            xrLabel_InfoValor2.Font = new Font("Tahoma", 9f);
            xrLabel_InfoValor2.LocationFloat = new PointFloat(110f, 125f);
            xrLabel_InfoValor2.Name = "xrLabel_InfoValor2";
            xrLabel_InfoValor2.SizeF = new SizeF(327f, 25f);

            // ReportFooter
            ReportFooter.HeightF = 10f;
            ReportFooter.Name = "ReportFooter";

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

            // ds_reporte1
            ds_reporte1.DataSetName = "ds_reporte";

            // PacienteIncapacidad
            Bands.AddRange(new Band[] { Detail, PageHeader, PageFooter, ReportHeader, ReportFooter, topMarginBand1, bottomMarginBand1 });
            DataMember = "RP_PACIENTE_INCAPACIDAD";
            DataSource = ds_reporte1;
            SnapGridSize = 4.166667f;
            StyleSheet.AddRange(new XRControlStyle[] { xrControlStyle1, xrControlStyle2 });
            Version = "10.1";
            BeforePrint += OnBeforePrint;

            ((ISupportInitialize)xrTable1).EndInit();
            ((ISupportInitialize)xrTable2).EndInit();
            ((ISupportInitialize)ds_reporte1).EndInit();
            ((ISupportInitialize)this).EndInit();
        }
    }
}
