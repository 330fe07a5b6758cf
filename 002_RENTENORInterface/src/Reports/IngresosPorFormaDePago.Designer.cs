using System;
using System.Collections.Generic;
using RENTENOR.Data.Extensions;
using RENTENOR.Services;
using DevExpress.XtraReports.UI;

namespace RENTENOR.Interface.Reports
{
    public class IngresosPorFormaDePago : XtraReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private readonly ConsultorioService _consultorioService;
        private readonly Core.Entities.Consultorio _consultorio;

        public IngresosPorFormaDePago(string title, int consultorioId, DateTime startDate, DateTime endDate)
        {
            InitializeComponent();

            _consultorioService = new ConsultorioService();
            _consultorio = _consultorioService.Get(consultorioId);

            xrLabel_ReportTitle.Text = title;
            labelControl_DateRange.Text = string.Format("{0} - {1}", startDate.ToLocalizeShortDate(), endDate.ToLocalizeShortDate());
            labelControl_Date.Text = string.Format("{0}", DateTime.Today.ToLocalizeShortDate());
        }

        private void OnBeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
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

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            xrLabel_ReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            xrl_Consultorio_Nombre = new DevExpress.XtraReports.UI.XRLabel();
            xrPictureBox_Logo = new DevExpress.XtraReports.UI.XRPictureBox();
            xrLabel94 = new DevExpress.XtraReports.UI.XRLabel();
            topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            xrControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            xrControlStyle2 = new DevExpress.XtraReports.UI.XRControlStyle();
            ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            xrTable5 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            xrChart_Report = new DevExpress.XtraReports.UI.XRChart();
            bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            labelControl_DateRange = new DevExpress.XtraReports.UI.XRLabel();
            labelControl_Date = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xrChart_Report)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[]
            {
                xrTable3
            });
            Detail.HeightF = 32.29f;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            Detail.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[]
            {
                new DevExpress.XtraReports.UI.GroupField("Amount", DevExpress.XtraReports.UI.XRColumnSortOrder.Descending)
            });
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable3
            // 
            xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTable3.Name = "xrTable3";
            xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow3});
            xrTable3.SizeF = new System.Drawing.SizeF(650F, 32.29F);
            // 
            // xrTableRow3
            // 
            xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell5,
            xrTableCell7});
            xrTableRow3.Name = "xrTableRow3";
            xrTableRow3.Weight = 1D;
            // 
            // xrTableCell5
            // 
            xrTableCell5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "FormaDePago")});
            xrTableCell5.EvenStyleName = "xrControlStyle2";
            xrTableCell5.Font = new System.Drawing.Font("Tahoma", 9.75F);
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.OddStyleName = "xrControlStyle1";
            xrTableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            xrTableCell5.StylePriority.UseFont = false;
            xrTableCell5.StylePriority.UsePadding = false;
            xrTableCell5.StylePriority.UseTextAlignment = false;
            xrTableCell5.Text = "xrTableCell5";
            xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell5.Weight = 2.538461444561298D;
            // 
            // xrTableCell7
            // 
            xrTableCell7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Amount", "{0:c}")});
            xrTableCell7.EvenStyleName = "xrControlStyle2";
            xrTableCell7.Font = new System.Drawing.Font("Tahoma", 9.75F);
            xrTableCell7.Name = "xrTableCell7";
            xrTableCell7.OddStyleName = "xrControlStyle1";
            xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            xrTableCell7.StylePriority.UseFont = false;
            xrTableCell7.StylePriority.UsePadding = false;
            xrTableCell7.StylePriority.UseTextAlignment = false;
            xrTableCell7.Text = "xrTableCell7";
            xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell7.Weight = 0.4615385554387019D;
            // 
            // PageHeader
            // 
            PageHeader.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            PageHeader.HeightF = 0F;
            PageHeader.Name = "PageHeader";
            PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            PageHeader.StylePriority.UseFont = false;
            PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageFooter
            // 
            PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrPageInfo1});
            PageFooter.HeightF = 18F;
            PageFooter.Name = "PageFooter";
            PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrPageInfo1
            // 
            xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(596F, 0F);
            xrPageInfo1.Name = "xrPageInfo1";
            xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo1.SizeF = new System.Drawing.SizeF(46F, 17F);
            xrPageInfo1.StylePriority.UseTextAlignment = false;
            xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // ReportHeader
            // 
            ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLabel3,
            labelControl_DateRange,
            labelControl_Date,
            xrLabel1,
            xrTable1,
            xrLabel_ReportTitle,
            xrl_Consultorio_Nombre,
            xrPictureBox_Logo});
            ReportHeader.HeightF = 168F;
            ReportHeader.Name = "ReportHeader";
            // 
            // xrTable1
            // 
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 135.71F);
            xrTable1.Name = "xrTable1";
            xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow1});
            xrTable1.SizeF = new System.Drawing.SizeF(650F, 32.29F);
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell1,
            xrTableCell2});
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 1D;
            // 
            // xrTableCell1
            // 
            xrTableCell1.BackColor = System.Drawing.Color.RoyalBlue;
            xrTableCell1.BorderColor = System.Drawing.Color.White;
            xrTableCell1.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            xrTableCell1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            xrTableCell1.ForeColor = System.Drawing.Color.White;
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 0, 0, 0, 100F);
            xrTableCell1.StylePriority.UseBackColor = false;
            xrTableCell1.StylePriority.UseBorderColor = false;
            xrTableCell1.StylePriority.UseBorders = false;
            xrTableCell1.StylePriority.UseFont = false;
            xrTableCell1.StylePriority.UseForeColor = false;
            xrTableCell1.StylePriority.UsePadding = false;
            xrTableCell1.StylePriority.UseTextAlignment = false;
            xrTableCell1.Text = "Forma de Pago";
            xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell1.Weight = 2.538461444561298D;
            // 
            // xrTableCell2
            // 
            xrTableCell2.BackColor = System.Drawing.Color.RoyalBlue;
            xrTableCell2.BorderColor = System.Drawing.Color.White;
            xrTableCell2.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            xrTableCell2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            xrTableCell2.ForeColor = System.Drawing.Color.White;
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            xrTableCell2.StylePriority.UseBackColor = false;
            xrTableCell2.StylePriority.UseBorderColor = false;
            xrTableCell2.StylePriority.UseBorders = false;
            xrTableCell2.StylePriority.UseFont = false;
            xrTableCell2.StylePriority.UseForeColor = false;
            xrTableCell2.StylePriority.UsePadding = false;
            xrTableCell2.StylePriority.UseTextAlignment = false;
            xrTableCell2.Text = "Total";
            xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell2.Weight = 0.4615385554387019D;
            // 
            // xrLabel_ReportTitle
            // 
            xrLabel_ReportTitle.Font = new System.Drawing.Font("Tahoma", 15.75F);
            xrLabel_ReportTitle.ForeColor = System.Drawing.Color.MidnightBlue;
            xrLabel_ReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 7.999992F);
            xrLabel_ReportTitle.Name = "xrLabel_ReportTitle";
            xrLabel_ReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_ReportTitle.SizeF = new System.Drawing.SizeF(402.0833F, 33F);
            xrLabel_ReportTitle.StylePriority.UseFont = false;
            xrLabel_ReportTitle.StylePriority.UseForeColor = false;
            // 
            // xrl_Consultorio_Nombre
            // 
            xrl_Consultorio_Nombre.Font = new System.Drawing.Font("Tahoma", 9F);
            xrl_Consultorio_Nombre.LocationFloat = new DevExpress.Utils.PointFloat(450F, 75F);
            xrl_Consultorio_Nombre.Name = "xrl_Consultorio_Nombre";
            xrl_Consultorio_Nombre.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrl_Consultorio_Nombre.SizeF = new System.Drawing.SizeF(200F, 25F);
            xrl_Consultorio_Nombre.StylePriority.UseFont = false;
            xrl_Consultorio_Nombre.StylePriority.UseTextAlignment = false;
            xrl_Consultorio_Nombre.Text = "xrl_Consultorio_Nombre";
            xrl_Consultorio_Nombre.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrPictureBox_Logo
            // 
            xrPictureBox_Logo.LocationFloat = new DevExpress.Utils.PointFloat(450F, 0F);
            xrPictureBox_Logo.Name = "xrPictureBox_Logo";
            xrPictureBox_Logo.SizeF = new System.Drawing.SizeF(200F, 75F);
            xrPictureBox_Logo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrLabel94
            // 
            xrLabel94.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabel94.Name = "xrLabel94";
            xrLabel94.SizeF = new System.Drawing.SizeF(100F, 23F);
            // 
            // topMarginBand1
            // 
            topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // xrTable2
            // 
            xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrTable2.Name = "xrTable2";
            xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow2});
            xrTable2.SizeF = new System.Drawing.SizeF(650F, 32.29F);
            // 
            // xrTableRow2
            // 
            xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell3,
            xrTableCell4});
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Weight = 1D;
            // 
            // xrTableCell3
            // 
            xrTableCell3.Font = new System.Drawing.Font("Tahoma", 9.75F);
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            xrTableCell3.StylePriority.UseFont = false;
            xrTableCell3.StylePriority.UsePadding = false;
            xrTableCell3.StylePriority.UseTextAlignment = false;
            xrTableCell3.Text = "xrTableCell3";
            xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            xrTableCell3.Weight = 2.538461444561298D;
            // 
            // xrTableCell4
            // 
            xrTableCell4.Font = new System.Drawing.Font("Tahoma", 9.75F);
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            xrTableCell4.StylePriority.UseFont = false;
            xrTableCell4.StylePriority.UsePadding = false;
            xrTableCell4.StylePriority.UseTextAlignment = false;
            xrTableCell4.Text = "xrTableCell4";
            xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell4.Weight = 0.4615385554387019D;
            // 
            // xrControlStyle1
            // 
            xrControlStyle1.BackColor = System.Drawing.Color.Lavender;
            xrControlStyle1.ForeColor = System.Drawing.Color.Black;
            xrControlStyle1.Name = "xrControlStyle1";
            xrControlStyle1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // xrControlStyle2
            // 
            xrControlStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            xrControlStyle2.ForeColor = System.Drawing.Color.Black;
            xrControlStyle2.Name = "xrControlStyle2";
            xrControlStyle2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // ReportFooter
            // 
            ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLine2,
            xrTable5,
            xrChart_Report});
            ReportFooter.HeightF = 547F;
            ReportFooter.Name = "ReportFooter";
            // 
            // xrLine2
            // 
            xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(92.9938F, 42.29002F);
            xrLine2.Name = "xrLine2";
            xrLine2.SizeF = new System.Drawing.SizeF(557.0062F, 14.29005F);
            // 
            // xrTable5
            // 
            xrTable5.LocationFloat = new DevExpress.Utils.PointFloat(430.2083F, 10.00001F);
            xrTable5.Name = "xrTable5";
            xrTable5.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            xrTableRow5});
            xrTable5.SizeF = new System.Drawing.SizeF(219.7917F, 32.29F);
            // 
            // xrTableRow5
            // 
            xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            xrTableCell9,
            xrTableCell6});
            xrTableRow5.Name = "xrTableRow5";
            xrTableRow5.Weight = 1D;
            // 
            // xrTableCell9
            // 
            xrTableCell9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            xrTableCell9.Name = "xrTableCell9";
            xrTableCell9.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 10, 0, 0, 100F);
            xrTableCell9.StylePriority.UseFont = false;
            xrTableCell9.StylePriority.UsePadding = false;
            xrTableCell9.StylePriority.UseTextAlignment = false;
            xrTableCell9.Text = "Total:";
            xrTableCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell9.Weight = 3.5937496948242185D;
            // 
            // xrTableCell6
            // 
            xrTableCell6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Amount")});
            xrTableCell6.EvenStyleName = "xrControlStyle2";
            xrTableCell6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.OddStyleName = "xrControlStyle1";
            xrTableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 5, 0, 0, 100F);
            xrTableCell6.StylePriority.UseFont = false;
            xrTableCell6.StylePriority.UsePadding = false;
            xrTableCell6.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "{0:c}";
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            xrTableCell6.Summary = xrSummary1;
            xrTableCell6.Text = "xrTableCell6";
            xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCell6.Weight = 3D;
            // 
            // xrChart_Report
            // 
            xrChart_Report.BorderColor = System.Drawing.SystemColors.ControlText;
            xrChart_Report.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrChart_Report.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 84.00002F);
            xrChart_Report.Name = "xrChart_Report";
            xrChart_Report.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            sideBySideBarSeriesLabel1.LineVisible = true;
            xrChart_Report.SeriesTemplate.Label = sideBySideBarSeriesLabel1;
            xrChart_Report.SizeF = new System.Drawing.SizeF(629.9999F, 453F);
            // 
            // bindingSource1
            // 
            bindingSource1.DataSource = typeof(RENTENOR.Interface.Services.Models.IngresoPorFormaDePago);
            // 
            // xrLabel3
            // 
            xrLabel3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(7.291667F, 100F);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel3.SizeF = new System.Drawing.SizeF(54.16666F, 25F);
            xrLabel3.StylePriority.UseFont = false;
            xrLabel3.StylePriority.UseTextAlignment = false;
            xrLabel3.Text = "Rango:";
            xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labelControl_DateRange
            // 
            labelControl_DateRange.Font = new System.Drawing.Font("Tahoma", 9F);
            labelControl_DateRange.LocationFloat = new DevExpress.Utils.PointFloat(61.45833F, 100F);
            labelControl_DateRange.Name = "labelControl_DateRange";
            labelControl_DateRange.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labelControl_DateRange.SizeF = new System.Drawing.SizeF(326.0417F, 25F);
            labelControl_DateRange.StylePriority.UseFont = false;
            labelControl_DateRange.StylePriority.UseTextAlignment = false;
            labelControl_DateRange.Text = "labelControl_Date";
            labelControl_DateRange.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labelControl_Date
            // 
            labelControl_Date.Font = new System.Drawing.Font("Tahoma", 9F);
            labelControl_Date.LocationFloat = new DevExpress.Utils.PointFloat(61.45833F, 75F);
            labelControl_Date.Name = "labelControl_Date";
            labelControl_Date.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labelControl_Date.SizeF = new System.Drawing.SizeF(327.0833F, 25F);
            labelControl_Date.StylePriority.UseFont = false;
            labelControl_Date.StylePriority.UseTextAlignment = false;
            labelControl_Date.Text = "labelControl_Date";
            labelControl_Date.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1
            // 
            xrLabel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(7.291667F, 75F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.SizeF = new System.Drawing.SizeF(54.16667F, 25F);
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.StylePriority.UseTextAlignment = false;
            xrLabel1.Text = "Fecha:";
            xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // IngresosPorFormaDePago
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[]
            {
                Detail,
                PageHeader,
                PageFooter,
                ReportHeader,
                topMarginBand1,
                bottomMarginBand1,
                ReportFooter
            });
            DataSource = bindingSource1;
            SnapGridSize = 4.166667F;
            StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[]
            {
                xrControlStyle1,
                xrControlStyle2
            });
            Version = "10.1";
            BeforePrint += new System.Drawing.Printing.PrintEventHandler(OnBeforePrint);
            ((System.ComponentModel.ISupportInitialize)(xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrTable5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xrChart_Report)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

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
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private ReportFooterBand ReportFooter;
        public XRChart xrChart_Report;
        private System.Windows.Forms.BindingSource bindingSource1;
        private XRLine xrLine2;
        private XRTable xrTable5;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell6;
        private XRLabel xrLabel3;
        private XRLabel labelControl_DateRange;
        private XRLabel labelControl_Date;
        private XRLabel xrLabel1;
    }
}
