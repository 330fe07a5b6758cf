using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using RENTENOR.Data.DataSets;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace RENTENOR.Interface.Reports
{
    partial class ConsultaSummary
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
        private XRLabel xrLabel_Seccion2;
        private XRLabel xrLabel_ConsultaidTitulo;
        private XRLabel xrLabel_Consultaid;
        private XRLabel xrLabel_FechadeconsultaTitulo;
        private XRLabel xrLabel_Fechadeconsulta;
        private XRLabel xrLabel_MotivoconsultaTitulo;
        private XRLabel xrLabel_Motivoconsulta;
        private XRLabel xrLabel_SintomasTitulo;
        private XRLabel xrLabel_Sintomas;
        private XRLabel xrLabel_AparatosysistemasTitulo;
        private XRLabel xrLabel_Aparatosysistemas;
        private XRLabel xrLabel_Seccion3;
        private XRLabel xrLabel_PesoTitulo;
        private XRLabel xrLabel_Peso;
        private XRLabel xrLabel_TallaTitulo;
        private XRLabel xrLabel_Talla;
        private XRLabel xrLabel_PesoidealTitulo;
        private XRLabel xrLabel_Pesoideal;
        private XRLabel xrLabel_PresionsistolicaTitulo;
        private XRLabel xrLabel_Presionsistolica;
        private XRLabel xrLabel_PresiondiastolicaTitulo;
        private XRLabel xrLabel_Presiondiastolica;
        private XRLabel xrLabel_PulsoTitulo;
        private XRLabel xrLabel_Pulso;
        private XRLabel xrLabel_TemperaturaTitulo;
        private XRLabel xrLabel_Temperatura;
        private XRLabel xrLabel_FrecuenciarespiratoriaTitulo;
        private XRLabel xrLabel_Frecuenciarespiratoria;
        private XRLabel xrLabel_FrecuenciacardiacaTitulo;
        private XRLabel xrLabel_Frecuenciacardiaca;
        private XRLabel xrLabel_SomatometriaTitulo;
        private XRLabel xrLabel_Somatometria;
        private XRLabel xrLabel_Seccion4;
        private XRLabel xrLabel_ExploracionfisicaTitulo;
        private XRLabel xrLabel_Exploracionfisica;
        private XRLabel xrLabel_EstudiosdelaboratorioTitulo;
        private XRLabel xrLabel_Estudiosdelaboratorio;
        private XRLabel xrLabel_DiagnosticoTitulo;
        private XRLabel xrLabel_Diagnostico;
        private XRLabel xrLabel_TratamientoTitulo;
        private XRLabel xrLabel_Tratamiento;
        private XRLabel xrLabel_TerapeuticaTitulo;
        private XRLabel xrLabel_Terapeutica;
        private XRLabel xrLabel_ObservacionesTitulo;
        private XRLabel xrLabel_Observaciones;
        private XRLabel xrLabel_NotasTitulo;
        private XRLabel xrLabel_Notas;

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
            xrLabel_Seccion2 = new XRLabel();
            xrLabel_ConsultaidTitulo = new XRLabel();
            xrLabel_Consultaid = new XRLabel();
            xrLabel_FechadeconsultaTitulo = new XRLabel();
            xrLabel_Fechadeconsulta = new XRLabel();
            xrLabel_MotivoconsultaTitulo = new XRLabel();
            xrLabel_Motivoconsulta = new XRLabel();
            xrLabel_SintomasTitulo = new XRLabel();
            xrLabel_Sintomas = new XRLabel();
            xrLabel_AparatosysistemasTitulo = new XRLabel();
            xrLabel_Aparatosysistemas = new XRLabel();
            xrLabel_Seccion3 = new XRLabel();
            xrLabel_PesoTitulo = new XRLabel();
            xrLabel_Peso = new XRLabel();
            xrLabel_TallaTitulo = new XRLabel();
            xrLabel_Talla = new XRLabel();
            xrLabel_PesoidealTitulo = new XRLabel();
            xrLabel_Pesoideal = new XRLabel();
            xrLabel_PresionsistolicaTitulo = new XRLabel();
            xrLabel_Presionsistolica = new XRLabel();
            xrLabel_PresiondiastolicaTitulo = new XRLabel();
            xrLabel_Presiondiastolica = new XRLabel();
            xrLabel_PulsoTitulo = new XRLabel();
            xrLabel_Pulso = new XRLabel();
            xrLabel_TemperaturaTitulo = new XRLabel();
            xrLabel_Temperatura = new XRLabel();
            xrLabel_FrecuenciarespiratoriaTitulo = new XRLabel();
            xrLabel_Frecuenciarespiratoria = new XRLabel();
            xrLabel_FrecuenciacardiacaTitulo = new XRLabel();
            xrLabel_Frecuenciacardiaca = new XRLabel();
            xrLabel_SomatometriaTitulo = new XRLabel();
            xrLabel_Somatometria = new XRLabel();
            xrLabel_Seccion4 = new XRLabel();
            xrLabel_ExploracionfisicaTitulo = new XRLabel();
            xrLabel_Exploracionfisica = new XRLabel();
            xrLabel_EstudiosdelaboratorioTitulo = new XRLabel();
            xrLabel_Estudiosdelaboratorio = new XRLabel();
            xrLabel_DiagnosticoTitulo = new XRLabel();
            xrLabel_Diagnostico = new XRLabel();
            xrLabel_TratamientoTitulo = new XRLabel();
            xrLabel_Tratamiento = new XRLabel();
            xrLabel_TerapeuticaTitulo = new XRLabel();
            xrLabel_Terapeutica = new XRLabel();
            xrLabel_ObservacionesTitulo = new XRLabel();
            xrLabel_Observaciones = new XRLabel();
            xrLabel_NotasTitulo = new XRLabel();
            xrLabel_Notas = new XRLabel();
            ((ISupportInitialize)ds_reporte1).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new XRControl[] {
                xrLabel_Seccion1, xrLabel_NombreapellidosTitulo, xrLabel_Nombreapellidos, xrLabel_ExpedientenoTitulo, xrLabel_Expedienteno, xrLabel_EdadTitulo, xrLabel_Edad, xrLabel_GeneroTitulo, xrLabel_Genero, xrLabel_MedicoTitulo, xrLabel_Medico, xrLabel_Seccion2, xrLabel_ConsultaidTitulo, xrLabel_Consultaid, xrLabel_FechadeconsultaTitulo, xrLabel_Fechadeconsulta, xrLabel_MotivoconsultaTitulo, xrLabel_Motivoconsulta, xrLabel_SintomasTitulo, xrLabel_Sintomas, xrLabel_AparatosysistemasTitulo, xrLabel_Aparatosysistemas, xrLabel_Seccion3, xrLabel_PesoTitulo, xrLabel_Peso, xrLabel_TallaTitulo, xrLabel_Talla, xrLabel_PesoidealTitulo, xrLabel_Pesoideal, xrLabel_PresionsistolicaTitulo, xrLabel_Presionsistolica, xrLabel_PresiondiastolicaTitulo, xrLabel_Presiondiastolica, xrLabel_PulsoTitulo, xrLabel_Pulso, xrLabel_TemperaturaTitulo, xrLabel_Temperatura, xrLabel_FrecuenciarespiratoriaTitulo, xrLabel_Frecuenciarespiratoria, xrLabel_FrecuenciacardiacaTitulo, xrLabel_Frecuenciacardiaca, xrLabel_SomatometriaTitulo, xrLabel_Somatometria, xrLabel_Seccion4, xrLabel_ExploracionfisicaTitulo, xrLabel_Exploracionfisica, xrLabel_EstudiosdelaboratorioTitulo, xrLabel_Estudiosdelaboratorio, xrLabel_DiagnosticoTitulo, xrLabel_Diagnostico, xrLabel_TratamientoTitulo, xrLabel_Tratamiento, xrLabel_TerapeuticaTitulo, xrLabel_Terapeutica, xrLabel_ObservacionesTitulo, xrLabel_Observaciones, xrLabel_NotasTitulo, xrLabel_Notas});
            Detail.HeightF = 780F;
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
            // xrLabel_Seccion2
            // 
            xrLabel_Seccion2.Font = new Font("Arial", 11F, FontStyle.Bold);
            xrLabel_Seccion2.LocationFloat = new DevExpress.Utils.PointFloat(10F, 158F);
            xrLabel_Seccion2.Name = "xrLabel_Seccion2";
            xrLabel_Seccion2.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_Seccion2.SizeF = new SizeF(630F, 24F);
            xrLabel_Seccion2.StylePriority.UseFont = false;
            xrLabel_Seccion2.Text = "Consulta";
            // 
            // xrLabel_ConsultaidTitulo
            // 
            xrLabel_ConsultaidTitulo.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel_ConsultaidTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 186F);
            xrLabel_ConsultaidTitulo.Name = "xrLabel_ConsultaidTitulo";
            xrLabel_ConsultaidTitulo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_ConsultaidTitulo.SizeF = new SizeF(170F, 22F);
            xrLabel_ConsultaidTitulo.StylePriority.UseFont = false;
            xrLabel_ConsultaidTitulo.Text = "Consulta No.:";
            // 
            // xrLabel_Consultaid
            // 
            xrLabel_Consultaid.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_CONSULTA.CONSULTAID")});
            xrLabel_Consultaid.Font = new Font("Arial", 9.75F);
            xrLabel_Consultaid.LocationFloat = new DevExpress.Utils.PointFloat(185F, 186F);
            xrLabel_Consultaid.Multiline = true;
            xrLabel_Consultaid.Name = "xrLabel_Consultaid";
            xrLabel_Consultaid.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_Consultaid.SizeF = new SizeF(455F, 22F);
            xrLabel_Consultaid.StylePriority.UseFont = false;
            // 
            // xrLabel_FechadeconsultaTitulo
            // 
            xrLabel_FechadeconsultaTitulo.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel_FechadeconsultaTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 210F);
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
            xrLabel_Fechadeconsulta.LocationFloat = new DevExpress.Utils.PointFloat(185F, 210F);
            xrLabel_Fechadeconsulta.Multiline = true;
            xrLabel_Fechadeconsulta.Name = "xrLabel_Fechadeconsulta";
            xrLabel_Fechadeconsulta.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_Fechadeconsulta.SizeF = new SizeF(455F, 22F);
            xrLabel_Fechadeconsulta.StylePriority.UseFont = false;
            // 
            // xrLabel_MotivoconsultaTitulo
            // 
            xrLabel_MotivoconsultaTitulo.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel_MotivoconsultaTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 234F);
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
            xrLabel_Motivoconsulta.LocationFloat = new DevExpress.Utils.PointFloat(185F, 234F);
            xrLabel_Motivoconsulta.Multiline = true;
            xrLabel_Motivoconsulta.Name = "xrLabel_Motivoconsulta";
            xrLabel_Motivoconsulta.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_Motivoconsulta.SizeF = new SizeF(455F, 22F);
            xrLabel_Motivoconsulta.StylePriority.UseFont = false;
            // 
            // xrLabel_SintomasTitulo
            // 
            xrLabel_SintomasTitulo.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel_SintomasTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 258F);
            xrLabel_SintomasTitulo.Name = "xrLabel_SintomasTitulo";
            xrLabel_SintomasTitulo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_SintomasTitulo.SizeF = new SizeF(170F, 22F);
            xrLabel_SintomasTitulo.StylePriority.UseFont = false;
            xrLabel_SintomasTitulo.Text = "Síntomas:";
            // 
            // xrLabel_Sintomas
            // 
            xrLabel_Sintomas.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_CONSULTA.SINTOMAS")});
            xrLabel_Sintomas.Font = new Font("Arial", 9.75F);
            xrLabel_Sintomas.LocationFloat = new DevExpress.Utils.PointFloat(185F, 258F);
            xrLabel_Sintomas.Multiline = true;
            xrLabel_Sintomas.Name = "xrLabel_Sintomas";
            xrLabel_Sintomas.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_Sintomas.SizeF = new SizeF(455F, 22F);
            xrLabel_Sintomas.StylePriority.UseFont = false;
            // 
            // xrLabel_AparatosysistemasTitulo
            // 
            xrLabel_AparatosysistemasTitulo.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel_AparatosysistemasTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 282F);
            xrLabel_AparatosysistemasTitulo.Name = "xrLabel_AparatosysistemasTitulo";
            xrLabel_AparatosysistemasTitulo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_AparatosysistemasTitulo.SizeF = new SizeF(170F, 22F);
            xrLabel_AparatosysistemasTitulo.StylePriority.UseFont = false;
            xrLabel_AparatosysistemasTitulo.Text = "Aparatos y Sistemas:";
            // 
            // xrLabel_Aparatosysistemas
            // 
            xrLabel_Aparatosysistemas.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_CONSULTA.APARATOSYSISTEMAS")});
            xrLabel_Aparatosysistemas.Font = new Font("Arial", 9.75F);
            xrLabel_Aparatosysistemas.LocationFloat = new DevExpress.Utils.PointFloat(185F, 282F);
            xrLabel_Aparatosysistemas.Multiline = true;
            xrLabel_Aparatosysistemas.Name = "xrLabel_Aparatosysistemas";
            xrLabel_Aparatosysistemas.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_Aparatosysistemas.SizeF = new SizeF(455F, 22F);
            xrLabel_Aparatosysistemas.StylePriority.UseFont = false;
            // 
            // xrLabel_Seccion3
            // 
            xrLabel_Seccion3.Font = new Font("Arial", 11F, FontStyle.Bold);
            xrLabel_Seccion3.LocationFloat = new DevExpress.Utils.PointFloat(10F, 306F);
            xrLabel_Seccion3.Name = "xrLabel_Seccion3";
            xrLabel_Seccion3.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_Seccion3.SizeF = new SizeF(630F, 24F);
            xrLabel_Seccion3.StylePriority.UseFont = false;
            xrLabel_Seccion3.Text = "Signos Vitales";
            // 
            // xrLabel_PesoTitulo
            // 
            xrLabel_PesoTitulo.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel_PesoTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 334F);
            xrLabel_PesoTitulo.Name = "xrLabel_PesoTitulo";
            xrLabel_PesoTitulo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_PesoTitulo.SizeF = new SizeF(170F, 22F);
            xrLabel_PesoTitulo.StylePriority.UseFont = false;
            xrLabel_PesoTitulo.Text = "Peso (kg):";
            // 
            // xrLabel_Peso
            // 
            xrLabel_Peso.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_CONSULTA.PESO")});
            xrLabel_Peso.Font = new Font("Arial", 9.75F);
            xrLabel_Peso.LocationFloat = new DevExpress.Utils.PointFloat(185F, 334F);
            xrLabel_Peso.Multiline = true;
            xrLabel_Peso.Name = "xrLabel_Peso";
            xrLabel_Peso.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_Peso.SizeF = new SizeF(455F, 22F);
            xrLabel_Peso.StylePriority.UseFont = false;
            // 
            // xrLabel_TallaTitulo
            // 
            xrLabel_TallaTitulo.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel_TallaTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 358F);
            xrLabel_TallaTitulo.Name = "xrLabel_TallaTitulo";
            xrLabel_TallaTitulo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_TallaTitulo.SizeF = new SizeF(170F, 22F);
            xrLabel_TallaTitulo.StylePriority.UseFont = false;
            xrLabel_TallaTitulo.Text = "Talla (m):";
            // 
            // xrLabel_Talla
            // 
            xrLabel_Talla.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_CONSULTA.TALLA")});
            xrLabel_Talla.Font = new Font("Arial", 9.75F);
            xrLabel_Talla.LocationFloat = new DevExpress.Utils.PointFloat(185F, 358F);
            xrLabel_Talla.Multiline = true;
            xrLabel_Talla.Name = "xrLabel_Talla";
            xrLabel_Talla.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_Talla.SizeF = new SizeF(455F, 22F);
            xrLabel_Talla.StylePriority.UseFont = false;
            // 
            // xrLabel_PesoidealTitulo
            // 
            xrLabel_PesoidealTitulo.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel_PesoidealTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 382F);
            xrLabel_PesoidealTitulo.Name = "xrLabel_PesoidealTitulo";
            xrLabel_PesoidealTitulo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_PesoidealTitulo.SizeF = new SizeF(170F, 22F);
            xrLabel_PesoidealTitulo.StylePriority.UseFont = false;
            xrLabel_PesoidealTitulo.Text = "Peso Ideal (kg):";
            // 
            // xrLabel_Pesoideal
            // 
            xrLabel_Pesoideal.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_CONSULTA.PESOIDEAL")});
            xrLabel_Pesoideal.Font = new Font("Arial", 9.75F);
            xrLabel_Pesoideal.LocationFloat = new DevExpress.Utils.PointFloat(185F, 382F);
            xrLabel_Pesoideal.Multiline = true;
            xrLabel_Pesoideal.Name = "xrLabel_Pesoideal";
            xrLabel_Pesoideal.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_Pesoideal.SizeF = new SizeF(455F, 22F);
            xrLabel_Pesoideal.StylePriority.UseFont = false;
            // 
            // xrLabel_PresionsistolicaTitulo
            // 
            xrLabel_PresionsistolicaTitulo.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel_PresionsistolicaTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 406F);
            xrLabel_PresionsistolicaTitulo.Name = "xrLabel_PresionsistolicaTitulo";
            xrLabel_PresionsistolicaTitulo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_PresionsistolicaTitulo.SizeF = new SizeF(170F, 22F);
            xrLabel_PresionsistolicaTitulo.StylePriority.UseFont = false;
            xrLabel_PresionsistolicaTitulo.Text = "Presión Sistólica:";
            // 
            // xrLabel_Presionsistolica
            // 
            xrLabel_Presionsistolica.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_CONSULTA.PRESIONSISTOLICA")});
            xrLabel_Presionsistolica.Font = new Font("Arial", 9.75F);
            xrLabel_Presionsistolica.LocationFloat = new DevExpress.Utils.PointFloat(185F, 406F);
            xrLabel_Presionsistolica.Multiline = true;
            xrLabel_Presionsistolica.Name = "xrLabel_Presionsistolica";
            xrLabel_Presionsistolica.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_Presionsistolica.SizeF = new SizeF(455F, 22F);
            xrLabel_Presionsistolica.StylePriority.UseFont = false;
            // 
            // xrLabel_PresiondiastolicaTitulo
            // 
            xrLabel_PresiondiastolicaTitulo.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel_PresiondiastolicaTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 430F);
            xrLabel_PresiondiastolicaTitulo.Name = "xrLabel_PresiondiastolicaTitulo";
            xrLabel_PresiondiastolicaTitulo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_PresiondiastolicaTitulo.SizeF = new SizeF(170F, 22F);
            xrLabel_PresiondiastolicaTitulo.StylePriority.UseFont = false;
            xrLabel_PresiondiastolicaTitulo.Text = "Presión Diastólica:";
            // 
            // xrLabel_Presiondiastolica
            // 
            xrLabel_Presiondiastolica.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_CONSULTA.PRESIONDIASTOLICA")});
            xrLabel_Presiondiastolica.Font = new Font("Arial", 9.75F);
            xrLabel_Presiondiastolica.LocationFloat = new DevExpress.Utils.PointFloat(185F, 430F);
            xrLabel_Presiondiastolica.Multiline = true;
            xrLabel_Presiondiastolica.Name = "xrLabel_Presiondiastolica";
            xrLabel_Presiondiastolica.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_Presiondiastolica.SizeF = new SizeF(455F, 22F);
            xrLabel_Presiondiastolica.StylePriority.UseFont = false;
            // 
            // xrLabel_PulsoTitulo
            // 
            xrLabel_PulsoTitulo.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel_PulsoTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 454F);
            xrLabel_PulsoTitulo.Name = "xrLabel_PulsoTitulo";
            xrLabel_PulsoTitulo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_PulsoTitulo.SizeF = new SizeF(170F, 22F);
            xrLabel_PulsoTitulo.StylePriority.UseFont = false;
            xrLabel_PulsoTitulo.Text = "Pulso:";
            // 
            // xrLabel_Pulso
            // 
            xrLabel_Pulso.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_CONSULTA.PULSO")});
            xrLabel_Pulso.Font = new Font("Arial", 9.75F);
            xrLabel_Pulso.LocationFloat = new DevExpress.Utils.PointFloat(185F, 454F);
            xrLabel_Pulso.Multiline = true;
            xrLabel_Pulso.Name = "xrLabel_Pulso";
            xrLabel_Pulso.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_Pulso.SizeF = new SizeF(455F, 22F);
            xrLabel_Pulso.StylePriority.UseFont = false;
            // 
            // xrLabel_TemperaturaTitulo
            // 
            xrLabel_TemperaturaTitulo.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel_TemperaturaTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 478F);
            xrLabel_TemperaturaTitulo.Name = "xrLabel_TemperaturaTitulo";
            xrLabel_TemperaturaTitulo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_TemperaturaTitulo.SizeF = new SizeF(170F, 22F);
            xrLabel_TemperaturaTitulo.StylePriority.UseFont = false;
            xrLabel_TemperaturaTitulo.Text = "Temperatura (°C):";
            // 
            // xrLabel_Temperatura
            // 
            xrLabel_Temperatura.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_CONSULTA.TEMPERATURA")});
            xrLabel_Temperatura.Font = new Font("Arial", 9.75F);
            xrLabel_Temperatura.LocationFloat = new DevExpress.Utils.PointFloat(185F, 478F);
            xrLabel_Temperatura.Multiline = true;
            xrLabel_Temperatura.Name = "xrLabel_Temperatura";
            xrLabel_Temperatura.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_Temperatura.SizeF = new SizeF(455F, 22F);
            xrLabel_Temperatura.StylePriority.UseFont = false;
            // 
            // xrLabel_FrecuenciarespiratoriaTitulo
            // 
            xrLabel_FrecuenciarespiratoriaTitulo.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel_FrecuenciarespiratoriaTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 502F);
            xrLabel_FrecuenciarespiratoriaTitulo.Name = "xrLabel_FrecuenciarespiratoriaTitulo";
            xrLabel_FrecuenciarespiratoriaTitulo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_FrecuenciarespiratoriaTitulo.SizeF = new SizeF(170F, 22F);
            xrLabel_FrecuenciarespiratoriaTitulo.StylePriority.UseFont = false;
            xrLabel_FrecuenciarespiratoriaTitulo.Text = "Frec. Respiratoria:";
            // 
            // xrLabel_Frecuenciarespiratoria
            // 
            xrLabel_Frecuenciarespiratoria.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_CONSULTA.FRECUENCIARESPIRATORIA")});
            xrLabel_Frecuenciarespiratoria.Font = new Font("Arial", 9.75F);
            xrLabel_Frecuenciarespiratoria.LocationFloat = new DevExpress.Utils.PointFloat(185F, 502F);
            xrLabel_Frecuenciarespiratoria.Multiline = true;
            xrLabel_Frecuenciarespiratoria.Name = "xrLabel_Frecuenciarespiratoria";
            xrLabel_Frecuenciarespiratoria.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_Frecuenciarespiratoria.SizeF = new SizeF(455F, 22F);
            xrLabel_Frecuenciarespiratoria.StylePriority.UseFont = false;
            // 
            // xrLabel_FrecuenciacardiacaTitulo
            // 
            xrLabel_FrecuenciacardiacaTitulo.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel_FrecuenciacardiacaTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 526F);
            xrLabel_FrecuenciacardiacaTitulo.Name = "xrLabel_FrecuenciacardiacaTitulo";
            xrLabel_FrecuenciacardiacaTitulo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_FrecuenciacardiacaTitulo.SizeF = new SizeF(170F, 22F);
            xrLabel_FrecuenciacardiacaTitulo.StylePriority.UseFont = false;
            xrLabel_FrecuenciacardiacaTitulo.Text = "Frec. Cardiaca:";
            // 
            // xrLabel_Frecuenciacardiaca
            // 
            xrLabel_Frecuenciacardiaca.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_CONSULTA.FRECUENCIACARDIACA")});
            xrLabel_Frecuenciacardiaca.Font = new Font("Arial", 9.75F);
            xrLabel_Frecuenciacardiaca.LocationFloat = new DevExpress.Utils.PointFloat(185F, 526F);
            xrLabel_Frecuenciacardiaca.Multiline = true;
            xrLabel_Frecuenciacardiaca.Name = "xrLabel_Frecuenciacardiaca";
            xrLabel_Frecuenciacardiaca.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_Frecuenciacardiaca.SizeF = new SizeF(455F, 22F);
            xrLabel_Frecuenciacardiaca.StylePriority.UseFont = false;
            // 
            // xrLabel_SomatometriaTitulo
            // 
            xrLabel_SomatometriaTitulo.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel_SomatometriaTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 550F);
            xrLabel_SomatometriaTitulo.Name = "xrLabel_SomatometriaTitulo";
            xrLabel_SomatometriaTitulo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_SomatometriaTitulo.SizeF = new SizeF(170F, 22F);
            xrLabel_SomatometriaTitulo.StylePriority.UseFont = false;
            xrLabel_SomatometriaTitulo.Text = "Somatometría:";
            // 
            // xrLabel_Somatometria
            // 
            xrLabel_Somatometria.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_CONSULTA.SOMATOMETRIA")});
            xrLabel_Somatometria.Font = new Font("Arial", 9.75F);
            xrLabel_Somatometria.LocationFloat = new DevExpress.Utils.PointFloat(185F, 550F);
            xrLabel_Somatometria.Multiline = true;
            xrLabel_Somatometria.Name = "xrLabel_Somatometria";
            xrLabel_Somatometria.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_Somatometria.SizeF = new SizeF(455F, 22F);
            xrLabel_Somatometria.StylePriority.UseFont = false;
            // 
            // xrLabel_Seccion4
            // 
            xrLabel_Seccion4.Font = new Font("Arial", 11F, FontStyle.Bold);
            xrLabel_Seccion4.LocationFloat = new DevExpress.Utils.PointFloat(10F, 574F);
            xrLabel_Seccion4.Name = "xrLabel_Seccion4";
            xrLabel_Seccion4.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_Seccion4.SizeF = new SizeF(630F, 24F);
            xrLabel_Seccion4.StylePriority.UseFont = false;
            xrLabel_Seccion4.Text = "Exploración y Evaluación";
            // 
            // xrLabel_ExploracionfisicaTitulo
            // 
            xrLabel_ExploracionfisicaTitulo.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel_ExploracionfisicaTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 602F);
            xrLabel_ExploracionfisicaTitulo.Name = "xrLabel_ExploracionfisicaTitulo";
            xrLabel_ExploracionfisicaTitulo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_ExploracionfisicaTitulo.SizeF = new SizeF(170F, 22F);
            xrLabel_ExploracionfisicaTitulo.StylePriority.UseFont = false;
            xrLabel_ExploracionfisicaTitulo.Text = "Exploración Física:";
            // 
            // xrLabel_Exploracionfisica
            // 
            xrLabel_Exploracionfisica.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_CONSULTA.EXPLORACIONFISICA")});
            xrLabel_Exploracionfisica.Font = new Font("Arial", 9.75F);
            xrLabel_Exploracionfisica.LocationFloat = new DevExpress.Utils.PointFloat(185F, 602F);
            xrLabel_Exploracionfisica.Multiline = true;
            xrLabel_Exploracionfisica.Name = "xrLabel_Exploracionfisica";
            xrLabel_Exploracionfisica.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_Exploracionfisica.SizeF = new SizeF(455F, 22F);
            xrLabel_Exploracionfisica.StylePriority.UseFont = false;
            // 
            // xrLabel_EstudiosdelaboratorioTitulo
            // 
            xrLabel_EstudiosdelaboratorioTitulo.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel_EstudiosdelaboratorioTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 626F);
            xrLabel_EstudiosdelaboratorioTitulo.Name = "xrLabel_EstudiosdelaboratorioTitulo";
            xrLabel_EstudiosdelaboratorioTitulo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_EstudiosdelaboratorioTitulo.SizeF = new SizeF(170F, 22F);
            xrLabel_EstudiosdelaboratorioTitulo.StylePriority.UseFont = false;
            xrLabel_EstudiosdelaboratorioTitulo.Text = "Estudios de Laboratorio:";
            // 
            // xrLabel_Estudiosdelaboratorio
            // 
            xrLabel_Estudiosdelaboratorio.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_CONSULTA.ESTUDIOSDELABORATORIO")});
            xrLabel_Estudiosdelaboratorio.Font = new Font("Arial", 9.75F);
            xrLabel_Estudiosdelaboratorio.LocationFloat = new DevExpress.Utils.PointFloat(185F, 626F);
            xrLabel_Estudiosdelaboratorio.Multiline = true;
            xrLabel_Estudiosdelaboratorio.Name = "xrLabel_Estudiosdelaboratorio";
            xrLabel_Estudiosdelaboratorio.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_Estudiosdelaboratorio.SizeF = new SizeF(455F, 22F);
            xrLabel_Estudiosdelaboratorio.StylePriority.UseFont = false;
            // 
            // xrLabel_DiagnosticoTitulo
            // 
            xrLabel_DiagnosticoTitulo.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel_DiagnosticoTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 650F);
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
            xrLabel_Diagnostico.LocationFloat = new DevExpress.Utils.PointFloat(185F, 650F);
            xrLabel_Diagnostico.Multiline = true;
            xrLabel_Diagnostico.Name = "xrLabel_Diagnostico";
            xrLabel_Diagnostico.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_Diagnostico.SizeF = new SizeF(455F, 22F);
            xrLabel_Diagnostico.StylePriority.UseFont = false;
            // 
            // xrLabel_TratamientoTitulo
            // 
            xrLabel_TratamientoTitulo.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel_TratamientoTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 674F);
            xrLabel_TratamientoTitulo.Name = "xrLabel_TratamientoTitulo";
            xrLabel_TratamientoTitulo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_TratamientoTitulo.SizeF = new SizeF(170F, 22F);
            xrLabel_TratamientoTitulo.StylePriority.UseFont = false;
            xrLabel_TratamientoTitulo.Text = "Tratamiento:";
            // 
            // xrLabel_Tratamiento
            // 
            xrLabel_Tratamiento.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_CONSULTA.TRATAMIENTO")});
            xrLabel_Tratamiento.Font = new Font("Arial", 9.75F);
            xrLabel_Tratamiento.LocationFloat = new DevExpress.Utils.PointFloat(185F, 674F);
            xrLabel_Tratamiento.Multiline = true;
            xrLabel_Tratamiento.Name = "xrLabel_Tratamiento";
            xrLabel_Tratamiento.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_Tratamiento.SizeF = new SizeF(455F, 22F);
            xrLabel_Tratamiento.StylePriority.UseFont = false;
            // 
            // xrLabel_TerapeuticaTitulo
            // 
            xrLabel_TerapeuticaTitulo.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel_TerapeuticaTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 698F);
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
            xrLabel_Terapeutica.LocationFloat = new DevExpress.Utils.PointFloat(185F, 698F);
            xrLabel_Terapeutica.Multiline = true;
            xrLabel_Terapeutica.Name = "xrLabel_Terapeutica";
            xrLabel_Terapeutica.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_Terapeutica.SizeF = new SizeF(455F, 22F);
            xrLabel_Terapeutica.StylePriority.UseFont = false;
            // 
            // xrLabel_ObservacionesTitulo
            // 
            xrLabel_ObservacionesTitulo.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel_ObservacionesTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 722F);
            xrLabel_ObservacionesTitulo.Name = "xrLabel_ObservacionesTitulo";
            xrLabel_ObservacionesTitulo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_ObservacionesTitulo.SizeF = new SizeF(170F, 22F);
            xrLabel_ObservacionesTitulo.StylePriority.UseFont = false;
            xrLabel_ObservacionesTitulo.Text = "Observaciones:";
            // 
            // xrLabel_Observaciones
            // 
            xrLabel_Observaciones.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_CONSULTA.OBSERVACIONES")});
            xrLabel_Observaciones.Font = new Font("Arial", 9.75F);
            xrLabel_Observaciones.LocationFloat = new DevExpress.Utils.PointFloat(185F, 722F);
            xrLabel_Observaciones.Multiline = true;
            xrLabel_Observaciones.Name = "xrLabel_Observaciones";
            xrLabel_Observaciones.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_Observaciones.SizeF = new SizeF(455F, 22F);
            xrLabel_Observaciones.StylePriority.UseFont = false;
            // 
            // xrLabel_NotasTitulo
            // 
            xrLabel_NotasTitulo.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            xrLabel_NotasTitulo.LocationFloat = new DevExpress.Utils.PointFloat(10F, 746F);
            xrLabel_NotasTitulo.Name = "xrLabel_NotasTitulo";
            xrLabel_NotasTitulo.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_NotasTitulo.SizeF = new SizeF(170F, 22F);
            xrLabel_NotasTitulo.StylePriority.UseFont = false;
            xrLabel_NotasTitulo.Text = "Notas:";
            // 
            // xrLabel_Notas
            // 
            xrLabel_Notas.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "RP_CONSULTA.NOTAS")});
            xrLabel_Notas.Font = new Font("Arial", 9.75F);
            xrLabel_Notas.LocationFloat = new DevExpress.Utils.PointFloat(185F, 746F);
            xrLabel_Notas.Multiline = true;
            xrLabel_Notas.Name = "xrLabel_Notas";
            xrLabel_Notas.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel_Notas.SizeF = new SizeF(455F, 22F);
            xrLabel_Notas.StylePriority.UseFont = false;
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
            xrLabel_Titulo.Text = "Resumen de la Consulta";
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
            // ConsultaSummary
            // 
            Bands.AddRange(new Band[] {
                Detail, ReportHeader, PageFooter, topMarginBand1, bottomMarginBand1});
            DataMember = "RP_CONSULTA";
            DataSource = ds_reporte1;
            SnapGridSize = 4.166667F;
            Version = "10.1";
            BeforePrint += new PrintEventHandler(ConsultaSummaryBeforePrint);
            ((ISupportInitialize)ds_reporte1).EndInit();
            ((ISupportInitialize)this).EndInit();
        }
    }
}
