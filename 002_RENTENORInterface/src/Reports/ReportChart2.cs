/*
 * Reporte de dos gráficas: el encabezado lleva el título, la fecha de hoy, el periodo pedido y el
 * logo y el nombre del consultorio, como MedicamentosMasRecetados. Las gráficas xrChart_Report y
 * xrChart_Report2 (esta con un diagrama XY) se crean sin series; quien crea el reporte les agrega
 * las suyas.
 */
namespace RENTENOR.Interface.Reports
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using DevExpress.Utils;
    using DevExpress.XtraCharts;
    using DevExpress.XtraPrinting;
    using RENTENOR.Core.Entities;
    using RENTENOR.Data.Extensions;
    using RENTENOR.Services;
    using DevExpress.XtraReports.UI;

    /// <summary>
    /// Reporte con dos gráficas
    /// </summary>
    public class ReportChart2 : XtraReport
    {
        private readonly Consultorio _consultorio;

        private IContainer components;
        private DetailBand Detail;
        /// <summary>
        /// Zero height with no controls, so nothing repeats at the top of each page. The title,
        /// dates and logo print once, in the report header.
        /// </summary>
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
        /// Se crea sin series: quien crea el reporte le agrega las suyas.
        /// </summary>
        public XRChart xrChart_Report;
        /// <summary>
        /// Se crea sin series: quien crea el reporte le agrega las suyas.
        /// </summary>
        public XRChart xrChart_Report2;

        /// <summary>
        /// Constructor del reporte
        /// </summary>
        public ReportChart2(string title, int consultorioId, DateTime startDate, DateTime endDate)
        {
            // Creates every control and the OnBeforePrint subscription, so it must come before the
            // label assignments below.
            InitializeComponent();

            // Fetched here, before printing. The logo and name only reach the header when
            // OnBeforePrint runs.
            _consultorio = new ConsultorioService().Get(consultorioId);

            xrLabel_ReportTitle.Text = title;
            // For example, a start and end date become the text "start - end", each in the
            // localized short format.
            labelControl_DateRange.Text = string.Format("{0} - {1}", startDate.ToLocalizeShortDate(), endDate.ToLocalizeShortDate());
            labelControl_Date.Text = string.Format("{0}", DateTime.Today.ToLocalizeShortDate());
        }

        private void OnBeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (xrPictureBox_Logo != null) xrPictureBox_Logo.Image = _consultorio.Logo;
            if (xrl_Consultorio_Nombre != null) xrl_Consultorio_Nombre.Text = _consultorio.Nombre;
        }

        /// <summary>
        /// Disposes the components container before the base report, and only when disposing is
        /// requested explicitly.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both charts are 630 by 500. The first is at y 10 and the second at y 520 (10 + 500 + a
        /// 10 gap). The footer height of 1030 is 520 + 500 + 10, so the two charts fit one under
        /// the other, with 10 units to spare below the second. BeginInit and EndInit bracket the
        /// setup of both charts and the report.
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
            xrChart_Report = new XRChart();
            xrChart_Report2 = new XRChart();
            ((ISupportInitialize)xrChart_Report).BeginInit();
            ((ISupportInitialize)xrChart_Report2).BeginInit();
            ((ISupportInitialize)this).BeginInit();

            // Detail
            Detail.HeightF = 0f;
            Detail.Name = "Detail";
            Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
            Detail.TextAlignment = TextAlignment.TopLeft;

            // PageHeader
            PageHeader.HeightF = 0f;
            PageHeader.Name = "PageHeader";

            // ReportHeader
            ReportHeader.Controls.AddRange(new XRControl[] { xrLabel1, labelControl_Date, xrLabel3, labelControl_DateRange, xrLabel_ReportTitle, xrl_Consultorio_Nombre, xrPictureBox_Logo });
            ReportHeader.HeightF = 135f;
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
            ReportFooter.Controls.AddRange(new XRControl[] { xrChart_Report, xrChart_Report2 });
            ReportFooter.HeightF = 1030f;
            ReportFooter.Name = "ReportFooter";

            // xrChart_Report
            xrChart_Report.BorderColor = SystemColors.ControlText;
            xrChart_Report.Borders = BorderSide.None;
            xrChart_Report.LocationFloat = new PointFloat(10f, 10f);
            xrChart_Report.Name = "xrChart_Report";
            xrChart_Report.SeriesSerializable = new Series[0];
            xrChart_Report.SizeF = new SizeF(630f, 500f);

            // xrChart_Report2
            xrChart_Report2.BorderColor = SystemColors.ControlText;
            xrChart_Report2.Borders = BorderSide.None;
            xrChart_Report2.LocationFloat = new PointFloat(10f, 520f);
            xrChart_Report2.Name = "xrChart_Report2";
            xrChart_Report2.SeriesSerializable = new Series[0];
            xrChart_Report2.SizeF = new SizeF(630f, 500f);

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

            // ReportChart2
            Bands.AddRange(new Band[] { Detail, PageHeader, PageFooter, ReportHeader, ReportFooter, topMarginBand1, bottomMarginBand1 });
            SnapGridSize = 4.166667f;
            Version = "10.1";
            BeforePrint += OnBeforePrint;

            ((ISupportInitialize)xrChart_Report).EndInit();
            ((ISupportInitialize)xrChart_Report2).EndInit();
            ((ISupportInitialize)this).EndInit();
        }
    }
}
