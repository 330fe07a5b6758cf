/*
 * Builds a printable report whose header shows a caller-supplied title, today's date, the
 * requested period, and the clinic's logo and name. Its detail rows are bound to the Medicamento
 * and Count fields of the data source. The constructor builds the layout, loads the clinic record
 * once and fills the static header texts. OnBeforePrint later copies the clinic's logo and name
 * in, just before printing.
 */
namespace RENTENOR.Interface.Reports
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using DevExpress.Utils;
    using DevExpress.XtraCharts;
    using DevExpress.XtraPrinting;
    using System.Windows.Forms;
    using RENTENOR.Core.Entities;
    using RENTENOR.Data.Extensions;
    using RENTENOR.Services;
    using DevExpress.XtraReports.UI;

    /// <summary>
    /// Reporte de los medicamentos más recetados
    /// </summary>
    public class MedicamentosMasRecetados : XtraReport
    {
        /// <summary>
        /// Set once in the constructor from consultorioId and read only by OnBeforePrint.
        /// </summary>
        private readonly ConsultorioService _consultorioService;
        private readonly Consultorio _consultorio;

        private IContainer components;
        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        private PageFooterBand PageFooter;
        private ReportHeaderBand ReportHeader;
        private XRLabel xrLabel_ReportTitle;
        private XRLabel xrl_Consultorio_Nombre;
        private XRPictureBox xrPictureBox_Logo;
        private XRPageInfo xrPageInfo1;
        private XRLabel xrLabel94;
        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;
        private XRTable xrTable2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRControlStyle xrControlStyle1;
        private XRControlStyle xrControlStyle2;
        private XRTable xrTable3;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell7;
        private ReportFooterBand ReportFooter;
        /// <summary>
        /// Public, and created with zero series, so series must be supplied from outside this
        /// class.
        /// </summary>
        public XRChart xrChart_Report;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private BindingSource bindingSource1;
        private XRLabel xrLabel1;
        private XRLabel labelControl_Date;
        private XRLabel labelControl_DateRange;
        private XRLabel xrLabel3;

        /// <summary>
        /// Constructor del reporte
        /// </summary>
        public MedicamentosMasRecetados(string title, int consultorioId, DateTime startDate, DateTime endDate)
        {
            // Must run first, because it creates the labels that the lines below assign.
            InitializeComponent();

            _consultorioService = new ConsultorioService();
            _consultorio = _consultorioService.Get(consultorioId);

            xrLabel_ReportTitle.Text = title;
            // Joins both dates with " - ", each formatted by ToLocalizeShortDate, for example
            // start then end on one line.
            labelControl_DateRange.Text = string.Format("{0} - {1}", startDate.ToLocalizeShortDate(), endDate.ToLocalizeShortDate());
            labelControl_Date.Text = string.Format("{0}", DateTime.Today.ToLocalizeShortDate());
        }

        /// <summary>
        /// Wired to BeforePrint in InitializeComponent, so it runs once the report starts printing.
        /// </summary>
        private void OnBeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (xrPictureBox_Logo != null) xrPictureBox_Logo.Image = _consultorio.Logo;
            if (xrl_Consultorio_Nombre != null) xrl_Consultorio_Nombre.Text = _consultorio.Nombre;
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components, including bindingSource1, are released only on explicit
            // disposal.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Column weights 2.538 and 0.462 sum to 3, so on the 650-wide tables the name column gets
        /// about 550 and the count column about 100. The detail cells alternate the Lavender and
        /// WhiteSmoke styles to stripe the rows.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new SideBySideBarSeriesLabel();
            Detail = new DetailBand();
            xrTable3 = new XRTable();
            xrTableRow3 = new XRTableRow();
            xrTableCell5 = new XRTableCell();
            xrTableCell7 = new XRTableCell();
            PageHeader = new PageHeaderBand();
            PageFooter = new PageFooterBand();
            xrPageInfo1 = new XRPageInfo();
            ReportHeader = new ReportHeaderBand();
            xrTable1 = new XRTable();
            xrTableRow1 = new XRTableRow();
            xrTableCell1 = new XRTableCell();
            xrTableCell2 = new XRTableCell();
            xrLabel_ReportTitle = new XRLabel();
            xrl_Consultorio_Nombre = new XRLabel();
            xrPictureBox_Logo = new XRPictureBox();
            xrLabel94 = new XRLabel();
            topMarginBand1 = new TopMarginBand();
            bottomMarginBand1 = new BottomMarginBand();
            xrTable2 = new XRTable();
            xrTableRow2 = new XRTableRow();
            xrTableCell3 = new XRTableCell();
            xrTableCell4 = new XRTableCell();
            xrControlStyle1 = new XRControlStyle();
            xrControlStyle2 = new XRControlStyle();
            ReportFooter = new ReportFooterBand();
            xrChart_Report = new XRChart();
            bindingSource1 = new BindingSource(components);
            xrLabel1 = new XRLabel();
            labelControl_Date = new XRLabel();
            labelControl_DateRange = new XRLabel();
            xrLabel3 = new XRLabel();
            ((ISupportInitialize)xrTable3).BeginInit();
            ((ISupportInitialize)xrTable1).BeginInit();
            ((ISupportInitialize)xrTable2).BeginInit();
            ((ISupportInitialize)xrChart_Report).BeginInit();
            ((ISupportInitialize)sideBySideBarSeriesLabel1).BeginInit();
            ((ISupportInitialize)bindingSource1).BeginInit();
            ((ISupportInitialize)this).BeginInit();

            // Detail
            Detail.Controls.AddRange(new XRControl[] { xrTable3 });
            Detail.HeightF = 35f;
            Detail.Name = "Detail";
            Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            // xrTable3
            xrTable3.LocationFloat = new PointFloat(0f, 0f);
            xrTable3.Name = "xrTable3";
            xrTable3.Rows.AddRange(new XRTableRow[] { xrTableRow3 });
            xrTable3.SizeF = new SizeF(650f, 32.29f);

            // xrTableRow3
            xrTableRow3.Cells.AddRange(new XRTableCell[] { xrTableCell5, xrTableCell7 });
            xrTableRow3.Name = "xrTableRow3";
            xrTableRow3.Weight = 1d;

            // xrTableCell5
            xrTableCell5.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Medicamento") });
            xrTableCell5.EvenStyleName = "xrControlStyle2";
            xrTableCell5.Font = new Font("Tahoma", 9.75f);
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.OddStyleName = "xrControlStyle1";
            xrTableCell5.Padding = new PaddingInfo(2, 0, 0, 0, 100f);
            xrTableCell5.StylePriority.UseFont = false;
            xrTableCell5.StylePriority.UsePadding = false;
            xrTableCell5.StylePriority.UseTextAlignment = false;
            xrTableCell5.Text = "xrTableCell5";
            xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell5.Weight = 2.538461444561298;

            // xrTableCell7
            xrTableCell7.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Count") });
            xrTableCell7.EvenStyleName = "xrControlStyle2";
            xrTableCell7.Font = new Font("Tahoma", 9.75f);
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.OddStyleName = "xrControlStyle1";
            xrTableCell7.Padding = new PaddingInfo(0, 2, 0, 0, 100f);
            xrTableCell7.StylePriority.UseFont = false;
            xrTableCell7.StylePriority.UsePadding = false;
            xrTableCell7.StylePriority.UseTextAlignment = false;
            xrTableCell7.Text = "xrTableCell7";
            xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell7.Weight = 0.4615385554387019;

            // PageHeader
            PageHeader.Font = new Font("Times New Roman", 9.75f);
            PageHeader.HeightF = 0f;
            PageHeader.Name = "PageHeader";
            PageHeader.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
            PageHeader.StylePriority.UseFont = false;
            PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            // PageFooter
            PageFooter.Controls.AddRange(new XRControl[] { xrPageInfo1 });
            PageFooter.HeightF = 18f;
            PageFooter.Name = "PageFooter";
            PageFooter.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
            PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            // xrPageInfo1
            xrPageInfo1.LocationFloat = new PointFloat(596f, 0f);
            xrPageInfo1.Name = "xrPageInfo1";
            xrPageInfo1.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrPageInfo1.SizeF = new SizeF(46f, 17f);
            xrPageInfo1.StylePriority.UseTextAlignment = false;
            xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            // ReportHeader
            ReportHeader.Controls.AddRange(new XRControl[] { xrLabel1, labelControl_Date, labelControl_DateRange, xrLabel3, xrTable1, xrLabel_ReportTitle, xrl_Consultorio_Nombre, xrPictureBox_Logo });
            ReportHeader.HeightF = 168f;
            ReportHeader.Name = "ReportHeader";

            // xrTable1
            xrTable1.LocationFloat = new PointFloat(0f, 135.71f);
            xrTable1.Name = "xrTable1";
            xrTable1.Rows.AddRange(new XRTableRow[] { xrTableRow1 });
            xrTable1.SizeF = new SizeF(650f, 32.29f);

            // xrTableRow1
            xrTableRow1.Cells.AddRange(new XRTableCell[] { xrTableCell1, xrTableCell2 });
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 1d;

            // xrTableCell1
            xrTableCell1.BackColor = Color.RoyalBlue;
            xrTableCell1.BorderColor = Color.White;
            xrTableCell1.Borders = BorderSide.All;
            xrTableCell1.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            xrTableCell1.ForeColor = Color.White;
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.Padding = new PaddingInfo(2, 0, 0, 0, 100f);
            xrTableCell1.StylePriority.UseBackColor = false;
            xrTableCell1.StylePriority.UseBorderColor = false;
            xrTableCell1.StylePriority.UseBorders = false;
            xrTableCell1.StylePriority.UseFont = false;
            xrTableCell1.StylePriority.UseForeColor = false;
            xrTableCell1.StylePriority.UsePadding = false;
            xrTableCell1.StylePriority.UseTextAlignment = false;
            xrTableCell1.Text = "Medicamento";
            xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell1.Weight = 2.538461444561298;

            // xrTableCell2
            xrTableCell2.BackColor = Color.RoyalBlue;
            xrTableCell2.BorderColor = Color.White;
            xrTableCell2.Borders = BorderSide.All;
            xrTableCell2.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            xrTableCell2.ForeColor = Color.White;
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.Padding = new PaddingInfo(0, 5, 0, 0, 100f);
            xrTableCell2.StylePriority.UseBackColor = false;
            xrTableCell2.StylePriority.UseBorderColor = false;
            xrTableCell2.StylePriority.UseBorders = false;
            xrTableCell2.StylePriority.UseFont = false;
            xrTableCell2.StylePriority.UseForeColor = false;
            xrTableCell2.StylePriority.UsePadding = false;
            xrTableCell2.StylePriority.UseTextAlignment = false;
            xrTableCell2.Text = "Cantidad";
            xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell2.Weight = 0.4615385554387019;

            // xrLabel_ReportTitle
            xrLabel_ReportTitle.Font = new Font("Tahoma", 15.75f);
            xrLabel_ReportTitle.ForeColor = Color.MidnightBlue;
            xrLabel_ReportTitle.LocationFloat = new PointFloat(0f, 7.999992f);
            xrLabel_ReportTitle.Name = "xrLabel_ReportTitle";
            xrLabel_ReportTitle.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrLabel_ReportTitle.SizeF = new SizeF(402.0833f, 33f);
            xrLabel_ReportTitle.StylePriority.UseFont = false;
            xrLabel_ReportTitle.StylePriority.UseForeColor = false;

            // xrl_Consultorio_Nombre
            xrl_Consultorio_Nombre.Font = new Font("Arial Narrow", 9.75f);
            xrl_Consultorio_Nombre.LocationFloat = new PointFloat(450f, 75f);
            xrl_Consultorio_Nombre.Name = "xrl_Consultorio_Nombre";
            xrl_Consultorio_Nombre.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrl_Consultorio_Nombre.SizeF = new SizeF(200f, 25f);
            xrl_Consultorio_Nombre.StylePriority.UseFont = false;
            xrl_Consultorio_Nombre.StylePriority.UseTextAlignment = false;
            xrl_Consultorio_Nombre.Text = "xrl_Consultorio_Nombre";
            xrl_Consultorio_Nombre.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;

            // xrPictureBox_Logo
            xrPictureBox_Logo.LocationFloat = new PointFloat(450f, 0f);
            xrPictureBox_Logo.Name = "xrPictureBox_Logo";
            xrPictureBox_Logo.SizeF = new SizeF(200f, 75f);
            xrPictureBox_Logo.Sizing = ImageSizeMode.StretchImage;

            // xrLabel94
            xrLabel94.LocationFloat = new PointFloat(0f, 0f);
            xrLabel94.Name = "xrLabel94";
            xrLabel94.SizeF = new SizeF(100f, 23f);

            // topMarginBand1
            topMarginBand1.Name = "topMarginBand1";

            // bottomMarginBand1
            bottomMarginBand1.Name = "bottomMarginBand1";

            // xrTable2
            xrTable2.LocationFloat = new PointFloat(0f, 0f);
            xrTable2.Name = "xrTable2";
            xrTable2.Rows.AddRange(new XRTableRow[] { xrTableRow2 });
            xrTable2.SizeF = new SizeF(650f, 32.29f);

            // xrTableRow2
            xrTableRow2.Cells.AddRange(new XRTableCell[] { xrTableCell3, xrTableCell4 });
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Weight = 1d;

            // xrTableCell3
            xrTableCell3.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.Padding = new PaddingInfo(5, 0, 0, 0, 100f);
            xrTableCell3.StylePriority.UseFont = false;
            xrTableCell3.StylePriority.UsePadding = false;
            xrTableCell3.StylePriority.UseTextAlignment = false;
            xrTableCell3.Text = "xrTableCell3";
            xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell3.Weight = 2.538461444561298;

            // xrTableCell4
            xrTableCell4.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.Padding = new PaddingInfo(0, 5, 0, 0, 100f);
            xrTableCell4.StylePriority.UseFont = false;
            xrTableCell4.StylePriority.UsePadding = false;
            xrTableCell4.StylePriority.UseTextAlignment = false;
            xrTableCell4.Text = "xrTableCell4";
            xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell4.Weight = 0.4615385554387019;

            // xrControlStyle1
            xrControlStyle1.BackColor = Color.Lavender;
            xrControlStyle1.ForeColor = Color.Black;
            xrControlStyle1.Name = "xrControlStyle1";
            xrControlStyle1.Padding = new PaddingInfo(0, 0, 0, 0, 100f);

            // xrControlStyle2
            xrControlStyle2.BackColor = Color.WhiteSmoke;
            xrControlStyle2.ForeColor = Color.Black;
            xrControlStyle2.Name = "xrControlStyle2";
            xrControlStyle2.Padding = new PaddingInfo(0, 0, 0, 0, 100f);

            // ReportFooter
            ReportFooter.Controls.AddRange(new XRControl[] { xrChart_Report });
            ReportFooter.HeightF = 499.4583f;
            ReportFooter.Name = "ReportFooter";

            // xrChart_Report
            xrChart_Report.BorderColor = SystemColors.ControlText;
            xrChart_Report.Borders = BorderSide.None;
            xrChart_Report.LocationFloat = new PointFloat(10f, 46.45834f);
            xrChart_Report.Name = "xrChart_Report";
            xrChart_Report.SeriesSerializable = new Series[0];
            sideBySideBarSeriesLabel1.LineVisible = true;
            xrChart_Report.SeriesTemplate.Label = sideBySideBarSeriesLabel1;
            xrChart_Report.SizeF = new SizeF(629.9999f, 453f);

            // bindingSource1
            bindingSource1.DataSource = typeof(RENTENOR.Interface.Services.Models.MedicamentoRecetado);

            // xrLabel1
            xrLabel1.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            xrLabel1.LocationFloat = new PointFloat(9.375f, 75f);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrLabel1.SizeF = new SizeF(54.16667f, 25f);
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.StylePriority.UseTextAlignment = false;
            xrLabel1.Text = "Fecha:";
            xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            // labelControl_Date
            labelControl_Date.Font = new Font("Tahoma", 9f);
            labelControl_Date.LocationFloat = new PointFloat(63.54167f, 75f);
            labelControl_Date.Name = "labelControl_Date";
            labelControl_Date.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            labelControl_Date.SizeF = new SizeF(327.0833f, 25f);
            labelControl_Date.StylePriority.UseFont = false;
            labelControl_Date.StylePriority.UseTextAlignment = false;
            labelControl_Date.Text = "labelControl_Date";
            labelControl_Date.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            // labelControl_DateRange
            labelControl_DateRange.Font = new Font("Tahoma", 9f);
            labelControl_DateRange.LocationFloat = new PointFloat(63.54167f, 100f);
            labelControl_DateRange.Name = "labelControl_DateRange";
            labelControl_DateRange.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            labelControl_DateRange.SizeF = new SizeF(326.0417f, 25f);
            labelControl_DateRange.StylePriority.UseFont = false;
            labelControl_DateRange.StylePriority.UseTextAlignment = false;
            labelControl_DateRange.Text = "labelControl_Date";
            labelControl_DateRange.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            // xrLabel3
            xrLabel3.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            xrLabel3.LocationFloat = new PointFloat(9.375f, 100f);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrLabel3.SizeF = new SizeF(54.16666f, 25f);
            xrLabel3.StylePriority.UseFont = false;
            xrLabel3.StylePriority.UseTextAlignment = false;
            xrLabel3.Text = "Rango:";
            xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            // MedicamentosMasRecetados
            Bands.AddRange(new Band[] { Detail, PageHeader, PageFooter, ReportHeader, topMarginBand1, bottomMarginBand1, ReportFooter });
            DataSource = bindingSource1;
            SnapGridSize = 4.166667f;
            StyleSheet.AddRange(new XRControlStyle[] { xrControlStyle1, xrControlStyle2 });
            Version = "10.1";
            BeforePrint += OnBeforePrint;

            ((ISupportInitialize)xrTable3).EndInit();
            ((ISupportInitialize)xrTable1).EndInit();
            ((ISupportInitialize)xrTable2).EndInit();
            ((ISupportInitialize)sideBySideBarSeriesLabel1).EndInit();
            ((ISupportInitialize)xrChart_Report).EndInit();
            ((ISupportInitialize)bindingSource1).EndInit();
            ((ISupportInitialize)this).EndInit();
        }
    }
}
