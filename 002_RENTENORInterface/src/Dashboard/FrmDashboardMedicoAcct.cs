/*
 * Dashboard del médico: una pestaña por widget (las citas de hoy, las gráficas de Services/Dashboard y
 * la tabla de las enfermedades más comunes). Cada widget se carga la primera vez que se muestra su
 * pestaña, como lo marca su Widget, con los datos del médico y el periodo que usa el reporte del
 * mismo nombre en el centro de reportes.
 */
namespace RENTENOR.Interface.Dashboard
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraCharts;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraTab;
    using RENTENOR.Core.Entities;
    using RENTENOR.Interface.Controls.Dashboard;
    using RENTENOR.Interface.Properties;
    using RENTENOR.Interface.Services.Dashboard;
    using RENTENOR.Interface.Services.Models;

    /// <summary>
    /// Dashboard del médico
    /// </summary>
    public class FrmDashboardMedicoAcct : XtraForm
    {
        /// <summary>
        /// Loads each dashboard tab lazily. The form's Load event and every SelectedPageChanged
        /// pass a page to LoadWidget, which finds the Widget whose Id equals the page's Tag and
        /// fills that page's control only if the Widget is not yet Loaded. These Widget constants
        /// are used in three places: InitializeComponent stores each one in a tab page's Tag, the
        /// constructor creates one Widget per constant, and the switch in LoadWidget dispatches on
        /// the same values, so a new tab needs all three. Charts and the grid are filled by creator
        /// objects that receive the doctor's MedicoId, a start date, an end date and the target
        /// control; the appointments tab is initialised with the user instead. Closing the form
        /// stops the appointments control's refresh timer.
        /// </summary>
        private const int WidgetCitas = 0;
        private const int WidgetConsultasPorDia = 1;
        private const int WidgetCargosPagosPorDia = 2;
        private const int WidgetEnfermedadesMasComunes = 3;
        private const int WidgetPacientesPorEdad = 4;
        private const int WidgetPacientesPorSexo = 5;
        private const int WidgetPacientesPorSexoEdad = 6;

        private readonly Usuario _usuario;
        /// <summary>
        /// Same object as _usuario, cast with "as", so it is null when the user is not a Medico; it
        /// supplies MedicoId to every chart and grid request.
        /// </summary>
        private readonly Medico _medico;
        /// <summary>
        /// One Widget per tab, all created with Loaded false; LoadWidget sets Loaded after filling
        /// a tab, so a loaded tab is not queried again while the form is open.
        /// </summary>
        private readonly List<Widget> _widgets;

        private IContainer components;
        private XtraTabControl xtraTabControl_Dashboard;
        private XtraTabPage xtraTabPage_Citas;
        private XtraTabPage xtraTabPage_ConsultasPorDia;
        private XtraTabPage xtraTabPage_CargosPagosPorDia;
        private XtraTabPage xtraTabPage_EnfermedadesMasComunes;
        private XtraTabPage xtraTabPage_PacientesPorEdad;
        private XtraTabPage xtraTabPage_PacientesPorSexo;
        private XtraTabPage xtraTabPage_PacientesPorSexoEdad;
        private CtrlConsultas ctrlConsultas1;
        private ChartControl chartControl_ConsultasPorDia;
        private ChartControl chartControl_CargosPagosPorDia;
        private ChartControl chartControl_PacientesPorEdad;
        private ChartControl chartControl_PacientesPorSexo;
        private ChartControl chartControl_PacientesPorSexoEdad;
        private GridControl gridControl_EnfermedadesMasComunes;
        private GridView gridView_EnfermedadesMasComunes;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="usuario">Médico activo en el sistema</param>
        public FrmDashboardMedicoAcct(Usuario usuario)
        {
            InitializeComponent();

            _usuario = usuario;
            _medico = usuario as Medico;
            _widgets = new List<Widget>
                           {
                               new Widget(WidgetCitas, false),
                               new Widget(WidgetConsultasPorDia, false),
                               new Widget(WidgetCargosPagosPorDia, false),
                               new Widget(WidgetEnfermedadesMasComunes, false),
                               new Widget(WidgetPacientesPorEdad, false),
                               new Widget(WidgetPacientesPorSexo, false),
                               new Widget(WidgetPacientesPorSexoEdad, false)
                           };
        }

        #region Private Methods

        private void LoadWidget(XtraTabPage page)
        {
            if (page == null)
                return;

            // First throws if no Widget has the Id stored in the page's Tag; Convert.ToInt32
            // unboxes the int constant that InitializeComponent put there.
            var widget = _widgets.First(x => x.Id == Convert.ToInt32(page.Tag));
            if (widget.Loaded)
                return;

            // Como ReportRequest de los reportes, el periodo termina al empezar el día siguiente.
            DateTime today = DateTime.Today;
            // With today as T, ConsultasPorDia asks for T-7 up to the start of T+1, which is eight
            // whole days ending with today; CargosPagosPorDia covers sixteen days; the remaining
            // widgets start on the same calendar day one year back.
            DateTime endDate = today.AddDays(1);

            // There is no default case: an Id without a case still falls through to being marked
            // loaded.
            switch (widget.Id)
            {
                case WidgetCitas:
                    // The appointments widget takes the whole user rather than a MedicoId and date
                    // range.
                    ctrlConsultas1.CtrlConsultasInit(_usuario);
                    break;

                case WidgetConsultasPorDia:
                    new ConsultasPorDiaChartCreator().Get(new ChartRequest(_medico.MedicoId, today.AddDays(-7), endDate, chartControl_ConsultasPorDia));
                    break;

                case WidgetCargosPagosPorDia:
                    new CargosPagosPorDiaChartCreator().Get(new ChartRequest(_medico.MedicoId, today.AddDays(-15), endDate, chartControl_CargosPagosPorDia));
                    break;

                case WidgetEnfermedadesMasComunes:
                    new EnfermedadesMasComunesTableCreator().Get(new GridRequest(_medico.MedicoId, today.AddYears(-1), endDate, gridControl_EnfermedadesMasComunes, gridView_EnfermedadesMasComunes));
                    break;

                case WidgetPacientesPorEdad:
                    new PacientesPorEdadChartCreator().Get(new ChartRequest(_medico.MedicoId, today.AddYears(-1), endDate, chartControl_PacientesPorEdad));
                    break;

                case WidgetPacientesPorSexo:
                    new PacientesPorSexoChartCreator().Get(new ChartRequest(_medico.MedicoId, today.AddYears(-1), endDate, chartControl_PacientesPorSexo));
                    break;

                case WidgetPacientesPorSexoEdad:
                    new PacientesPorSexoEdadChartCreator().Get(new ChartRequest(_medico.MedicoId, today.AddYears(-1), endDate, chartControl_PacientesPorSexoEdad));
                    break;
            }

            // Reached only after the case returns normally; if a creator throws, Loaded stays
            // false and the next selection of that tab tries again.
            widget.Loaded = true;
        }

        #endregion

        #region Event Methods

        /// <summary>
        /// Handles the page that is already selected when the form opens; if SelectedPageChanged
        /// also reports it, the Loaded flag makes the second call return early.
        /// </summary>
        private void FrmDashboardMedicoAcctLoad(object sender, EventArgs e)
        {
            LoadWidget(xtraTabControl_Dashboard.SelectedTabPage);
        }

        private void XtraTabControlDashboardSelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            LoadWidget(e.Page);
        }

        private void FrmDashboardMedicoAcctFormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops the appointments control's timer so it no longer refreshes after the window
            // has closed.
            ctrlConsultas1.RefreshAppointmentsTimer.Stop();
        }

        #endregion

        #region Windows Form Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order of AddRange fixes the order of the tabs; each page's Tag must hold the
        /// matching Widget constant for LoadWidget to find its Widget.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            xtraTabControl_Dashboard = new XtraTabControl();
            xtraTabPage_Citas = new XtraTabPage();
            xtraTabPage_ConsultasPorDia = new XtraTabPage();
            xtraTabPage_CargosPagosPorDia = new XtraTabPage();
            xtraTabPage_EnfermedadesMasComunes = new XtraTabPage();
            xtraTabPage_PacientesPorEdad = new XtraTabPage();
            xtraTabPage_PacientesPorSexo = new XtraTabPage();
            xtraTabPage_PacientesPorSexoEdad = new XtraTabPage();
            ctrlConsultas1 = new CtrlConsultas();
            chartControl_ConsultasPorDia = new ChartControl();
            chartControl_CargosPagosPorDia = new ChartControl();
            chartControl_PacientesPorEdad = new ChartControl();
            chartControl_PacientesPorSexo = new ChartControl();
            chartControl_PacientesPorSexoEdad = new ChartControl();
            gridControl_EnfermedadesMasComunes = new GridControl();
            gridView_EnfermedadesMasComunes = new GridView();
            ((ISupportInitialize)xtraTabControl_Dashboard).BeginInit();
            xtraTabControl_Dashboard.SuspendLayout();
            ((ISupportInitialize)gridControl_EnfermedadesMasComunes).BeginInit();
            ((ISupportInitialize)gridView_EnfermedadesMasComunes).BeginInit();
            SuspendLayout();
            // 
            // xtraTabControl_Dashboard
            // 
            xtraTabControl_Dashboard.Dock = DockStyle.Fill;
            xtraTabControl_Dashboard.Location = new Point(0, 0);
            xtraTabControl_Dashboard.Name = "xtraTabControl_Dashboard";
            xtraTabControl_Dashboard.Size = new Size(850, 480);
            xtraTabControl_Dashboard.TabIndex = 0;
            xtraTabControl_Dashboard.TabPages.AddRange(new XtraTabPage[]
                                                           {
                                                               xtraTabPage_Citas,
                                                               xtraTabPage_ConsultasPorDia,
                                                               xtraTabPage_CargosPagosPorDia,
                                                               xtraTabPage_EnfermedadesMasComunes,
                                                               xtraTabPage_PacientesPorEdad,
                                                               xtraTabPage_PacientesPorSexo,
                                                               xtraTabPage_PacientesPorSexoEdad
                                                           });
            xtraTabControl_Dashboard.SelectedPageChanged += XtraTabControlDashboardSelectedPageChanged;
            // 
            // xtraTabPage_Citas
            // 
            xtraTabPage_Citas.Controls.Add(ctrlConsultas1);
            xtraTabPage_Citas.Name = "xtraTabPage_Citas";
            xtraTabPage_Citas.Tag = WidgetCitas;
            xtraTabPage_Citas.Text = "Citas de Hoy";
            // 
            // ctrlConsultas1
            // 
            ctrlConsultas1.Dock = DockStyle.Fill;
            ctrlConsultas1.Name = "ctrlConsultas1";
            // 
            // xtraTabPage_ConsultasPorDia
            // 
            xtraTabPage_ConsultasPorDia.Controls.Add(chartControl_ConsultasPorDia);
            xtraTabPage_ConsultasPorDia.Name = "xtraTabPage_ConsultasPorDia";
            xtraTabPage_ConsultasPorDia.Tag = WidgetConsultasPorDia;
            xtraTabPage_ConsultasPorDia.Text = "Consultas por Día";
            // 
            // chartControl_ConsultasPorDia
            // 
            chartControl_ConsultasPorDia.Dock = DockStyle.Fill;
            chartControl_ConsultasPorDia.Name = "chartControl_ConsultasPorDia";
            // 
            // xtraTabPage_CargosPagosPorDia
            // 
            xtraTabPage_CargosPagosPorDia.Controls.Add(chartControl_CargosPagosPorDia);
            xtraTabPage_CargosPagosPorDia.Name = "xtraTabPage_CargosPagosPorDia";
            xtraTabPage_CargosPagosPorDia.Tag = WidgetCargosPagosPorDia;
            xtraTabPage_CargosPagosPorDia.Text = "Cargos y Pagos por Día";
            // 
            // chartControl_CargosPagosPorDia
            // 
            chartControl_CargosPagosPorDia.Dock = DockStyle.Fill;
            chartControl_CargosPagosPorDia.Name = "chartControl_CargosPagosPorDia";
            // 
            // xtraTabPage_EnfermedadesMasComunes
            // 
            xtraTabPage_EnfermedadesMasComunes.Controls.Add(gridControl_EnfermedadesMasComunes);
            xtraTabPage_EnfermedadesMasComunes.Name = "xtraTabPage_EnfermedadesMasComunes";
            xtraTabPage_EnfermedadesMasComunes.Tag = WidgetEnfermedadesMasComunes;
            xtraTabPage_EnfermedadesMasComunes.Text = "Enfermedades más Comunes";
            // 
            // gridControl_EnfermedadesMasComunes
            // 
            gridControl_EnfermedadesMasComunes.Dock = DockStyle.Fill;
            gridControl_EnfermedadesMasComunes.MainView = gridView_EnfermedadesMasComunes;
            gridControl_EnfermedadesMasComunes.Name = "gridControl_EnfermedadesMasComunes";
            gridControl_EnfermedadesMasComunes.ViewCollection.AddRange(new BaseView[] { gridView_EnfermedadesMasComunes });
            // 
            // gridView_EnfermedadesMasComunes
            // 
            gridView_EnfermedadesMasComunes.GridControl = gridControl_EnfermedadesMasComunes;
            gridView_EnfermedadesMasComunes.Name = "gridView_EnfermedadesMasComunes";
            gridView_EnfermedadesMasComunes.OptionsBehavior.Editable = false;
            gridView_EnfermedadesMasComunes.OptionsView.ShowGroupPanel = false;
            // 
            // xtraTabPage_PacientesPorEdad
            // 
            xtraTabPage_PacientesPorEdad.Controls.Add(chartControl_PacientesPorEdad);
            xtraTabPage_PacientesPorEdad.Name = "xtraTabPage_PacientesPorEdad";
            xtraTabPage_PacientesPorEdad.Tag = WidgetPacientesPorEdad;
            xtraTabPage_PacientesPorEdad.Text = "Pacientes por Edad";
            // 
            // chartControl_PacientesPorEdad
            // 
            chartControl_PacientesPorEdad.Dock = DockStyle.Fill;
            chartControl_PacientesPorEdad.Name = "chartControl_PacientesPorEdad";
            // 
            // xtraTabPage_PacientesPorSexo
            // 
            xtraTabPage_PacientesPorSexo.Controls.Add(chartControl_PacientesPorSexo);
            xtraTabPage_PacientesPorSexo.Name = "xtraTabPage_PacientesPorSexo";
            xtraTabPage_PacientesPorSexo.Tag = WidgetPacientesPorSexo;
            xtraTabPage_PacientesPorSexo.Text = "Pacientes por Sexo";
            // 
            // chartControl_PacientesPorSexo
            // 
            chartControl_PacientesPorSexo.Dock = DockStyle.Fill;
            chartControl_PacientesPorSexo.Name = "chartControl_PacientesPorSexo";
            // 
            // xtraTabPage_PacientesPorSexoEdad
            // 
            xtraTabPage_PacientesPorSexoEdad.Controls.Add(chartControl_PacientesPorSexoEdad);
            xtraTabPage_PacientesPorSexoEdad.Name = "xtraTabPage_PacientesPorSexoEdad";
            xtraTabPage_PacientesPorSexoEdad.Tag = WidgetPacientesPorSexoEdad;
            xtraTabPage_PacientesPorSexoEdad.Text = "Pacientes por Sexo y Edad";
            // 
            // chartControl_PacientesPorSexoEdad
            // 
            chartControl_PacientesPorSexoEdad.Dock = DockStyle.Fill;
            chartControl_PacientesPorSexoEdad.Name = "chartControl_PacientesPorSexoEdad";
            // 
            // FrmDashboardMedicoAcct
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(850, 480);
            Controls.Add(xtraTabControl_Dashboard);
            Icon = Resources.cvIcon;
            Name = "FrmDashboardMedico";
            Text = "Dashboard";
            Load += FrmDashboardMedicoAcctLoad;
            FormClosed += FrmDashboardMedicoAcctFormClosed;
            ((ISupportInitialize)xtraTabControl_Dashboard).EndInit();
            xtraTabControl_Dashboard.ResumeLayout(false);
            ((ISupportInitialize)gridControl_EnfermedadesMasComunes).EndInit();
            ((ISupportInitialize)gridView_EnfermedadesMasComunes).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
