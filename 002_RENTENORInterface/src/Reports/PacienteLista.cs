/*
 * Reporte de la lista de pacientes: el encabezado con el logo y el nombre del consultorio, como
 * MedicamentosMasRecetados, y un renglón por paciente de la tabla RP_PACIENTE del ds_reporte que
 * se le da (expediente, nombre, edad, sexo, teléfonos y correo).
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
    /// Reporte de la lista de pacientes
    /// </summary>
    public class PacienteLista : XtraReport
    {
        /// <summary>
        /// Clinic record loaded once in the constructor and read in OnBeforePrint to fill the logo
        /// and the clinic name in the header.
        /// </summary>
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
        /// <summary>
        /// Column-title table sits in the report header, so the titles print once above the first
        /// rows and not on every page, since the page header has zero height.
        /// </summary>
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        /// <summary>
        /// One-row table in the detail band that repeats for each RP_PACIENTE row; its cells share
        /// the title cells' weights so the columns line up.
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
        private XRTableCell xrTableCellTitulo7;
        private XRTableCell xrTableCell7;
        private XRControlStyle xrControlStyle1;
        private XRControlStyle xrControlStyle2;
        /// <summary>
        /// Instance created in InitializeComponent with DataMember RP_PACIENTE; the detail cells
        /// bind to that table's columns by name.
        /// </summary>
        private ds_reporte ds_reporte1;

        /// <summary>
        /// Constructor del reporte
        /// </summary>
        public PacienteLista(int consultorioId)
        {
            // Must run first, because it creates labelControl_Date and the other controls, which
            // are null until then.
            InitializeComponent();

            _consultorio = new ConsultorioService().Get(consultorioId);

            labelControl_Date.Text = string.Format("{0}", DateTime.Today.ToLocalizeShortDate());
        }

        /// <summary>
        /// Runs when printing starts, copying the logo and name from the record the constructor
        /// loaded.
        /// </summary>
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
        /// A cell's width comes from its weight over the row total: weights
        /// 0.6+1.6+0.35+0.35+0.7+0.7+1 = 5.3 across 650 units give Expediente about 74 and Paciente
        /// about 196. Odd and even detail rows alternate Lavender and WhiteSmoke through the two
        /// styles.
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
            xrTableCellTitulo7 = new XRTableCell();
            xrTableCell7 = new XRTableCell();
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
            xrTable1.LocationFloat = new PointFloat(0f, 105f);
            xrTable1.Name = "xrTable1";
            xrTable1.Rows.AddRange(new XRTableRow[] { xrTableRow1 });
            xrTable1.SizeF = new SizeF(650f, 25f);

            // xrTableRow1
            xrTableRow1.Cells.AddRange(new XRTableCell[] { xrTableCellTitulo1, xrTableCellTitulo2, xrTableCellTitulo3, xrTableCellTitulo4, xrTableCellTitulo5, xrTableCellTitulo6, xrTableCellTitulo7 });
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 1d;

            // xrTableCellTitulo1
            xrTableCellTitulo1.BackColor = Color.RoyalBlue;
            xrTableCellTitulo1.BorderColor = Color.White;
            xrTableCellTitulo1.Borders = BorderSide.All;
            xrTableCellTitulo1.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            xrTableCellTitulo1.ForeColor = Color.White;
            xrTableCellTitulo1.Text = "Expediente";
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
            xrTableCellTitulo2.Text = "Paciente";
            xrTableCellTitulo2.Name = "xrTableCellTitulo2";
            xrTableCellTitulo2.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrTableCellTitulo2.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCellTitulo2.Weight = 1.6d;

            // xrTableCellTitulo3
            xrTableCellTitulo3.BackColor = Color.RoyalBlue;
            xrTableCellTitulo3.BorderColor = Color.White;
            xrTableCellTitulo3.Borders = BorderSide.All;
            xrTableCellTitulo3.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            xrTableCellTitulo3.ForeColor = Color.White;
            xrTableCellTitulo3.Text = "Edad";
            xrTableCellTitulo3.Name = "xrTableCellTitulo3";
            xrTableCellTitulo3.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrTableCellTitulo3.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCellTitulo3.Weight = 0.35d;

            // xrTableCellTitulo4
            xrTableCellTitulo4.BackColor = Color.RoyalBlue;
            xrTableCellTitulo4.BorderColor = Color.White;
            xrTableCellTitulo4.Borders = BorderSide.All;
            xrTableCellTitulo4.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            xrTableCellTitulo4.ForeColor = Color.White;
            xrTableCellTitulo4.Text = "Sexo";
            xrTableCellTitulo4.Name = "xrTableCellTitulo4";
            xrTableCellTitulo4.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrTableCellTitulo4.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCellTitulo4.Weight = 0.35d;

            // xrTableCellTitulo5
            xrTableCellTitulo5.BackColor = Color.RoyalBlue;
            xrTableCellTitulo5.BorderColor = Color.White;
            xrTableCellTitulo5.Borders = BorderSide.All;
            xrTableCellTitulo5.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            xrTableCellTitulo5.ForeColor = Color.White;
            xrTableCellTitulo5.Text = "Teléfono";
            xrTableCellTitulo5.Name = "xrTableCellTitulo5";
            xrTableCellTitulo5.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrTableCellTitulo5.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCellTitulo5.Weight = 0.7d;

            // xrTableCellTitulo6
            xrTableCellTitulo6.BackColor = Color.RoyalBlue;
            xrTableCellTitulo6.BorderColor = Color.White;
            xrTableCellTitulo6.Borders = BorderSide.All;
            xrTableCellTitulo6.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            xrTableCellTitulo6.ForeColor = Color.White;
            xrTableCellTitulo6.Text = "Móvil";
            xrTableCellTitulo6.Name = "xrTableCellTitulo6";
            xrTableCellTitulo6.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrTableCellTitulo6.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCellTitulo6.Weight = 0.7d;

            // xrTableCellTitulo7
            xrTableCellTitulo7.BackColor = Color.RoyalBlue;
            xrTableCellTitulo7.BorderColor = Color.White;
            xrTableCellTitulo7.Borders = BorderSide.All;
            xrTableCellTitulo7.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            xrTableCellTitulo7.ForeColor = Color.White;
            xrTableCellTitulo7.Text = "Correo";
            xrTableCellTitulo7.Name = "xrTableCellTitulo7";
            xrTableCellTitulo7.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrTableCellTitulo7.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCellTitulo7.Weight = 1d;

            // xrTable2
            xrTable2.LocationFloat = new PointFloat(0f, 0f);
            xrTable2.Name = "xrTable2";
            xrTable2.Rows.AddRange(new XRTableRow[] { xrTableRow2 });
            xrTable2.SizeF = new SizeF(650f, 25f);

            // xrTableRow2
            xrTableRow2.Cells.AddRange(new XRTableCell[] { xrTableCell1, xrTableCell2, xrTableCell3, xrTableCell4, xrTableCell5, xrTableCell6, xrTableCell7 });
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Weight = 1d;

            // xrTableCell1
            xrTableCell1.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "EXPEDIENTENO") });
            xrTableCell1.EvenStyleName = "xrControlStyle2";
            xrTableCell1.OddStyleName = "xrControlStyle1";
            xrTableCell1.Font = new Font("Tahoma", 8.25f);
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrTableCell1.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell1.Weight = 0.6d;

            // xrTableCell2
            xrTableCell2.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "NOMBREAPELLIDOS") });
            xrTableCell2.EvenStyleName = "xrControlStyle2";
            xrTableCell2.OddStyleName = "xrControlStyle1";
            xrTableCell2.Font = new Font("Tahoma", 8.25f);
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrTableCell2.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell2.Weight = 1.6d;

            // xrTableCell3
            xrTableCell3.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "EDAD") });
            xrTableCell3.EvenStyleName = "xrControlStyle2";
            xrTableCell3.OddStyleName = "xrControlStyle1";
            xrTableCell3.Font = new Font("Tahoma", 8.25f);
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrTableCell3.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell3.Weight = 0.35d;

            // xrTableCell4
            xrTableCell4.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "GENERO") });
            xrTableCell4.EvenStyleName = "xrControlStyle2";
            xrTableCell4.OddStyleName = "xrControlStyle1";
            xrTableCell4.Font = new Font("Tahoma", 8.25f);
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrTableCell4.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell4.Weight = 0.35d;

            // xrTableCell5
            xrTableCell5.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "TELEFONOCASA") });
            xrTableCell5.EvenStyleName = "xrControlStyle2";
            xrTableCell5.OddStyleName = "xrControlStyle1";
            xrTableCell5.Font = new Font("Tahoma", 8.25f);
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrTableCell5.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell5.Weight = 0.7d;

            // xrTableCell6
            xrTableCell6.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "TELEFONOMOVIL") });
            xrTableCell6.EvenStyleName = "xrControlStyle2";
            xrTableCell6.OddStyleName = "xrControlStyle1";
            xrTableCell6.Font = new Font("Tahoma", 8.25f);
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrTableCell6.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell6.Weight = 0.7d;

            // xrTableCell7
            xrTableCell7.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "EMAIL") });
            xrTableCell7.EvenStyleName = "xrControlStyle2";
            xrTableCell7.OddStyleName = "xrControlStyle1";
            xrTableCell7.Font = new Font("Tahoma", 8.25f);
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
            xrTableCell7.TextAlignment = TextAlignment.MiddleLeft;
            xrTableCell7.Weight = 1d;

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
            ReportHeader.Controls.AddRange(new XRControl[] { xrLabel1, labelControl_Date, xrTable1, xrLabel_ReportTitle, xrl_Consultorio_Nombre, xrPictureBox_Logo });
            ReportHeader.HeightF = 135f;
            ReportHeader.Name = "ReportHeader";

            // xrLabel_ReportTitle
            xrLabel_ReportTitle.Font = new Font("Tahoma", 15.75f);
            xrLabel_ReportTitle.ForeColor = Color.MidnightBlue;
            xrLabel_ReportTitle.LocationFloat = new PointFloat(0f, 8f);
            xrLabel_ReportTitle.Name = "xrLabel_ReportTitle";
            xrLabel_ReportTitle.SizeF = new SizeF(402f, 33f);
            xrLabel_ReportTitle.Text = "Lista de Pacientes";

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

            // PacienteLista
            Bands.AddRange(new Band[] { Detail, PageHeader, PageFooter, ReportHeader, ReportFooter, topMarginBand1, bottomMarginBand1 });
            DataMember = "RP_PACIENTE";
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
