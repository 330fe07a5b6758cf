using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using RENTENOR.Data.DataSets;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace RENTENOR.Interface.Reports
{
    partial class PacienteHistoriaClinica
    {
        private IContainer components;
        private DetailBand Detail;
        private ReportHeaderBand ReportHeader;
        private PageFooterBand PageFooter;
        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;
        private XRPictureBox xrPictureBox_Logo;
        private XRLabel xrl_Consultorio_Nombre;
        private XRLabel xrLabel_Titulo;
        private XRLabel xrLabel_FechaTitulo;
        private XRLabel labelControl_Date;
        private XRPageInfo xrPageInfo1;
        private ds_reporte ds_reporte1;
        private XRLabel xrLabel_Seccion1;
        private XRLabel xrLabel_NombreapellidosTitulo;
        private XRLabel xrLabel_Nombreapellidos;
        private XRLabel xrLabel_ExpedientenoTitulo;
        private XRLabel xrLabel_Expedienteno;
        private XRLabel xrLabel_EdadTitulo;
        private XRLabel xrLabel_Edad;
        private XRLabel xrLabel_GeneroTitulo;
        private XRLabel xrLabel_Genero;
        private XRLabel xrLabel_MedicoTitulo;
        private XRLabel xrLabel_Medico;
        private XRLabel xrLabel_FechadenacimientoTitulo;
        private XRLabel xrLabel_Fechadenacimiento;
        private XRLabel xrLabel_OcupacionTitulo;
        private XRLabel xrLabel_Ocupacion;
        private XRLabel xrLabel_Seccion2;
        private XRLabel xrLabel_HereditariosTitulo;
        private XRLabel xrLabel_Hereditarios;
        private XRLabel xrLabel_PatologicosTitulo;
        private XRLabel xrLabel_Patologicos;
        private XRLabel xrLabel_NopatologicosTitulo;
        private XRLabel xrLabel_Nopatologicos;
        private XRLabel xrLabel_AlergiasTitulo;
        private XRLabel xrLabel_Alergias;
        private XRLabel xrLabel_Seccion3;
        private XRLabel xrLabel_IntSistemasgeneralesTitulo;
        private XRLabel xrLabel_IntSistemasgenerales;
        private XRLabel xrLabel_IntRespiratorioTitulo;
        private XRLabel xrLabel_IntRespiratorio;
        private XRLabel xrLabel_IntCardiovascularTitulo;
        private XRLabel xrLabel_IntCardiovascular;
        private XRLabel xrLabel_IntDigestivoTitulo;
        private XRLabel xrLabel_IntDigestivo;
        private XRLabel xrLabel_IntUrinarioTitulo;
        private XRLabel xrLabel_IntUrinario;
        private XRLabel xrLabel_IntReproductorTitulo;
        private XRLabel xrLabel_IntReproductor;
        private XRLabel xrLabel_IntHemolinfaticoTitulo;
        private XRLabel xrLabel_IntHemolinfatico;
        private XRLabel xrLabel_IntEndocrinoTitulo;
        private XRLabel xrLabel_IntEndocrino;
        private XRLabel xrLabel_IntSistemanerviosoTitulo;
        private XRLabel xrLabel_IntSistemanervioso;
        private XRLabel xrLabel_IntMusculoesqueleticoTitulo;
        private XRLabel xrLabel_IntMusculoesqueletico;
        private XRLabel xrLabel_IntPielanexosTitulo;
        private XRLabel xrLabel_IntPielanexos;
        private XRLabel xrLabel_Seccion4;
        private XRLabel xrLabel_ExpHabitusexteriorTitulo;
        private XRLabel xrLabel_ExpHabitusexterior;
        private XRLabel xrLabel_ExpCabezaTitulo;
        private XRLabel xrLabel_ExpCabeza;
        private XRLabel xrLabel_ExpCuelloTitulo;
        private XRLabel xrLabel_ExpCuello;
        private XRLabel xrLabel_ExpToraxTitulo;
        private XRLabel xrLabel_ExpTorax;
        private XRLabel xrLabel_ExpAbdomenTitulo;
        private XRLabel xrLabel_ExpAbdomen;
        private XRLabel xrLabel_ExpGenitalesTitulo;
        private XRLabel xrLabel_ExpGenitales;
        private XRLabel xrLabel_ExpExtremidadesTitulo;
        private XRLabel xrLabel_ExpExtremidades;
        private XRLabel xrLabel_ExpColumnavertebralTitulo;
        private XRLabel xrLabel_ExpColumnavertebral;
        private XRLabel xrLabel_ExpGinecologicaTitulo;
        private XRLabel xrLabel_ExpGinecologica;
        private XRLabel xrLabel_ExpNeurologicaTitulo;
        private XRLabel xrLabel_ExpNeurologica;
        private XRLabel xrLabel_Seccion5;
        private XRLabel xrLabel_FechadeconsultaTitulo;
        private XRLabel xrLabel_Fechadeconsulta;
        private XRLabel xrLabel_MotivoconsultaTitulo;
        private XRLabel xrLabel_Motivoconsulta;
        private XRLabel xrLabel_DiagnosticoTitulo;
        private XRLabel xrLabel_Diagnostico;
        private XRLabel xrLabel_TerapeuticaTitulo;
        private XRLabel xrLabel_Terapeutica;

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
            Detail = new DetailBand();
            ReportHeader = new ReportHeaderBand();
            PageFooter = new PageFooterBand();
            topMarginBand1 = new TopMarginBand();
            bottomMarginBand1 = new BottomMarginBand();
            xrPictureBox_Logo = new XRPictureBox();
            xrl_Consultorio_Nombre = new XRLabel();
            xrLabel_Titulo = new XRLabel();
            xrLabel_FechaTitulo = new XRLabel();
            labelControl_Date = new XRLabel();
            xrPageInfo1 = new XRPageInfo();
            ds_reporte1 = new ds_reporte();
            xrLabel_Seccion1 = new XRLabel();
            xrLabel_NombreapellidosTitulo = new XRLabel();
            xrLabel_Nombreapellidos = new XRLabel();
            xrLabel_ExpedientenoTitulo = new XRLabel();
            xrLabel_Expedienteno = new XRLabel();
            xrLabel_EdadTitulo = new XRLabel();
            xrLabel_Edad = new XRLabel();
            xrLabel_GeneroTitulo = new XRLabel();
            xrLabel_Genero = new XRLabel();
            xrLabel_MedicoTitulo = new XRLabel();
            xrLabel_Medico = new XRLabel();
            xrLabel_FechadenacimientoTitulo = new XRLabel();
            xrLabel_Fechadenacimiento = new XRLabel();
            xrLabel_OcupacionTitulo = new XRLabel();
            xrLabel_Ocupacion = new XRLabel();
            xrLabel_Seccion2 = new XRLabel();
            xrLabel_HereditariosTitulo = new XRLabel();
            xrLabel_Hereditarios = new XRLabel();
            xrLabel_PatologicosTitulo = new XRLabel();
            xrLabel_Patologicos = new XRLabel();
            xrLabel_NopatologicosTitulo = new XRLabel();
            xrLabel_Nopatologicos = new XRLabel();
            xrLabel_AlergiasTitulo = new XRLabel();
            xrLabel_Alergias = new XRLabel();
            xrLabel_Seccion3 = new XRLabel();
            xrLabel_IntSistemasgeneralesTitulo = new XRLabel();
            xrLabel_IntSistemasgenerales = new XRLabel();
            xrLabel_IntRespiratorioTitulo = new XRLabel();
            xrLabel_IntRespiratorio = new XRLabel();
            xrLabel_IntCardiovascularTitulo = new XRLabel();
            xrLabel_IntCardiovascular = new XRLabel();
            xrLabel_IntDigestivoTitulo = new XRLabel();
            xrLabel_IntDigestivo = new XRLabel();
            xrLabel_IntUrinarioTitulo = new XRLabel();
            xrLabel_IntUrinario = new XRLabel();
            xrLabel_IntReproductorTitulo = new XRLabel();
            xrLabel_IntReproductor = new XRLabel();
            xrLabel_IntHemolinfaticoTitulo = new XRLabel();
            xrLabel_IntHemolinfatico = new XRLabel();
            xrLabel_IntEndocrinoTitulo = new XRLabel();
            xrLabel_IntEndocrino = new XRLabel();
            xrLabel_IntSistemanerviosoTitulo = new XRLabel();
            xrLabel_IntSistemanervioso = new XRLabel();
            xrLabel_IntMusculoesqueleticoTitulo = new XRLabel();
            xrLabel_IntMusculoesqueletico = new XRLabel();
            xrLabel_IntPielanexosTitulo = new XRLabel();
            xrLabel_IntPielanexos = new XRLabel();
            xrLabel_Seccion4 = new XRLabel();
            xrLabel_ExpHabitusexteriorTitulo = new XRLabel();
            xrLabel_ExpHabitusexterior = new XRLabel();
            xrLabel_ExpCabezaTitulo = new XRLabel();
            xrLabel_ExpCabeza = new XRLabel();
            xrLabel_ExpCuelloTitulo = new XRLabel();
            xrLabel_ExpCuello = new XRLabel();
            xrLabel_ExpToraxTitulo = new XRLabel();
            xrLabel_ExpTorax = new XRLabel();
            xrLabel_ExpAbdomenTitulo = new XRLabel();
            xrLabel_ExpAbdomen = new XRLabel();
            xrLabel_ExpGenitalesTitulo = new XRLabel();
            xrLabel_ExpGenitales = new XRLabel();
            xrLabel_ExpExtremidadesTitulo = new XRLabel();
            xrLabel_ExpExtremidades = new XRLabel();
            xrLabel_ExpColumnavertebralTitulo = new XRLabel();
            xrLabel_ExpColumnavertebral = new XRLabel();
            xrLabel_ExpGinecologicaTitulo = new XRLabel();
            xrLabel_ExpGinecologica = new XRLabel();
            xrLabel_ExpNeurologicaTitulo = new XRLabel();
            xrLabel_ExpNeurologica = new XRLabel();
            xrLabel_Seccion5 = new XRLabel();
            xrLabel_FechadeconsultaTitulo = new XRLabel();
            xrLabel_Fechadeconsulta = new XRLabel();
            xrLabel_MotivoconsultaTitulo = new XRLabel();
            xrLabel_Motivoconsulta = new XRLabel();
            xrLabel_DiagnosticoTitulo = new XRLabel();
            xrLabel_Diagnostico = new XRLabel();
            xrLabel_TerapeuticaTitulo = new XRLabel();
            xrLabel_Terapeutica = new XRLabel();
            ((ISupportInitialize)ds_reporte1).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new XRControl[] {
                xrLabel_Seccion1, xrLabel_NombreapellidosTitulo, xrLabel_Nombreapellidos, xrLabel_ExpedientenoTitulo, xrLabel_Expedienteno, xrLabel_EdadTitulo, xrLabel_Edad, xrLabel_GeneroTitulo, xrLabel_Genero, xrLabel_MedicoTitulo, xrLabel_Medico, xrLabel_FechadenacimientoTitulo, xrLabel_Fechadenacimiento, xrLabel_OcupacionTitulo, xrLabel_Ocupacion, xrLabel_Seccion2, xrLabel_HereditariosTitulo, xrLabel_Hereditarios, xrLabel_PatologicosTitulo, xrLabel_Patologicos, xrLabel_NopatologicosTitulo, xrLabel_Nopatologicos, xrLabel_AlergiasTitulo, xrLabel_Alergias, xrLabel_Seccion3, xrLabel_IntSistemasgeneralesTitulo, xrLabel_IntSistemasgenerales, xrLabel_IntRespiratorioTitulo, xrLabel_IntRespiratorio, xrLabel_IntCardiovascularTitulo, xrLabel_IntCardiovascular, xrLabel_IntDigestivoTitulo, xrLabel_IntDigestivo, xrLabel_IntUrinarioTitulo, xrLabel_IntUrinario, xrLabel_IntReproductorTitulo, xrLabel_IntReproductor, xrLabel_IntHemolinfaticoTitulo, xrLabel_IntHemolinfatico, xrLabel_IntEndocrinoTitulo, xrLabel_IntEndocrino, xrLabel_IntSistemanerviosoTitulo, xrLabel_IntSistemanervioso, xrLabel_IntMusculoesqueleticoTitulo, xrLabel_IntMusculoesqueletico, xrLabel_IntPielanexosTitulo, xrLabel_IntPielanexos, xrLabel_Seccion4, xrLabel_ExpHabitusexteriorTitulo, xrLabel_ExpHabitusexterior, xrLabel_ExpCabezaTitulo, xrLabel_ExpCabeza, xrLabel_ExpCuelloTitulo, xrLabel_ExpCuello, xrLabel_ExpToraxTitulo, xrLabel_ExpTorax, xrLabel_ExpAbdomenTitulo, xrLabel_ExpAbdomen, xrLabel_ExpGenitalesTitulo, xrLabel_ExpGenitales, xrLabel_ExpExtremidadesTitulo, xrLabel_ExpExtremidades, xrLabel_ExpColumnavertebralTitulo, xrLabel_ExpColumnavertebral, xrLabel_ExpGinecologicaTitulo, xrLabel_ExpGinecologica, xrLabel_ExpNeurologicaTitulo, xrLabel_ExpNeurologica, xrLabel_Seccion5, xrLabel_FechadeconsultaTitulo, xrLabel_Fechadeconsulta, xrLabel_MotivoconsultaTitulo, xrLabel_Motivoconsulta, xrLabel_DiagnosticoTitulo, xrLabel_Diagnostico, xrLabel_TerapeuticaTitulo, xrLabel_Terapeutica});
            Detail.HeightF = 1024F;
            Detail.Name = "Detail";
            Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrLabel_Seccion1
            // 
            xrLabel_Seccion1.Font = new Font("Arial", 11F, FontStyle.Bold);
            xrLabel_Seccion1.LocationFloat = new DevExpress.Utils.PointFloat(10F, 10F);
            xrLabel_Seccion1.Name = "xrLabel_Seccion1";
            xrLabel_Seccion1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_Seccion1.SizeF = new SizeF(630F, 24F);
            xrLabel_Seccion1.StylePriority.UseFont = false;
            xrLabel_Seccion1.Text = "Paciente";
            // 
            // xrLabel_NombreapellidosTitulo
            // 
            xrLabel_NombreapellidosTitulo.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel_NombreapellidosTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 38F);
            xrLabel_NombreapellidosTitulo.Name = "xrLabel_NombreapellidosTitulo";
            xrLabel_NombreapellidosTitulo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_NombreapellidosTitulo.SizeF = new SizeF(170F, 22F);
            xrLabel_NombreapellidosTitulo.StylePriority.UseFont = false;
            xrLabel_NombreapellidosTitulo.Text = "Nombre:";
            // 
            // xrLabel_Nombreapellidos
            // 
            xrLabel_Nombreapellidos.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_PACIENTE.NOMBREAPELLIDOS")});
            xrLabel_Nombreapellidos.Font = new Font("Arial", 9.75F);
            xrLabel_Nombreapellidos.LocationFloat = new DevExpress.Utils.PointFloat(185F, 38F);
            xrLabel_Nombreapellidos.Multiline = true;
            xrLabel_Nombreapellidos.Name = "xrLabel_Nombreapellidos";
            xrLabel_Nombreapellidos.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_Nombreapellidos.SizeF = new SizeF(455F, 22F);
            xrLabel_Nombreapellidos.StylePriority.UseFont = false;
            // 
            // xrLabel_ExpedientenoTitulo
            // 
            xrLabel_ExpedientenoTitulo.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel_ExpedientenoTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 62F);
            xrLabel_ExpedientenoTitulo.Name = "xrLabel_ExpedientenoTitulo";
            xrLabel_ExpedientenoTitulo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_ExpedientenoTitulo.SizeF = new SizeF(170F, 22F);
            xrLabel_ExpedientenoTitulo.StylePriority.UseFont = false;
            xrLabel_ExpedientenoTitulo.Text = "Expediente No.:";
            // 
            // xrLabel_Expedienteno
            // 
            xrLabel_Expedienteno.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_PACIENTE.EXPEDIENTENO")});
            xrLabel_Expedienteno.Font = new Font("Arial", 9.75F);
            xrLabel_Expedienteno.LocationFloat = new DevExpress.Utils.PointFloat(185F, 62F);
            xrLabel_Expedienteno.Multiline = true;
            xrLabel_Expedienteno.Name = "xrLabel_Expedienteno";
            xrLabel_Expedienteno.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_Expedienteno.SizeF = new SizeF(455F, 22F);
            xrLabel_Expedienteno.StylePriority.UseFont = false;
            // 
            // xrLabel_EdadTitulo
            // 
            xrLabel_EdadTitulo.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel_EdadTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 86F);
            xrLabel_EdadTitulo.Name = "xrLabel_EdadTitulo";
            xrLabel_EdadTitulo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_EdadTitulo.SizeF = new SizeF(170F, 22F);
            xrLabel_EdadTitulo.StylePriority.UseFont = false;
            xrLabel_EdadTitulo.Text = "Edad:";
            // 
            // xrLabel_Edad
            // 
            xrLabel_Edad.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_PACIENTE.EDAD")});
            xrLabel_Edad.Font = new Font("Arial", 9.75F);
            xrLabel_Edad.LocationFloat = new DevExpress.Utils.PointFloat(185F, 86F);
            xrLabel_Edad.Multiline = true;
            xrLabel_Edad.Name = "xrLabel_Edad";
            xrLabel_Edad.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_Edad.SizeF = new SizeF(455F, 22F);
            xrLabel_Edad.StylePriority.UseFont = false;
            // 
            // xrLabel_GeneroTitulo
            // 
            xrLabel_GeneroTitulo.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel_GeneroTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 110F);
            xrLabel_GeneroTitulo.Name = "xrLabel_GeneroTitulo";
            xrLabel_GeneroTitulo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_GeneroTitulo.SizeF = new SizeF(170F, 22F);
            xrLabel_GeneroTitulo.StylePriority.UseFont = false;
            xrLabel_GeneroTitulo.Text = "Sexo:";
            // 
            // xrLabel_Genero
            // 
            xrLabel_Genero.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_PACIENTE.GENERO")});
            xrLabel_Genero.Font = new Font("Arial", 9.75F);
            xrLabel_Genero.LocationFloat = new DevExpress.Utils.PointFloat(185F, 110F);
            xrLabel_Genero.Multiline = true;
            xrLabel_Genero.Name = "xrLabel_Genero";
            xrLabel_Genero.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_Genero.SizeF = new SizeF(455F, 22F);
            xrLabel_Genero.StylePriority.UseFont = false;
            // 
            // xrLabel_MedicoTitulo
            // 
            xrLabel_MedicoTitulo.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel_MedicoTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 134F);
            xrLabel_MedicoTitulo.Name = "xrLabel_MedicoTitulo";
            xrLabel_MedicoTitulo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_MedicoTitulo.SizeF = new SizeF(170F, 22F);
            xrLabel_MedicoTitulo.StylePriority.UseFont = false;
            xrLabel_MedicoTitulo.Text = "Médico:";
            // 
            // xrLabel_Medico
            // 
            xrLabel_Medico.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_PACIENTE.MEDICO")});
            xrLabel_Medico.Font = new Font("Arial", 9.75F);
            xrLabel_Medico.LocationFloat = new DevExpress.Utils.PointFloat(185F, 134F);
            xrLabel_Medico.Multiline = true;
            xrLabel_Medico.Name = "xrLabel_Medico";
            xrLabel_Medico.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_Medico.SizeF = new SizeF(455F, 22F);
            xrLabel_Medico.StylePriority.UseFont = false;
            // 
            // xrLabel_FechadenacimientoTitulo
            // 
            xrLabel_FechadenacimientoTitulo.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel_FechadenacimientoTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 158F);
            xrLabel_FechadenacimientoTitulo.Name = "xrLabel_FechadenacimientoTitulo";
            xrLabel_FechadenacimientoTitulo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_FechadenacimientoTitulo.SizeF = new SizeF(170F, 22F);
            xrLabel_FechadenacimientoTitulo.StylePriority.UseFont = false;
            xrLabel_FechadenacimientoTitulo.Text = "Fecha de Nacimiento:";
            // 
            // xrLabel_Fechadenacimiento
            // 
            xrLabel_Fechadenacimiento.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_PACIENTE.FECHADENACIMIENTO", "{0:dd-MM-yyyy}")});
            xrLabel_Fechadenacimiento.Font = new Font("Arial", 9.75F);
            xrLabel_Fechadenacimiento.LocationFloat = new DevExpress.Utils.PointFloat(185F, 158F);
            xrLabel_Fechadenacimiento.Multiline = true;
            xrLabel_Fechadenacimiento.Name = "xrLabel_Fechadenacimiento";
            xrLabel_Fechadenacimiento.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_Fechadenacimiento.SizeF = new SizeF(455F, 22F);
            xrLabel_Fechadenacimiento.StylePriority.UseFont = false;
            // 
            // xrLabel_OcupacionTitulo
            // 
            xrLabel_OcupacionTitulo.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel_OcupacionTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 182F);
            xrLabel_OcupacionTitulo.Name = "xrLabel_OcupacionTitulo";
            xrLabel_OcupacionTitulo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_OcupacionTitulo.SizeF = new SizeF(170F, 22F);
            xrLabel_OcupacionTitulo.StylePriority.UseFont = false;
            xrLabel_OcupacionTitulo.Text = "Ocupación:";
            // 
            // xrLabel_Ocupacion
            // 
            xrLabel_Ocupacion.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_PACIENTE.OCUPACION")});
            xrLabel_Ocupacion.Font = new Font("Arial", 9.75F);
            xrLabel_Ocupacion.LocationFloat = new DevExpress.Utils.PointFloat(185F, 182F);
            xrLabel_Ocupacion.Multiline = true;
            xrLabel_Ocupacion.Name = "xrLabel_Ocupacion";
            xrLabel_Ocupacion.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_Ocupacion.SizeF = new SizeF(455F, 22F);
            xrLabel_Ocupacion.StylePriority.UseFont = false;
            // 
            // xrLabel_Seccion2
            // 
            xrLabel_Seccion2.Font = new Font("Arial", 11F, FontStyle.Bold);
            xrLabel_Seccion2.LocationFloat = new DevExpress.Utils.PointFloat(10F, 206F);
            xrLabel_Seccion2.Name = "xrLabel_Seccion2";
            xrLabel_Seccion2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_Seccion2.SizeF = new SizeF(630F, 24F);
            xrLabel_Seccion2.StylePriority.UseFont = false;
            xrLabel_Seccion2.Text = "Antecedentes";
            // 
            // xrLabel_HereditariosTitulo
            // 
            xrLabel_HereditariosTitulo.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel_HereditariosTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 234F);
            xrLabel_HereditariosTitulo.Name = "xrLabel_HereditariosTitulo";
            xrLabel_HereditariosTitulo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_HereditariosTitulo.SizeF = new SizeF(170F, 22F);
            xrLabel_HereditariosTitulo.StylePriority.UseFont = false;
            xrLabel_HereditariosTitulo.Text = "Heredo Familiares:";
            // 
            // xrLabel_Hereditarios
            // 
            xrLabel_Hereditarios.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_PACIENTE_HISTORIA_CLINICA.HEREDITARIOS")});
            xrLabel_Hereditarios.Font = new Font("Arial", 9.75F);
            xrLabel_Hereditarios.LocationFloat = new DevExpress.Utils.PointFloat(185F, 234F);
            xrLabel_Hereditarios.Multiline = true;
            xrLabel_Hereditarios.Name = "xrLabel_Hereditarios";
            xrLabel_Hereditarios.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_Hereditarios.SizeF = new SizeF(455F, 22F);
            xrLabel_Hereditarios.StylePriority.UseFont = false;
            // 
            // xrLabel_PatologicosTitulo
            // 
            xrLabel_PatologicosTitulo.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel_PatologicosTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 258F);
            xrLabel_PatologicosTitulo.Name = "xrLabel_PatologicosTitulo";
            xrLabel_PatologicosTitulo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_PatologicosTitulo.SizeF = new SizeF(170F, 22F);
            xrLabel_PatologicosTitulo.StylePriority.UseFont = false;
            xrLabel_PatologicosTitulo.Text = "Patológicos:";
            // 
            // xrLabel_Patologicos
            // 
            xrLabel_Patologicos.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_PACIENTE_HISTORIA_CLINICA.PATOLOGICOS")});
            xrLabel_Patologicos.Font = new Font("Arial", 9.75F);
            xrLabel_Patologicos.LocationFloat = new DevExpress.Utils.PointFloat(185F, 258F);
            xrLabel_Patologicos.Multiline = true;
            xrLabel_Patologicos.Name = "xrLabel_Patologicos";
            xrLabel_Patologicos.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_Patologicos.SizeF = new SizeF(455F, 22F);
            xrLabel_Patologicos.StylePriority.UseFont = false;
            // 
            // xrLabel_NopatologicosTitulo
            // 
            xrLabel_NopatologicosTitulo.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel_NopatologicosTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 282F);
            xrLabel_NopatologicosTitulo.Name = "xrLabel_NopatologicosTitulo";
            xrLabel_NopatologicosTitulo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_NopatologicosTitulo.SizeF = new SizeF(170F, 22F);
            xrLabel_NopatologicosTitulo.StylePriority.UseFont = false;
            xrLabel_NopatologicosTitulo.Text = "No Patológicos:";
            // 
            // xrLabel_Nopatologicos
            // 
            xrLabel_Nopatologicos.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_PACIENTE_HISTORIA_CLINICA.NOPATOLOGICOS")});
            xrLabel_Nopatologicos.Font = new Font("Arial", 9.75F);
            xrLabel_Nopatologicos.LocationFloat = new DevExpress.Utils.PointFloat(185F, 282F);
            xrLabel_Nopatologicos.Multiline = true;
            xrLabel_Nopatologicos.Name = "xrLabel_Nopatologicos";
            xrLabel_Nopatologicos.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_Nopatologicos.SizeF = new SizeF(455F, 22F);
            xrLabel_Nopatologicos.StylePriority.UseFont = false;
            // 
            // xrLabel_AlergiasTitulo
            // 
            xrLabel_AlergiasTitulo.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel_AlergiasTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 306F);
            xrLabel_AlergiasTitulo.Name = "xrLabel_AlergiasTitulo";
            xrLabel_AlergiasTitulo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_AlergiasTitulo.SizeF = new SizeF(170F, 22F);
            xrLabel_AlergiasTitulo.StylePriority.UseFont = false;
            xrLabel_AlergiasTitulo.Text = "Alergias:";
            // 
            // xrLabel_Alergias
            // 
            xrLabel_Alergias.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_PACIENTE_HISTORIA_CLINICA.ALERGIAS")});
            xrLabel_Alergias.Font = new Font("Arial", 9.75F);
            xrLabel_Alergias.LocationFloat = new DevExpress.Utils.PointFloat(185F, 306F);
            xrLabel_Alergias.Multiline = true;
            xrLabel_Alergias.Name = "xrLabel_Alergias";
            xrLabel_Alergias.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_Alergias.SizeF = new SizeF(455F, 22F);
            xrLabel_Alergias.StylePriority.UseFont = false;
            // 
            // xrLabel_Seccion3
            // 
            xrLabel_Seccion3.Font = new Font("Arial", 11F, FontStyle.Bold);
            xrLabel_Seccion3.LocationFloat = new DevExpress.Utils.PointFloat(10F, 330F);
            xrLabel_Seccion3.Name = "xrLabel_Seccion3";
            xrLabel_Seccion3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_Seccion3.SizeF = new SizeF(630F, 24F);
            xrLabel_Seccion3.StylePriority.UseFont = false;
            xrLabel_Seccion3.Text = "Interrogatorio por Aparatos y Sistemas";
            // 
            // xrLabel_IntSistemasgeneralesTitulo
            // 
            xrLabel_IntSistemasgeneralesTitulo.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel_IntSistemasgeneralesTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 358F);
            xrLabel_IntSistemasgeneralesTitulo.Name = "xrLabel_IntSistemasgeneralesTitulo";
            xrLabel_IntSistemasgeneralesTitulo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_IntSistemasgeneralesTitulo.SizeF = new SizeF(170F, 22F);
            xrLabel_IntSistemasgeneralesTitulo.StylePriority.UseFont = false;
            xrLabel_IntSistemasgeneralesTitulo.Text = "Sistemas Generales:";
            // 
            // xrLabel_IntSistemasgenerales
            // 
            xrLabel_IntSistemasgenerales.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_PACIENTE_HISTORIA_CLINICA.INT_SISTEMASGENERALES")});
            xrLabel_IntSistemasgenerales.Font = new Font("Arial", 9.75F);
            xrLabel_IntSistemasgenerales.LocationFloat = new DevExpress.Utils.PointFloat(185F, 358F);
            xrLabel_IntSistemasgenerales.Multiline = true;
            xrLabel_IntSistemasgenerales.Name = "xrLabel_IntSistemasgenerales";
            xrLabel_IntSistemasgenerales.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_IntSistemasgenerales.SizeF = new SizeF(455F, 22F);
            xrLabel_IntSistemasgenerales.StylePriority.UseFont = false;
            // 
            // xrLabel_IntRespiratorioTitulo
            // 
            xrLabel_IntRespiratorioTitulo.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel_IntRespiratorioTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 382F);
            xrLabel_IntRespiratorioTitulo.Name = "xrLabel_IntRespiratorioTitulo";
            xrLabel_IntRespiratorioTitulo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_IntRespiratorioTitulo.SizeF = new SizeF(170F, 22F);
            xrLabel_IntRespiratorioTitulo.StylePriority.UseFont = false;
            xrLabel_IntRespiratorioTitulo.Text = "Respiratorio:";
            // 
            // xrLabel_IntRespiratorio
            // 
            xrLabel_IntRespiratorio.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_PACIENTE_HISTORIA_CLINICA.INT_RESPIRATORIO")});
            xrLabel_IntRespiratorio.Font = new Font("Arial", 9.75F);
            xrLabel_IntRespiratorio.LocationFloat = new DevExpress.Utils.PointFloat(185F, 382F);
            xrLabel_IntRespiratorio.Multiline = true;
            xrLabel_IntRespiratorio.Name = "xrLabel_IntRespiratorio";
            xrLabel_IntRespiratorio.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_IntRespiratorio.SizeF = new SizeF(455F, 22F);
            xrLabel_IntRespiratorio.StylePriority.UseFont = false;
            // 
            // xrLabel_IntCardiovascularTitulo
            // 
            xrLabel_IntCardiovascularTitulo.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel_IntCardiovascularTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 406F);
            xrLabel_IntCardiovascularTitulo.Name = "xrLabel_IntCardiovascularTitulo";
            xrLabel_IntCardiovascularTitulo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_IntCardiovascularTitulo.SizeF = new SizeF(170F, 22F);
            xrLabel_IntCardiovascularTitulo.StylePriority.UseFont = false;
            xrLabel_IntCardiovascularTitulo.Text = "Cardiovascular:";
            // 
            // xrLabel_IntCardiovascular
            // 
            xrLabel_IntCardiovascular.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_PACIENTE_HISTORIA_CLINICA.INT_CARDIOVASCULAR")});
            xrLabel_IntCardiovascular.Font = new Font("Arial", 9.75F);
            xrLabel_IntCardiovascular.LocationFloat = new DevExpress.Utils.PointFloat(185F, 406F);
            xrLabel_IntCardiovascular.Multiline = true;
            xrLabel_IntCardiovascular.Name = "xrLabel_IntCardiovascular";
            xrLabel_IntCardiovascular.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_IntCardiovascular.SizeF = new SizeF(455F, 22F);
            xrLabel_IntCardiovascular.StylePriority.UseFont = false;
            // 
            // xrLabel_IntDigestivoTitulo
            // 
            xrLabel_IntDigestivoTitulo.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel_IntDigestivoTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 430F);
            xrLabel_IntDigestivoTitulo.Name = "xrLabel_IntDigestivoTitulo";
            xrLabel_IntDigestivoTitulo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_IntDigestivoTitulo.SizeF = new SizeF(170F, 22F);
            xrLabel_IntDigestivoTitulo.StylePriority.UseFont = false;
            xrLabel_IntDigestivoTitulo.Text = "Digestivo:";
            // 
            // xrLabel_IntDigestivo
            // 
            xrLabel_IntDigestivo.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_PACIENTE_HISTORIA_CLINICA.INT_DIGESTIVO")});
            xrLabel_IntDigestivo.Font = new Font("Arial", 9.75F);
            xrLabel_IntDigestivo.LocationFloat = new DevExpress.Utils.PointFloat(185F, 430F);
            xrLabel_IntDigestivo.Multiline = true;
            xrLabel_IntDigestivo.Name = "xrLabel_IntDigestivo";
            xrLabel_IntDigestivo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_IntDigestivo.SizeF = new SizeF(455F, 22F);
            xrLabel_IntDigestivo.StylePriority.UseFont = false;
            // 
            // xrLabel_IntUrinarioTitulo
            // 
            xrLabel_IntUrinarioTitulo.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel_IntUrinarioTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 454F);
            xrLabel_IntUrinarioTitulo.Name = "xrLabel_IntUrinarioTitulo";
            xrLabel_IntUrinarioTitulo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_IntUrinarioTitulo.SizeF = new SizeF(170F, 22F);
            xrLabel_IntUrinarioTitulo.StylePriority.UseFont = false;
            xrLabel_IntUrinarioTitulo.Text = "Urinario:";
            // 
            // xrLabel_IntUrinario
            // 
            xrLabel_IntUrinario.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_PACIENTE_HISTORIA_CLINICA.INT_URINARIO")});
            xrLabel_IntUrinario.Font = new Font("Arial", 9.75F);
            xrLabel_IntUrinario.LocationFloat = new DevExpress.Utils.PointFloat(185F, 454F);
            xrLabel_IntUrinario.Multiline = true;
            xrLabel_IntUrinario.Name = "xrLabel_IntUrinario";
            xrLabel_IntUrinario.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_IntUrinario.SizeF = new SizeF(455F, 22F);
            xrLabel_IntUrinario.StylePriority.UseFont = false;
            // 
            // xrLabel_IntReproductorTitulo
            // 
            xrLabel_IntReproductorTitulo.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel_IntReproductorTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 478F);
            xrLabel_IntReproductorTitulo.Name = "xrLabel_IntReproductorTitulo";
            xrLabel_IntReproductorTitulo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_IntReproductorTitulo.SizeF = new SizeF(170F, 22F);
            xrLabel_IntReproductorTitulo.StylePriority.UseFont = false;
            xrLabel_IntReproductorTitulo.Text = "Reproductor:";
            // 
            // xrLabel_IntReproductor
            // 
            xrLabel_IntReproductor.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_PACIENTE_HISTORIA_CLINICA.INT_REPRODUCTOR")});
            xrLabel_IntReproductor.Font = new Font("Arial", 9.75F);
            xrLabel_IntReproductor.LocationFloat = new DevExpress.Utils.PointFloat(185F, 478F);
            xrLabel_IntReproductor.Multiline = true;
            xrLabel_IntReproductor.Name = "xrLabel_IntReproductor";
            xrLabel_IntReproductor.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_IntReproductor.SizeF = new SizeF(455F, 22F);
            xrLabel_IntReproductor.StylePriority.UseFont = false;
            // 
            // xrLabel_IntHemolinfaticoTitulo
            // 
            xrLabel_IntHemolinfaticoTitulo.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel_IntHemolinfaticoTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 502F);
            xrLabel_IntHemolinfaticoTitulo.Name = "xrLabel_IntHemolinfaticoTitulo";
            xrLabel_IntHemolinfaticoTitulo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_IntHemolinfaticoTitulo.SizeF = new SizeF(170F, 22F);
            xrLabel_IntHemolinfaticoTitulo.StylePriority.UseFont = false;
            xrLabel_IntHemolinfaticoTitulo.Text = "Hemolinfático:";
            // 
            // xrLabel_IntHemolinfatico
            // 
            xrLabel_IntHemolinfatico.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_PACIENTE_HISTORIA_CLINICA.INT_HEMOLINFATICO")});
            xrLabel_IntHemolinfatico.Font = new Font("Arial", 9.75F);
            xrLabel_IntHemolinfatico.LocationFloat = new DevExpress.Utils.PointFloat(185F, 502F);
            xrLabel_IntHemolinfatico.Multiline = true;
            xrLabel_IntHemolinfatico.Name = "xrLabel_IntHemolinfatico";
            xrLabel_IntHemolinfatico.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_IntHemolinfatico.SizeF = new SizeF(455F, 22F);
            xrLabel_IntHemolinfatico.StylePriority.UseFont = false;
            // 
            // xrLabel_IntEndocrinoTitulo
            // 
            xrLabel_IntEndocrinoTitulo.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel_IntEndocrinoTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 526F);
            xrLabel_IntEndocrinoTitulo.Name = "xrLabel_IntEndocrinoTitulo";
            xrLabel_IntEndocrinoTitulo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_IntEndocrinoTitulo.SizeF = new SizeF(170F, 22F);
            xrLabel_IntEndocrinoTitulo.StylePriority.UseFont = false;
            xrLabel_IntEndocrinoTitulo.Text = "Endocrino:";
            // 
            // xrLabel_IntEndocrino
            // 
            xrLabel_IntEndocrino.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_PACIENTE_HISTORIA_CLINICA.INT_ENDOCRINO")});
            xrLabel_IntEndocrino.Font = new Font("Arial", 9.75F);
            xrLabel_IntEndocrino.LocationFloat = new DevExpress.Utils.PointFloat(185F, 526F);
            xrLabel_IntEndocrino.Multiline = true;
            xrLabel_IntEndocrino.Name = "xrLabel_IntEndocrino";
            xrLabel_IntEndocrino.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_IntEndocrino.SizeF = new SizeF(455F, 22F);
            xrLabel_IntEndocrino.StylePriority.UseFont = false;
            // 
            // xrLabel_IntSistemanerviosoTitulo
            // 
            xrLabel_IntSistemanerviosoTitulo.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel_IntSistemanerviosoTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 550F);
            xrLabel_IntSistemanerviosoTitulo.Name = "xrLabel_IntSistemanerviosoTitulo";
            xrLabel_IntSistemanerviosoTitulo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_IntSistemanerviosoTitulo.SizeF = new SizeF(170F, 22F);
            xrLabel_IntSistemanerviosoTitulo.StylePriority.UseFont = false;
            xrLabel_IntSistemanerviosoTitulo.Text = "Sistema Nervioso:";
            // 
            // xrLabel_IntSistemanervioso
            // 
            xrLabel_IntSistemanervioso.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_PACIENTE_HISTORIA_CLINICA.INT_SISTEMANERVIOSO")});
            xrLabel_IntSistemanervioso.Font = new Font("Arial", 9.75F);
            xrLabel_IntSistemanervioso.LocationFloat = new DevExpress.Utils.PointFloat(185F, 550F);
            xrLabel_IntSistemanervioso.Multiline = true;
            xrLabel_IntSistemanervioso.Name = "xrLabel_IntSistemanervioso";
            xrLabel_IntSistemanervioso.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_IntSistemanervioso.SizeF = new SizeF(455F, 22F);
            xrLabel_IntSistemanervioso.StylePriority.UseFont = false;
            // 
            // xrLabel_IntMusculoesqueleticoTitulo
            // 
            xrLabel_IntMusculoesqueleticoTitulo.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel_IntMusculoesqueleticoTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 574F);
            xrLabel_IntMusculoesqueleticoTitulo.Name = "xrLabel_IntMusculoesqueleticoTitulo";
            xrLabel_IntMusculoesqueleticoTitulo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_IntMusculoesqueleticoTitulo.SizeF = new SizeF(170F, 22F);
            xrLabel_IntMusculoesqueleticoTitulo.StylePriority.UseFont = false;
            xrLabel_IntMusculoesqueleticoTitulo.Text = "Musculoesquelético:";
            // 
            // xrLabel_IntMusculoesqueletico
            // 
            xrLabel_IntMusculoesqueletico.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_PACIENTE_HISTORIA_CLINICA.INT_MUSCULOESQUELETICO")});
            xrLabel_IntMusculoesqueletico.Font = new Font("Arial", 9.75F);
            xrLabel_IntMusculoesqueletico.LocationFloat = new DevExpress.Utils.PointFloat(185F, 574F);
            xrLabel_IntMusculoesqueletico.Multiline = true;
            xrLabel_IntMusculoesqueletico.Name = "xrLabel_IntMusculoesqueletico";
            xrLabel_IntMusculoesqueletico.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_IntMusculoesqueletico.SizeF = new SizeF(455F, 22F);
            xrLabel_IntMusculoesqueletico.StylePriority.UseFont = false;
            // 
            // xrLabel_IntPielanexosTitulo
            // 
            xrLabel_IntPielanexosTitulo.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel_IntPielanexosTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 598F);
            xrLabel_IntPielanexosTitulo.Name = "xrLabel_IntPielanexosTitulo";
            xrLabel_IntPielanexosTitulo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_IntPielanexosTitulo.SizeF = new SizeF(170F, 22F);
            xrLabel_IntPielanexosTitulo.StylePriority.UseFont = false;
            xrLabel_IntPielanexosTitulo.Text = "Piel y Anexos:";
            // 
            // xrLabel_IntPielanexos
            // 
            xrLabel_IntPielanexos.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_PACIENTE_HISTORIA_CLINICA.INT_PIELANEXOS")});
            xrLabel_IntPielanexos.Font = new Font("Arial", 9.75F);
            xrLabel_IntPielanexos.LocationFloat = new DevExpress.Utils.PointFloat(185F, 598F);
            xrLabel_IntPielanexos.Multiline = true;
            xrLabel_IntPielanexos.Name = "xrLabel_IntPielanexos";
            xrLabel_IntPielanexos.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_IntPielanexos.SizeF = new SizeF(455F, 22F);
            xrLabel_IntPielanexos.StylePriority.UseFont = false;
            // 
            // xrLabel_Seccion4
            // 
            xrLabel_Seccion4.Font = new Font("Arial", 11F, FontStyle.Bold);
            xrLabel_Seccion4.LocationFloat = new DevExpress.Utils.PointFloat(10F, 622F);
            xrLabel_Seccion4.Name = "xrLabel_Seccion4";
            xrLabel_Seccion4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_Seccion4.SizeF = new SizeF(630F, 24F);
            xrLabel_Seccion4.StylePriority.UseFont = false;
            xrLabel_Seccion4.Text = "Exploración Física";
            // 
            // xrLabel_ExpHabitusexteriorTitulo
            // 
            xrLabel_ExpHabitusexteriorTitulo.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel_ExpHabitusexteriorTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 650F);
            xrLabel_ExpHabitusexteriorTitulo.Name = "xrLabel_ExpHabitusexteriorTitulo";
            xrLabel_ExpHabitusexteriorTitulo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_ExpHabitusexteriorTitulo.SizeF = new SizeF(170F, 22F);
            xrLabel_ExpHabitusexteriorTitulo.StylePriority.UseFont = false;
            xrLabel_ExpHabitusexteriorTitulo.Text = "Habitus Exterior:";
            // 
            // xrLabel_ExpHabitusexterior
            // 
            xrLabel_ExpHabitusexterior.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_PACIENTE_HISTORIA_CLINICA.EXP_HABITUSEXTERIOR")});
            xrLabel_ExpHabitusexterior.Font = new Font("Arial", 9.75F);
            xrLabel_ExpHabitusexterior.LocationFloat = new DevExpress.Utils.PointFloat(185F, 650F);
            xrLabel_ExpHabitusexterior.Multiline = true;
            xrLabel_ExpHabitusexterior.Name = "xrLabel_ExpHabitusexterior";
            xrLabel_ExpHabitusexterior.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_ExpHabitusexterior.SizeF = new SizeF(455F, 22F);
            xrLabel_ExpHabitusexterior.StylePriority.UseFont = false;
            // 
            // xrLabel_ExpCabezaTitulo
            // 
            xrLabel_ExpCabezaTitulo.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel_ExpCabezaTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 674F);
            xrLabel_ExpCabezaTitulo.Name = "xrLabel_ExpCabezaTitulo";
            xrLabel_ExpCabezaTitulo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_ExpCabezaTitulo.SizeF = new SizeF(170F, 22F);
            xrLabel_ExpCabezaTitulo.StylePriority.UseFont = false;
            xrLabel_ExpCabezaTitulo.Text = "Cabeza:";
            // 
            // xrLabel_ExpCabeza
            // 
            xrLabel_ExpCabeza.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_PACIENTE_HISTORIA_CLINICA.EXP_CABEZA")});
            xrLabel_ExpCabeza.Font = new Font("Arial", 9.75F);
            xrLabel_ExpCabeza.LocationFloat = new DevExpress.Utils.PointFloat(185F, 674F);
            xrLabel_ExpCabeza.Multiline = true;
            xrLabel_ExpCabeza.Name = "xrLabel_ExpCabeza";
            xrLabel_ExpCabeza.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_ExpCabeza.SizeF = new SizeF(455F, 22F);
            xrLabel_ExpCabeza.StylePriority.UseFont = false;
            // 
            // xrLabel_ExpCuelloTitulo
            // 
            xrLabel_ExpCuelloTitulo.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel_ExpCuelloTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 698F);
            xrLabel_ExpCuelloTitulo.Name = "xrLabel_ExpCuelloTitulo";
            xrLabel_ExpCuelloTitulo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_ExpCuelloTitulo.SizeF = new SizeF(170F, 22F);
            xrLabel_ExpCuelloTitulo.StylePriority.UseFont = false;
            xrLabel_ExpCuelloTitulo.Text = "Cuello:";
            // 
            // xrLabel_ExpCuello
            // 
            xrLabel_ExpCuello.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_PACIENTE_HISTORIA_CLINICA.EXP_CUELLO")});
            xrLabel_ExpCuello.Font = new Font("Arial", 9.75F);
            xrLabel_ExpCuello.LocationFloat = new DevExpress.Utils.PointFloat(185F, 698F);
            xrLabel_ExpCuello.Multiline = true;
            xrLabel_ExpCuello.Name = "xrLabel_ExpCuello";
            xrLabel_ExpCuello.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_ExpCuello.SizeF = new SizeF(455F, 22F);
            xrLabel_ExpCuello.StylePriority.UseFont = false;
            // 
            // xrLabel_ExpToraxTitulo
            // 
            xrLabel_ExpToraxTitulo.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel_ExpToraxTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 722F);
            xrLabel_ExpToraxTitulo.Name = "xrLabel_ExpToraxTitulo";
            xrLabel_ExpToraxTitulo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_ExpToraxTitulo.SizeF = new SizeF(170F, 22F);
            xrLabel_ExpToraxTitulo.StylePriority.UseFont = false;
            xrLabel_ExpToraxTitulo.Text = "Tórax:";
            // 
            // xrLabel_ExpTorax
            // 
            xrLabel_ExpTorax.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_PACIENTE_HISTORIA_CLINICA.EXP_TORAX")});
            xrLabel_ExpTorax.Font = new Font("Arial", 9.75F);
            xrLabel_ExpTorax.LocationFloat = new DevExpress.Utils.PointFloat(185F, 722F);
            xrLabel_ExpTorax.Multiline = true;
            xrLabel_ExpTorax.Name = "xrLabel_ExpTorax";
            xrLabel_ExpTorax.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_ExpTorax.SizeF = new SizeF(455F, 22F);
            xrLabel_ExpTorax.StylePriority.UseFont = false;
            // 
            // xrLabel_ExpAbdomenTitulo
            // 
            xrLabel_ExpAbdomenTitulo.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel_ExpAbdomenTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 746F);
            xrLabel_ExpAbdomenTitulo.Name = "xrLabel_ExpAbdomenTitulo";
            xrLabel_ExpAbdomenTitulo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_ExpAbdomenTitulo.SizeF = new SizeF(170F, 22F);
            xrLabel_ExpAbdomenTitulo.StylePriority.UseFont = false;
            xrLabel_ExpAbdomenTitulo.Text = "Abdomen:";
            // 
            // xrLabel_ExpAbdomen
            // 
            xrLabel_ExpAbdomen.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_PACIENTE_HISTORIA_CLINICA.EXP_ABDOMEN")});
            xrLabel_ExpAbdomen.Font = new Font("Arial", 9.75F);
            xrLabel_ExpAbdomen.LocationFloat = new DevExpress.Utils.PointFloat(185F, 746F);
            xrLabel_ExpAbdomen.Multiline = true;
            xrLabel_ExpAbdomen.Name = "xrLabel_ExpAbdomen";
            xrLabel_ExpAbdomen.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_ExpAbdomen.SizeF = new SizeF(455F, 22F);
            xrLabel_ExpAbdomen.StylePriority.UseFont = false;
            // 
            // xrLabel_ExpGenitalesTitulo
            // 
            xrLabel_ExpGenitalesTitulo.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel_ExpGenitalesTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 770F);
            xrLabel_ExpGenitalesTitulo.Name = "xrLabel_ExpGenitalesTitulo";
            xrLabel_ExpGenitalesTitulo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_ExpGenitalesTitulo.SizeF = new SizeF(170F, 22F);
            xrLabel_ExpGenitalesTitulo.StylePriority.UseFont = false;
            xrLabel_ExpGenitalesTitulo.Text = "Genitales:";
            // 
            // xrLabel_ExpGenitales
            // 
            xrLabel_ExpGenitales.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_PACIENTE_HISTORIA_CLINICA.EXP_GENITALES")});
            xrLabel_ExpGenitales.Font = new Font("Arial", 9.75F);
            xrLabel_ExpGenitales.LocationFloat = new DevExpress.Utils.PointFloat(185F, 770F);
            xrLabel_ExpGenitales.Multiline = true;
            xrLabel_ExpGenitales.Name = "xrLabel_ExpGenitales";
            xrLabel_ExpGenitales.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_ExpGenitales.SizeF = new SizeF(455F, 22F);
            xrLabel_ExpGenitales.StylePriority.UseFont = false;
            // 
            // xrLabel_ExpExtremidadesTitulo
            // 
            xrLabel_ExpExtremidadesTitulo.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel_ExpExtremidadesTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 794F);
            xrLabel_ExpExtremidadesTitulo.Name = "xrLabel_ExpExtremidadesTitulo";
            xrLabel_ExpExtremidadesTitulo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_ExpExtremidadesTitulo.SizeF = new SizeF(170F, 22F);
            xrLabel_ExpExtremidadesTitulo.StylePriority.UseFont = false;
            xrLabel_ExpExtremidadesTitulo.Text = "Extremidades:";
            // 
            // xrLabel_ExpExtremidades
            // 
            xrLabel_ExpExtremidades.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_PACIENTE_HISTORIA_CLINICA.EXP_EXTREMIDADES")});
            xrLabel_ExpExtremidades.Font = new Font("Arial", 9.75F);
            xrLabel_ExpExtremidades.LocationFloat = new DevExpress.Utils.PointFloat(185F, 794F);
            xrLabel_ExpExtremidades.Multiline = true;
            xrLabel_ExpExtremidades.Name = "xrLabel_ExpExtremidades";
            xrLabel_ExpExtremidades.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_ExpExtremidades.SizeF = new SizeF(455F, 22F);
            xrLabel_ExpExtremidades.StylePriority.UseFont = false;
            // 
            // xrLabel_ExpColumnavertebralTitulo
            // 
            xrLabel_ExpColumnavertebralTitulo.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel_ExpColumnavertebralTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 818F);
            xrLabel_ExpColumnavertebralTitulo.Name = "xrLabel_ExpColumnavertebralTitulo";
            xrLabel_ExpColumnavertebralTitulo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_ExpColumnavertebralTitulo.SizeF = new SizeF(170F, 22F);
            xrLabel_ExpColumnavertebralTitulo.StylePriority.UseFont = false;
            xrLabel_ExpColumnavertebralTitulo.Text = "Columna Vertebral:";
            // 
            // xrLabel_ExpColumnavertebral
            // 
            xrLabel_ExpColumnavertebral.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_PACIENTE_HISTORIA_CLINICA.EXP_COLUMNAVERTEBRAL")});
            xrLabel_ExpColumnavertebral.Font = new Font("Arial", 9.75F);
            xrLabel_ExpColumnavertebral.LocationFloat = new DevExpress.Utils.PointFloat(185F, 818F);
            xrLabel_ExpColumnavertebral.Multiline = true;
            xrLabel_ExpColumnavertebral.Name = "xrLabel_ExpColumnavertebral";
            xrLabel_ExpColumnavertebral.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_ExpColumnavertebral.SizeF = new SizeF(455F, 22F);
            xrLabel_ExpColumnavertebral.StylePriority.UseFont = false;
            // 
            // xrLabel_ExpGinecologicaTitulo
            // 
            xrLabel_ExpGinecologicaTitulo.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel_ExpGinecologicaTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 842F);
            xrLabel_ExpGinecologicaTitulo.Name = "xrLabel_ExpGinecologicaTitulo";
            xrLabel_ExpGinecologicaTitulo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_ExpGinecologicaTitulo.SizeF = new SizeF(170F, 22F);
            xrLabel_ExpGinecologicaTitulo.StylePriority.UseFont = false;
            xrLabel_ExpGinecologicaTitulo.Text = "Ginecológica:";
            // 
            // xrLabel_ExpGinecologica
            // 
            xrLabel_ExpGinecologica.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_PACIENTE_HISTORIA_CLINICA.EXP_GINECOLOGICA")});
            xrLabel_ExpGinecologica.Font = new Font("Arial", 9.75F);
            xrLabel_ExpGinecologica.LocationFloat = new DevExpress.Utils.PointFloat(185F, 842F);
            xrLabel_ExpGinecologica.Multiline = true;
            xrLabel_ExpGinecologica.Name = "xrLabel_ExpGinecologica";
            xrLabel_ExpGinecologica.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_ExpGinecologica.SizeF = new SizeF(455F, 22F);
            xrLabel_ExpGinecologica.StylePriority.UseFont = false;
            // 
            // xrLabel_ExpNeurologicaTitulo
            // 
            xrLabel_ExpNeurologicaTitulo.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel_ExpNeurologicaTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 866F);
            xrLabel_ExpNeurologicaTitulo.Name = "xrLabel_ExpNeurologicaTitulo";
            xrLabel_ExpNeurologicaTitulo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_ExpNeurologicaTitulo.SizeF = new SizeF(170F, 22F);
            xrLabel_ExpNeurologicaTitulo.StylePriority.UseFont = false;
            xrLabel_ExpNeurologicaTitulo.Text = "Neurológica:";
            // 
            // xrLabel_ExpNeurologica
            // 
            xrLabel_ExpNeurologica.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_PACIENTE_HISTORIA_CLINICA.EXP_NEUROLOGICA")});
            xrLabel_ExpNeurologica.Font = new Font("Arial", 9.75F);
            xrLabel_ExpNeurologica.LocationFloat = new DevExpress.Utils.PointFloat(185F, 866F);
            xrLabel_ExpNeurologica.Multiline = true;
            xrLabel_ExpNeurologica.Name = "xrLabel_ExpNeurologica";
            xrLabel_ExpNeurologica.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_ExpNeurologica.SizeF = new SizeF(455F, 22F);
            xrLabel_ExpNeurologica.StylePriority.UseFont = false;
            // 
            // xrLabel_Seccion5
            // 
            xrLabel_Seccion5.Font = new Font("Arial", 11F, FontStyle.Bold);
            xrLabel_Seccion5.LocationFloat = new DevExpress.Utils.PointFloat(10F, 890F);
            xrLabel_Seccion5.Name = "xrLabel_Seccion5";
            xrLabel_Seccion5.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_Seccion5.SizeF = new SizeF(630F, 24F);
            xrLabel_Seccion5.StylePriority.UseFont = false;
            xrLabel_Seccion5.Text = "Primera Consulta";
            // 
            // xrLabel_FechadeconsultaTitulo
            // 
            xrLabel_FechadeconsultaTitulo.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel_FechadeconsultaTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 918F);
            xrLabel_FechadeconsultaTitulo.Name = "xrLabel_FechadeconsultaTitulo";
            xrLabel_FechadeconsultaTitulo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_FechadeconsultaTitulo.SizeF = new SizeF(170F, 22F);
            xrLabel_FechadeconsultaTitulo.StylePriority.UseFont = false;
            xrLabel_FechadeconsultaTitulo.Text = "Fecha:";
            // 
            // xrLabel_Fechadeconsulta
            // 
            xrLabel_Fechadeconsulta.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_CONSULTA.FECHADECONSULTA", "{0:dd-MM-yyyy}")});
            xrLabel_Fechadeconsulta.Font = new Font("Arial", 9.75F);
            xrLabel_Fechadeconsulta.LocationFloat = new DevExpress.Utils.PointFloat(185F, 918F);
            xrLabel_Fechadeconsulta.Multiline = true;
            xrLabel_Fechadeconsulta.Name = "xrLabel_Fechadeconsulta";
            xrLabel_Fechadeconsulta.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_Fechadeconsulta.SizeF = new SizeF(455F, 22F);
            xrLabel_Fechadeconsulta.StylePriority.UseFont = false;
            // 
            // xrLabel_MotivoconsultaTitulo
            // 
            xrLabel_MotivoconsultaTitulo.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel_MotivoconsultaTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 942F);
            xrLabel_MotivoconsultaTitulo.Name = "xrLabel_MotivoconsultaTitulo";
            xrLabel_MotivoconsultaTitulo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_MotivoconsultaTitulo.SizeF = new SizeF(170F, 22F);
            xrLabel_MotivoconsultaTitulo.StylePriority.UseFont = false;
            xrLabel_MotivoconsultaTitulo.Text = "Motivo de la Consulta:";
            // 
            // xrLabel_Motivoconsulta
            // 
            xrLabel_Motivoconsulta.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_CONSULTA.MOTIVOCONSULTA")});
            xrLabel_Motivoconsulta.Font = new Font("Arial", 9.75F);
            xrLabel_Motivoconsulta.LocationFloat = new DevExpress.Utils.PointFloat(185F, 942F);
            xrLabel_Motivoconsulta.Multiline = true;
            xrLabel_Motivoconsulta.Name = "xrLabel_Motivoconsulta";
            xrLabel_Motivoconsulta.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_Motivoconsulta.SizeF = new SizeF(455F, 22F);
            xrLabel_Motivoconsulta.StylePriority.UseFont = false;
            // 
            // xrLabel_DiagnosticoTitulo
            // 
            xrLabel_DiagnosticoTitulo.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel_DiagnosticoTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 966F);
            xrLabel_DiagnosticoTitulo.Name = "xrLabel_DiagnosticoTitulo";
            xrLabel_DiagnosticoTitulo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_DiagnosticoTitulo.SizeF = new SizeF(170F, 22F);
            xrLabel_DiagnosticoTitulo.StylePriority.UseFont = false;
            xrLabel_DiagnosticoTitulo.Text = "Diagnóstico:";
            // 
            // xrLabel_Diagnostico
            // 
            xrLabel_Diagnostico.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_CONSULTA.DIAGNOSTICO")});
            xrLabel_Diagnostico.Font = new Font("Arial", 9.75F);
            xrLabel_Diagnostico.LocationFloat = new DevExpress.Utils.PointFloat(185F, 966F);
            xrLabel_Diagnostico.Multiline = true;
            xrLabel_Diagnostico.Name = "xrLabel_Diagnostico";
            xrLabel_Diagnostico.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_Diagnostico.SizeF = new SizeF(455F, 22F);
            xrLabel_Diagnostico.StylePriority.UseFont = false;
            // 
            // xrLabel_TerapeuticaTitulo
            // 
            xrLabel_TerapeuticaTitulo.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel_TerapeuticaTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 990F);
            xrLabel_TerapeuticaTitulo.Name = "xrLabel_TerapeuticaTitulo";
            xrLabel_TerapeuticaTitulo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_TerapeuticaTitulo.SizeF = new SizeF(170F, 22F);
            xrLabel_TerapeuticaTitulo.StylePriority.UseFont = false;
            xrLabel_TerapeuticaTitulo.Text = "Terapéutica:";
            // 
            // xrLabel_Terapeutica
            // 
            xrLabel_Terapeutica.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_CONSULTA.TERAPEUTICA")});
            xrLabel_Terapeutica.Font = new Font("Arial", 9.75F);
            xrLabel_Terapeutica.LocationFloat = new DevExpress.Utils.PointFloat(185F, 990F);
            xrLabel_Terapeutica.Multiline = true;
            xrLabel_Terapeutica.Name = "xrLabel_Terapeutica";
            xrLabel_Terapeutica.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_Terapeutica.SizeF = new SizeF(455F, 22F);
            xrLabel_Terapeutica.StylePriority.UseFont = false;
            // 
            // ReportHeader
            // 
            ReportHeader.Controls.AddRange(new XRControl[] {
                xrPictureBox_Logo, xrl_Consultorio_Nombre, xrLabel_Titulo, xrLabel_FechaTitulo, labelControl_Date});
            ReportHeader.HeightF = 120F;
            ReportHeader.Name = "ReportHeader";
            // 
            // xrPictureBox_Logo
            // 
            xrPictureBox_Logo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 10F);
            xrPictureBox_Logo.Name = "xrPictureBox_Logo";
            xrPictureBox_Logo.SizeF = new SizeF(100F, 70F);
            // 
            // xrl_Consultorio_Nombre
            // 
            xrl_Consultorio_Nombre.Font = new Font("Arial", 14F, FontStyle.Bold);
            xrl_Consultorio_Nombre.LocationFloat = new DevExpress.Utils.PointFloat(120F, 10F);
            xrl_Consultorio_Nombre.Name = "xrl_Consultorio_Nombre";
            xrl_Consultorio_Nombre.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrl_Consultorio_Nombre.SizeF = new SizeF(520F, 30F);
            xrl_Consultorio_Nombre.StylePriority.UseFont = false;
            // 
            // xrLabel_Titulo
            // 
            xrLabel_Titulo.Font = new Font("Arial", 12F, FontStyle.Bold);
            xrLabel_Titulo.LocationFloat = new DevExpress.Utils.PointFloat(120F, 45F);
            xrLabel_Titulo.Name = "xrLabel_Titulo";
            xrLabel_Titulo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_Titulo.SizeF = new SizeF(520F, 25F);
            xrLabel_Titulo.StylePriority.UseFont = false;
            xrLabel_Titulo.Text = "Historia Clínica";
            // 
            // xrLabel_FechaTitulo
            // 
            xrLabel_FechaTitulo.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            xrLabel_FechaTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 87F);
            xrLabel_FechaTitulo.Name = "xrLabel_FechaTitulo";
            xrLabel_FechaTitulo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_FechaTitulo.SizeF = new SizeF(55F, 25F);
            xrLabel_FechaTitulo.StylePriority.UseFont = false;
            xrLabel_FechaTitulo.Text = "Fecha:";
            // 
            // labelControl_Date
            // 
            labelControl_Date.Font = new Font("Tahoma", 9F);
            labelControl_Date.LocationFloat = new DevExpress.Utils.PointFloat(66F, 87F);
            labelControl_Date.Name = "labelControl_Date";
            labelControl_Date.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            labelControl_Date.SizeF = new SizeF(327F, 25F);
            labelControl_Date.StylePriority.UseFont = false;
            // 
            // PageFooter
            // 
            PageFooter.Controls.AddRange(new XRControl[] {
                xrPageInfo1});
            PageFooter.HeightF = 30F;
            PageFooter.Name = "PageFooter";
            // 
            // xrPageInfo1
            // 
            xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(540F, 5F);
            xrPageInfo1.Name = "xrPageInfo1";
            xrPageInfo1.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrPageInfo1.SizeF = new SizeF(100F, 20F);
            // 
            // topMarginBand1
            // 
            topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // ds_reporte1
            // 
            ds_reporte1.DataSetName = "ds_reporte";
            // 
            // PacienteHistoriaClinica
            // 
            Bands.AddRange(new Band[] {
                Detail, ReportHeader, PageFooter, topMarginBand1, bottomMarginBand1});
            DataMember = "RP_PACIENTE";
            DataSource = ds_reporte1;
            SnapGridSize = 4.166667F;
            Version = "10.1";
            BeforePrint += new PrintEventHandler(PacienteHistoriaClinicaBeforePrint);
            ((ISupportInitialize)ds_reporte1).EndInit();
            ((ISupportInitialize)this).EndInit();
        }
    }
}
