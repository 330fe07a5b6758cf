using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using RENTENOR.Data.DataSets;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Shape;
using DevExpress.XtraReports.UI;

namespace RENTENOR.Interface.Reports
{
    partial class FichaDelPaciente
    {
        private IContainer components;
        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        private PageFooterBand PageFooter;
        private ReportHeaderBand ReportHeader;
        private XRLabel xrLabel14;
        private XRLabel xrl_Consultorio_Nombre;
        private XRPictureBox xrPictureBox_Logo;
        private XRPageInfo xrPageInfo1;
        private XRLabel xrLabel1;
        private XRLabel xrLabel2;
        private XRLabel xrLabel3;
        private XRLabel xrLabel4;
        private XRLabel xrLabel5;
        private XRLabel xrLabel6;
        private XRLabel xrLabel7;
        private XRLabel xrLabel8;
        private XRLabel xrLabel9;
        private XRLabel xrLabel11;
        private XRLabel xrLabel12;
        private XRLabel xrLabel13;
        private XRLabel xrLabel15;
        private XRLabel xrLabel16;
        private ds_reporte ds_reporte1;
        private XRLabel xrLabel17;
        private XRLabel xrLabel_FechaDeNacimiento;
        private XRLabel xrLabel19;
        private XRLabel xrLabel20;
        private XRLabel xrLabel94;
        private XRLabel xrLabel110;
        private XRLabel xrLabel113;
        private XRLabel xrLabel128;
        private XRLabel xrLabel129;
        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;
        private XRLabel xrLabel130;
        private XRShape xrShape1;
        private XRLabel xrLabel133;
        private XRShape xrShape8;
        private XRLabel xrLabel10;
        private XRLabel xrLabel23;
        private XRLabel xrLabel22;
        private XRPictureBox xrPictureBox_Paciente;
        private XRLabel xrLabel18;
        private XRLabel labelControl_Date;
        private XRLabel xrLabel24;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ShapeRectangle shapeRectangle1 = new ShapeRectangle();
            ShapeRectangle shapeRectangle2 = new ShapeRectangle();
            Detail = new DetailBand();
            xrLabel18 = new XRLabel();
            xrPictureBox_Paciente = new XRPictureBox();
            xrLabel23 = new XRLabel();
            xrLabel22 = new XRLabel();
            xrLabel10 = new XRLabel();
            xrLabel129 = new XRLabel();
            xrLabel113 = new XRLabel();
            xrLabel128 = new XRLabel();
            xrLabel110 = new XRLabel();
            xrLabel133 = new XRLabel();
            xrLabel7 = new XRLabel();
            xrLabel5 = new XRLabel();
            xrLabel3 = new XRLabel();
            xrLabel4 = new XRLabel();
            xrLabel2 = new XRLabel();
            xrLabel1 = new XRLabel();
            xrLabel20 = new XRLabel();
            xrLabel11 = new XRLabel();
            xrLabel19 = new XRLabel();
            xrLabel6 = new XRLabel();
            xrLabel17 = new XRLabel();
            xrLabel9 = new XRLabel();
            xrLabel16 = new XRLabel();
            xrLabel_FechaDeNacimiento = new XRLabel();
            xrLabel15 = new XRLabel();
            xrLabel13 = new XRLabel();
            xrLabel12 = new XRLabel();
            xrLabel8 = new XRLabel();
            xrLabel130 = new XRLabel();
            xrShape1 = new XRShape();
            xrShape8 = new XRShape();
            PageHeader = new PageHeaderBand();
            PageFooter = new PageFooterBand();
            xrPageInfo1 = new XRPageInfo();
            ReportHeader = new ReportHeaderBand();
            xrLabel14 = new XRLabel();
            xrl_Consultorio_Nombre = new XRLabel();
            xrPictureBox_Logo = new XRPictureBox();
            ds_reporte1 = new ds_reporte();
            xrLabel94 = new XRLabel();
            topMarginBand1 = new TopMarginBand();
            bottomMarginBand1 = new BottomMarginBand();
            labelControl_Date = new XRLabel();
            xrLabel24 = new XRLabel();
            ((ISupportInitialize)ds_reporte1).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new XRControl[] {
                xrLabel18, xrPictureBox_Paciente, xrLabel23, xrLabel22, xrLabel10, xrLabel129, xrLabel113, xrLabel128,
                xrLabel110, xrLabel133, xrLabel7, xrLabel5, xrLabel3, xrLabel4, xrLabel2, xrLabel1, xrLabel20, xrLabel11,
                xrLabel19, xrLabel6, xrLabel17, xrLabel9, xrLabel16, xrLabel_FechaDeNacimiento, xrLabel15, xrLabel13,
                xrLabel12, xrLabel8, xrLabel130, xrShape1, xrShape8});
            Detail.HeightF = 671F;
            Detail.Name = "Detail";
            Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrLabel18
            // 
            xrLabel18.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(13.00001F, 171.9039F);
            xrLabel18.Name = "xrLabel18";
            xrLabel18.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel18.SizeF = new SizeF(162.2438F, 26F);
            xrLabel18.StylePriority.UseFont = false;
            xrLabel18.Text = "Lugar de Nacimiento:";
            // 
            // xrPictureBox_Paciente
            // 
            xrPictureBox_Paciente.LocationFloat = new DevExpress.Utils.PointFloat(498.4948F, 23.99998F);
            xrPictureBox_Paciente.Name = "xrPictureBox_Paciente";
            xrPictureBox_Paciente.SizeF = new SizeF(134.5052F, 142.9039F);
            // 
            // xrLabel23
            // 
            xrLabel23.Font = new Font("Arial", 9.5F, FontStyle.Bold);
            xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(17.6218F, 559.2903F);
            xrLabel23.Name = "xrLabel23";
            xrLabel23.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel23.SizeF = new SizeF(147.0001F, 32.99994F);
            xrLabel23.StylePriority.UseFont = false;
            xrLabel23.Text = "Terapéutica";
            // 
            // xrLabel22
            // 
            xrLabel22.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_CONSULTA.TERAPEUTICA")});
            xrLabel22.Font = new Font("Arial", 9.75F);
            xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(179.6667F, 559.2903F);
            xrLabel22.Name = "xrLabel22";
            xrLabel22.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel22.SizeF = new SizeF(453.3333F, 72.57996F);
            xrLabel22.StylePriority.UseFont = false;
            xrLabel22.Text = "xrLabel22";
            // 
            // xrLabel10
            // 
            xrLabel10.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_PACIENTE.DIRECCION")});
            xrLabel10.Font = new Font("Arial", 9F);
            xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(86F, 212.9039F);
            xrLabel10.Multiline = true;
            xrLabel10.Name = "xrLabel10";
            xrLabel10.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel10.SizeF = new SizeF(153.3333F, 67.79169F);
            xrLabel10.StylePriority.UseFont = false;
            xrLabel10.Text = "xrLabel10";
            // 
            // xrLabel129
            // 
            xrLabel129.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_CONSULTA.DIAGNOSTICO")});
            xrLabel129.Font = new Font("Arial", 9.75F);
            xrLabel129.LocationFloat = new DevExpress.Utils.PointFloat(179.6667F, 475.5566F);
            xrLabel129.Name = "xrLabel129";
            xrLabel129.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel129.SizeF = new SizeF(453.3333F, 72.57996F);
            xrLabel129.StylePriority.UseFont = false;
            xrLabel129.Text = "xrLabel129";
            // 
            // xrLabel113
            // 
            xrLabel113.Font = new Font("Arial", 9.5F, FontStyle.Bold);
            xrLabel113.LocationFloat = new DevExpress.Utils.PointFloat(17.6218F, 475.5566F);
            xrLabel113.Name = "xrLabel113";
            xrLabel113.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel113.SizeF = new SizeF(147.0001F, 32.99994F);
            xrLabel113.StylePriority.UseFont = false;
            xrLabel113.Text = "Diagnóstico";
            // 
            // xrLabel128
            // 
            xrLabel128.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_CONSULTA.ESTUDIOSDELABORATORIO")});
            xrLabel128.Font = new Font("Arial", 9.75F);
            xrLabel128.LocationFloat = new DevExpress.Utils.PointFloat(179.6667F, 392.5569F);
            xrLabel128.Name = "xrLabel128";
            xrLabel128.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel128.SizeF = new SizeF(453.3334F, 72.57996F);
            xrLabel128.StylePriority.UseFont = false;
            xrLabel128.Text = "xrLabel128";
            // 
            // xrLabel110
            // 
            xrLabel110.Font = new Font("Arial", 9.5F, FontStyle.Bold);
            xrLabel110.LocationFloat = new DevExpress.Utils.PointFloat(17.6218F, 393.5566F);
            xrLabel110.Name = "xrLabel110";
            xrLabel110.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel110.SizeF = new SizeF(157.622F, 38.00006F);
            xrLabel110.StylePriority.UseFont = false;
            xrLabel110.Text = "Estudios de Laboratorio";
            // 
            // xrLabel133
            // 
            xrLabel133.Font = new Font("Arial", 8.25F, FontStyle.Bold);
            xrLabel133.LocationFloat = new DevExpress.Utils.PointFloat(9.999907F, 372.5566F);
            xrLabel133.Name = "xrLabel133";
            xrLabel133.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel133.SizeF = new SizeF(177.6667F, 26F);
            xrLabel133.StylePriority.UseFont = false;
            xrLabel133.Text = "IV. Evaluación";
            // 
            // xrLabel7
            // 
            xrLabel7.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(178.7423F, 111F);
            xrLabel7.Name = "xrLabel7";
            xrLabel7.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel7.SizeF = new SizeF(49.99994F, 26.00002F);
            xrLabel7.StylePriority.UseFont = false;
            xrLabel7.Text = "Sexo:";
            // 
            // xrLabel5
            // 
            xrLabel5.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(13F, 212.9039F);
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel5.SizeF = new SizeF(71F, 26F);
            xrLabel5.StylePriority.UseFont = false;
            xrLabel5.Text = "Domicilio:";
            // 
            // xrLabel3
            // 
            xrLabel3.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(12.99998F, 140.9039F);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel3.SizeF = new SizeF(162.2438F, 26.00002F);
            xrLabel3.StylePriority.UseFont = false;
            xrLabel3.Text = "Fecha de Nacimiento:";
            // 
            // xrLabel4
            // 
            xrLabel4.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(13F, 82F);
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel4.SizeF = new SizeF(87.16666F, 26F);
            xrLabel4.StylePriority.UseFont = false;
            xrLabel4.Text = "Estado Civil:";
            // 
            // xrLabel2
            // 
            xrLabel2.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(13F, 52.99998F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel2.SizeF = new SizeF(67F, 26F);
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.Text = "Nombre:";
            // 
            // xrLabel1
            // 
            xrLabel1.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(13F, 23.99999F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.SizeF = new SizeF(129.7423F, 25.99999F);
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.Text = "No. de Expediente:";
            // 
            // xrLabel20
            // 
            xrLabel20.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_PACIENTE.EXPEDIENTENO")});
            xrLabel20.Font = new Font("Arial", 9.75F);
            xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(153.25F, 24.99998F);
            xrLabel20.Name = "xrLabel20";
            xrLabel20.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel20.SizeF = new SizeF(150.5498F, 25F);
            xrLabel20.StylePriority.UseFont = false;
            xrLabel20.Text = "xrLabel20";
            // 
            // xrLabel11
            // 
            xrLabel11.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_PACIENTE.NOMBREAPELLIDOS")});
            xrLabel11.Font = new Font("Arial", 9.75F);
            xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(84.72428F, 52.99998F);
            xrLabel11.Name = "xrLabel11";
            xrLabel11.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel11.SizeF = new SizeF(344.7565F, 25F);
            xrLabel11.StylePriority.UseFont = false;
            xrLabel11.Text = "xrLabel11";
            // 
            // xrLabel19
            // 
            xrLabel19.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_PACIENTE.ESTADOCIVIL")});
            xrLabel19.Font = new Font("Arial", 9.75F);
            xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(104.7423F, 82F);
            xrLabel19.Name = "xrLabel19";
            xrLabel19.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel19.SizeF = new SizeF(117F, 25F);
            xrLabel19.StylePriority.UseFont = false;
            xrLabel19.Text = "xrLabel19";
            // 
            // xrLabel6
            // 
            xrLabel6.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(13F, 284.6956F);
            xrLabel6.Name = "xrLabel6";
            xrLabel6.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel6.SizeF = new SizeF(90.20007F, 26.00002F);
            xrLabel6.StylePriority.UseFont = false;
            xrLabel6.Text = "Escolaridad:";
            // 
            // xrLabel17
            // 
            xrLabel17.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_PACIENTE.LUGARDENACIMIENTO")});
            xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(180.8591F, 171.9039F);
            xrLabel17.Name = "xrLabel17";
            xrLabel17.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel17.SizeF = new SizeF(173.7008F, 25.00002F);
            xrLabel17.Text = "xrLabel17";
            // 
            // xrLabel9
            // 
            xrLabel9.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(242F, 212.9039F);
            xrLabel9.Name = "xrLabel9";
            xrLabel9.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel9.SizeF = new SizeF(70.99997F, 26F);
            xrLabel9.StylePriority.UseFont = false;
            xrLabel9.Text = "Teléfono:";
            // 
            // xrLabel16
            // 
            xrLabel16.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_PACIENTE.TELEFONOCASA")});
            xrLabel16.Font = new Font("Arial", 9.75F);
            xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(315F, 212.9039F);
            xrLabel16.Name = "xrLabel16";
            xrLabel16.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel16.SizeF = new SizeF(154.3333F, 25F);
            xrLabel16.StylePriority.UseFont = false;
            xrLabel16.Text = "xrLabel16";
            // 
            // xrLabel_FechaDeNacimiento
            // 
            xrLabel_FechaDeNacimiento.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_PACIENTE.FECHADENACIMIENTO", "{0:dd-MM-yyyy}")});
            xrLabel_FechaDeNacimiento.LocationFloat = new DevExpress.Utils.PointFloat(179.6667F, 141.9039F);
            xrLabel_FechaDeNacimiento.Name = "xrLabel_FechaDeNacimiento";
            xrLabel_FechaDeNacimiento.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_FechaDeNacimiento.SizeF = new SizeF(174.8932F, 25.00003F);
            xrLabel_FechaDeNacimiento.Text = "xrLabel_FechaDeNacimiento";
            xrLabel_FechaDeNacimiento.BeforePrint += new PrintEventHandler(XrLabelFechaDeNacimientoBeforePrint);
            // 
            // xrLabel15
            // 
            xrLabel15.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_PACIENTE.ESCOLARIDAD")});
            xrLabel15.Font = new Font("Arial", 9.75F);
            xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(106.4666F, 285.6957F);
            xrLabel15.Name = "xrLabel15";
            xrLabel15.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel15.SizeF = new SizeF(137.3333F, 25F);
            xrLabel15.StylePriority.UseFont = false;
            xrLabel15.Text = "xrLabel15";
            // 
            // xrLabel13
            // 
            xrLabel13.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_PACIENTE.GENERO")});
            xrLabel13.Font = new Font("Arial", 9.75F);
            xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(232.7999F, 112F);
            xrLabel13.Name = "xrLabel13";
            xrLabel13.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel13.SizeF = new SizeF(100F, 25F);
            xrLabel13.StylePriority.UseFont = false;
            xrLabel13.Text = "xrLabel13";
            // 
            // xrLabel12
            // 
            xrLabel12.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_PACIENTE.EDAD")});
            xrLabel12.Font = new Font("Arial", 9.75F);
            xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(66.66671F, 112F);
            xrLabel12.Name = "xrLabel12";
            xrLabel12.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel12.SizeF = new SizeF(100F, 25F);
            xrLabel12.StylePriority.UseFont = false;
            xrLabel12.Text = "xrLabel12";
            // 
            // xrLabel8
            // 
            xrLabel8.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(13F, 111F);
            xrLabel8.Name = "xrLabel8";
            xrLabel8.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel8.SizeF = new SizeF(50F, 26F);
            xrLabel8.StylePriority.UseFont = false;
            xrLabel8.Text = "Edad:";
            // 
            // xrLabel130
            // 
            xrLabel130.Font = new Font("Arial", 8.25F, FontStyle.Bold);
            xrLabel130.LocationFloat = new DevExpress.Utils.PointFloat(8.999996F, 5.000011F);
            xrLabel130.Name = "xrLabel130";
            xrLabel130.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel130.SizeF = new SizeF(178.6667F, 25.99999F);
            xrLabel130.StylePriority.UseFont = false;
            xrLabel130.Text = "Ficha de Identificación";
            // 
            // xrShape1
            // 
            xrShape1.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Tag", null, "RP_PACIENTE.DIRECCION")});
            xrShape1.ForeColor = Color.Gray;
            xrShape1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 20F);
            xrShape1.Name = "xrShape1";
            xrShape1.Shape = shapeRectangle1;
            xrShape1.SizeF = new SizeF(648.9998F, 341.5567F);
            // 
            // xrShape8
            // 
            xrShape8.ForeColor = Color.Gray;
            xrShape8.LocationFloat = new DevExpress.Utils.PointFloat(0F, 387.5567F);
            xrShape8.Name = "xrShape8";
            xrShape8.Shape = shapeRectangle2;
            xrShape8.SizeF = new SizeF(650F, 256.2693F);
            // 
            // PageHeader
            // 
            PageHeader.Font = new Font("Times New Roman", 9.75F);
            PageHeader.HeightF = 0F;
            PageHeader.Name = "PageHeader";
            PageHeader.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            PageHeader.StylePriority.UseFont = false;
            PageHeader.TextAlignment = TextAlignment.TopLeft;
            // 
            // PageFooter
            // 
            PageFooter.Controls.AddRange(new XRControl[] {
                xrPageInfo1});
            PageFooter.HeightF = 18F;
            PageFooter.Name = "PageFooter";
            PageFooter.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            PageFooter.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrPageInfo1
            // 
            xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(596F, 0F);
            xrPageInfo1.Name = "xrPageInfo1";
            xrPageInfo1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo1.SizeF = new SizeF(46F, 17F);
            xrPageInfo1.StylePriority.UseTextAlignment = false;
            xrPageInfo1.TextAlignment = TextAlignment.MiddleRight;
            // 
            // ReportHeader
            // 
            ReportHeader.Controls.AddRange(new XRControl[] {
                labelControl_Date, xrLabel24, xrLabel14, xrl_Consultorio_Nombre, xrPictureBox_Logo});
            ReportHeader.HeightF = 122F;
            ReportHeader.Name = "ReportHeader";
            // 
            // xrLabel14
            // 
            xrLabel14.Font = new Font("Tahoma", 15.75F);
            xrLabel14.ForeColor = Color.MidnightBlue;
            xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(0F, 8F);
            xrLabel14.Name = "xrLabel14";
            xrLabel14.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel14.SizeF = new SizeF(275F, 33F);
            xrLabel14.StylePriority.UseFont = false;
            xrLabel14.StylePriority.UseForeColor = false;
            xrLabel14.Text = "Ficha del Paciente";
            // 
            // xrl_Consultorio_Nombre
            // 
            xrl_Consultorio_Nombre.Font = new Font("Arial Narrow", 9.75F);
            xrl_Consultorio_Nombre.LocationFloat = new DevExpress.Utils.PointFloat(450F, 75F);
            xrl_Consultorio_Nombre.Name = "xrl_Consultorio_Nombre";
            xrl_Consultorio_Nombre.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrl_Consultorio_Nombre.SizeF = new SizeF(200F, 25F);
            xrl_Consultorio_Nombre.StylePriority.UseFont = false;
            xrl_Consultorio_Nombre.StylePriority.UseTextAlignment = false;
            xrl_Consultorio_Nombre.Text = "xrl_Consultorio_Nombre";
            xrl_Consultorio_Nombre.TextAlignment = TextAlignment.TopCenter;
            // 
            // xrPictureBox_Logo
            // 
            xrPictureBox_Logo.LocationFloat = new DevExpress.Utils.PointFloat(450F, 0F);
            xrPictureBox_Logo.Name = "xrPictureBox_Logo";
            xrPictureBox_Logo.SizeF = new SizeF(200F, 75F);
            xrPictureBox_Logo.Sizing = ImageSizeMode.StretchImage;
            // 
            // ds_reporte1
            // 
            ds_reporte1.DataSetName = "ds_reporte";
            ds_reporte1.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // xrLabel94
            // 
            xrLabel94.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", ds_reporte1, "RP_CONSULTA.TEMPERATURA")});
            xrLabel94.LocationFloat = new DevExpress.Utils.PointFloat(47F, 12F);
            xrLabel94.Name = "xrLabel94";
            xrLabel94.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel94.SizeF = new SizeF(29F, 17F);
            xrLabel94.StylePriority.UseTextAlignment = false;
            xrLabel94.Text = "xrLabel77";
            xrLabel94.TextAlignment = TextAlignment.MiddleRight;
            // 
            // topMarginBand1
            // 
            topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // labelControl_Date
            // 
            labelControl_Date.Font = new Font("Tahoma", 9F);
            labelControl_Date.LocationFloat = new DevExpress.Utils.PointFloat(66.66672F, 86.99998F);
            labelControl_Date.Name = "labelControl_Date";
            labelControl_Date.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            labelControl_Date.SizeF = new SizeF(327.0833F, 25F);
            labelControl_Date.StylePriority.UseFont = false;
            labelControl_Date.StylePriority.UseTextAlignment = false;
            labelControl_Date.Text = "labelControl_Date";
            labelControl_Date.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLabel24
            // 
            xrLabel24.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            xrLabel24.LocationFloat = new DevExpress.Utils.PointFloat(12.50005F, 86.99998F);
            xrLabel24.Name = "xrLabel24";
            xrLabel24.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel24.SizeF = new SizeF(54.16667F, 25F);
            xrLabel24.StylePriority.UseFont = false;
            xrLabel24.StylePriority.UseTextAlignment = false;
            xrLabel24.Text = "Fecha:";
            xrLabel24.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // FichaDelPaciente
            // 
            Bands.AddRange(new Band[] {
                Detail, PageHeader, PageFooter, ReportHeader, topMarginBand1, bottomMarginBand1});
            DataMember = "RP_PACIENTE";
            DataSource = ds_reporte1;
            SnapGridSize = 4.166667F;
            Version = "10.1";
            BeforePrint += new PrintEventHandler(FichaDelPacienteBeforePrint);
            ((ISupportInitialize)ds_reporte1).EndInit();
            ((ISupportInitialize)this).EndInit();
        }
    }
}
