/*
 * Centro de reportes: las categorías de reportes, los reportes de la categoría elegida y el filtro
 * del reporte elegido (un paciente o todos, y el periodo), con los valores que da GetFilterSettings
 * del servicio que lo genera. Los reportes 1-17 los genera DevExpressReportService (vista previa) y el
 * reporte de gestión diaria DynamicReportService (un archivo CSV en la carpeta que se elija).
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RENTENOR.Core.Entities;
using RENTENOR.Interface.Services.Reports;
using RENTENOR.Services;
using RENTENOR.Services.Models.Reports;
using RENTENOR.Services.Reports;
using DevExpress.XtraEditors;

#endregion

namespace RENTENOR.Interface.Controls.Reportes
{
	/// <summary>
	/// Three side-by-side panes. Choosing a category fills the report list, choosing a report shows
	/// its filter, and Generate or a double-click on a report runs it.
	/// </summary>
	public class CtrlCentroDeReportes : XtraUserControl
	{
		private Usuario _usuario;
		private int _medicoId;
		/// <summary>
		/// Created in LoadForm. The order of the services matters, because LoadCategorias keeps the
		/// first category it finds for each Id.
		/// </summary>
		private IList<IReportService> _reportServices;
		/// <summary>
		/// Maps each listed report Id to the service that returned it. LoadReportes fills it, and
		/// LoadFilter and RunReport read it. When two services list the same Id, the later service
		/// in _reportServices wins.
		/// </summary>
		private readonly Dictionary<int, IReportService> _reportServiceByReportId = new Dictionary<int, IReportService>();
		/// <summary>
		/// A view over the search list, restricted to the current doctor. FilterPacientes changes
		/// its RowFilter in place, and the bound patient list follows.
		/// </summary>
		private DataView _pacientes;

		private IContainer components;
		private GroupControl groupControl_Categorias;
		private ListBoxControl listBoxControl_Categorias;
		private GroupControl groupControl_Reportes;
		private ListBoxControl listBoxControl_Reportes;
		private GroupControl groupControl_Filtro;
		private LabelControl labelControl_Descripcion;
		private PanelControl panelControl_Pacientes;
		private LabelControl labelControl_Paciente;
		private TextEdit textEdit_Buscar;
		private CheckEdit checkEdit_TodosLosPacientes;
		private ListBoxControl listBoxControl_Pacientes;
		private PanelControl panelControl_Fechas;
		private LabelControl labelControl_Desde;
		private DateEdit dateEdit_Desde;
		private LabelControl labelControl_Hasta;
		private DateEdit dateEdit_Hasta;
		private PanelControl panelControl_Generar;
		private SimpleButton simpleButton_Generar;

		#region Constructor

		public CtrlCentroDeReportes()
		{
			InitializeComponent();
		}

		#endregion

		#region Properties

		public bool GlobalModifiedData { get; set; }

		#endregion

		#region Public Methods

		public void LoadForm(Usuario usuario, int medicoId)
		{
			_usuario = usuario;
			_medicoId = medicoId;

			_reportServices = new List<IReportService>
			                  	{
			                  		new DevExpressReportService(),
			                  		new DynamicReportService(usuario.Id)
			                  	};

			foreach (var reportService in _reportServices)
			{
				// Both services report to the same two handlers, so the save dialog and the
				// confirmation look the same whichever service runs.
				reportService.BeforeOutput += ReportServiceBeforeOutput;
				reportService.AfterOutput += ReportServiceAfterOutput;
			}

			// Patients are loaded before categories, so _pacientes exists before any report
			// selection can reach the search box.
			LoadPacientes();
			LoadCategorias();
		}

		#endregion

		#region Private Methods

		private void LoadCategorias()
		{
			// Merges the categories of all services and keeps one per Id, the first met. If both
			// services return Id 3, the DevExpressReportService entry is the one shown.
			var categorias = _reportServices.SelectMany(x => x.GetCategorias())
				.GroupBy(x => x.Id)
				.Select(x => x.First())
				.ToList();

			listBoxControl_Categorias.DisplayMember = "Category";
			listBoxControl_Categorias.ValueMember = "Id";
			listBoxControl_Categorias.DataSource = categorias;
		}

		private void LoadReportes(ReportCategoryModel categoria)
		{
			var reportes = new List<ReportModel>();

			foreach (var reportService in _reportServices)
			{
				foreach (var reporte in reportService.GetByCategoriaId(categoria.Id))
				{
					// Filled on every category change, so entries from earlier categories stay in
					// the map.
					_reportServiceByReportId[reporte.Id] = reportService;
					reportes.Add(reporte);
				}
			}

			listBoxControl_Reportes.DisplayMember = "Name";
			listBoxControl_Reportes.ValueMember = "Id";
			listBoxControl_Reportes.DataSource = reportes;
		}

		private void LoadPacientes()
		{
			var pacienteService = new PacienteService();
			var dataset = pacienteService.GetSearchList(_usuario.Id);

			// The doctor filter is set here and repeated in FilterPacientes, because that method
			// replaces RowFilter whole.
			_pacientes = new DataView(dataset.dt_paciente_search)
			             	{
			             		RowFilter = string.Format("MEDICOID = {0}", _medicoId),
			             		Sort = "NOMBREAPELLIDOS"
			             	};

			listBoxControl_Pacientes.DisplayMember = "NOMBREAPELLIDOS";
			listBoxControl_Pacientes.ValueMember = "PACIENTEID";
			listBoxControl_Pacientes.DataSource = _pacientes;
		}

		private void FilterPacientes(string searchText)
		{
			var pacienteService = new PacienteService();
			var filter = pacienteService.GetDataGridStringFilter(searchText);

			// Built from scratch each time so a new search does not stack on the previous one. For
			// example, doctor 5 with filter X gives "MEDICOID = 5 AND (X)", and an empty filter
			// gives just "MEDICOID = 5".
			var rowFilter = string.Format("MEDICOID = {0}", _medicoId);
			if (!string.IsNullOrEmpty(filter))
				rowFilter = string.Format("{0} AND ({1})", rowFilter, filter);

			_pacientes.RowFilter = rowFilter;
		}

		private void LoadFilter(ReportModel reporte)
		{
			// The service that listed the report supplies its filter defaults.
			var criteria = _reportServiceByReportId[reporte.Id].GetFilterSettings(reporte.Id);

			labelControl_Descripcion.Text = reporte.Description;

			panelControl_Pacientes.Visible = criteria.PatientsFilterVisible;
			checkEdit_TodosLosPacientes.Visible = criteria.AllPatientsVisible;
			checkEdit_TodosLosPacientes.Enabled = criteria.AllPatientsEnabled;
			// Setting Checked raises CheckedChanged, which enables or disables the search box and
			// patient list to match.
			checkEdit_TodosLosPacientes.Checked = criteria.AllPatientsChecked;
			// This assignment also re-filters the patient list through EditValueChanged.
			textEdit_Buscar.Text = criteria.SearchText;

			panelControl_Fechas.Visible = criteria.OtherFiltersVisible;
			dateEdit_Desde.DateTime = criteria.StartDate;
			dateEdit_Hasta.DateTime = criteria.EndDate;

			// The button starts disabled in InitializeComponent and is enabled once a report's
			// filter is shown.
			simpleButton_Generar.Enabled = true;
		}

		private void RunReport()
		{
			var reporte = listBoxControl_Reportes.SelectedItem as ReportModel;
			if (reporte == null)
				return;

			// Stays zero when the patient panel is hidden or "all patients" is checked.
			var pacienteId = 0;
			if (panelControl_Pacientes.Visible && !checkEdit_TodosLosPacientes.Checked)
			{
				var paciente = listBoxControl_Pacientes.SelectedItem as DataRowView;
				if (paciente == null)
				{
					MessageBox.Show("Por favor seleccione un paciente.", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
				pacienteId = Convert.ToInt32(paciente["PACIENTEID"]);
			}

			// Only the date parts are compared, so the same day on both ends passes. The dates are
			// sent in the request even when the date panel is hidden.
			if (panelControl_Fechas.Visible && dateEdit_Desde.DateTime.Date > dateEdit_Hasta.DateTime.Date)
			{
				MessageBox.Show("La fecha inicial no puede ser mayor que la fecha final.", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			var request = new RunReportRequest(reporte.Id, _usuario.Id, _medicoId)
			              	{
			              		PacienteId = pacienteId,
			              		StartDate = dateEdit_Desde.DateTime.Date,
			              		EndDate = dateEdit_Hasta.DateTime.Date
			              	};

			// The cursor is restored in finally even if the service throws.
			Cursor = Cursors.WaitCursor;
			try
			{
				_reportServiceByReportId[reporte.Id].RunReport(request);
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		#endregion

		#region Event Methods

		private void ListBoxControlCategoriasSelectedIndexChanged(object sender, EventArgs e)
		{
			var categoria = listBoxControl_Categorias.SelectedItem as ReportCategoryModel;
			if (categoria != null)
				LoadReportes(categoria);
		}

		private void ListBoxControlReportesSelectedIndexChanged(object sender, EventArgs e)
		{
			var reporte = listBoxControl_Reportes.SelectedItem as ReportModel;
			if (reporte != null)
				LoadFilter(reporte);
		}

		private void TextEditBuscarEditValueChanged(object sender, EventArgs e)
		{
			// EditValueChanged can fire before LoadForm has built the view.
			if (_pacientes != null)
				FilterPacientes(textEdit_Buscar.Text);
		}

		private void CheckEditTodosLosPacientesCheckedChanged(object sender, EventArgs e)
		{
			textEdit_Buscar.Enabled = !checkEdit_TodosLosPacientes.Checked;
			listBoxControl_Pacientes.Enabled = !checkEdit_TodosLosPacientes.Checked;
		}

		private void SimpleButtonGenerarClick(object sender, EventArgs e)
		{
			RunReport();
		}

		private void ListBoxControlReportesDoubleClick(object sender, EventArgs e)
		{
			RunReport();
		}

		private void ReportServiceBeforeOutput(object sender, BeforeOutputEventArgs e)
		{
			using (var saveFileDialog = new SaveFileDialog())
			{
				saveFileDialog.Title = "Guardar Reporte";
				saveFileDialog.Filter = "Archivos CSV (*.csv)|*.csv";
				saveFileDialog.FileName = e.FileName;
				saveFileDialog.InitialDirectory = e.InitialDirectory;

				// If the dialog is cancelled, this handler leaves OutputPath untouched.
				if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
					e.OutputPath = saveFileDialog.FileName;
			}
		}

		private void ReportServiceAfterOutput(object sender, AfterOutputEventArgs e)
		{
			MessageBox.Show("El reporte se guardó en el archivo:\n\n" + e.OutputFile, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		#endregion

		#region Component Designer

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The Fill-docked filter group is added before the two Left-docked groups, so they take
		/// their widths first and it fills the rest. Inside it, the Top-docked parts stack in
		/// reverse of their add order: description, patients, dates, then the button.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			groupControl_Categorias = new GroupControl();
			listBoxControl_Categorias = new ListBoxControl();
			groupControl_Reportes = new GroupControl();
			listBoxControl_Reportes = new ListBoxControl();
			groupControl_Filtro = new GroupControl();
			labelControl_Descripcion = new LabelControl();
			panelControl_Pacientes = new PanelControl();
			labelControl_Paciente = new LabelControl();
			textEdit_Buscar = new TextEdit();
			checkEdit_TodosLosPacientes = new CheckEdit();
			listBoxControl_Pacientes = new ListBoxControl();
			panelControl_Fechas = new PanelControl();
			labelControl_Desde = new LabelControl();
			dateEdit_Desde = new DateEdit();
			labelControl_Hasta = new LabelControl();
			dateEdit_Hasta = new DateEdit();
			panelControl_Generar = new PanelControl();
			simpleButton_Generar = new SimpleButton();
			((ISupportInitialize)groupControl_Categorias).BeginInit();
			groupControl_Categorias.SuspendLayout();
			((ISupportInitialize)listBoxControl_Categorias).BeginInit();
			((ISupportInitialize)groupControl_Reportes).BeginInit();
			groupControl_Reportes.SuspendLayout();
			((ISupportInitialize)listBoxControl_Reportes).BeginInit();
			((ISupportInitialize)groupControl_Filtro).BeginInit();
			groupControl_Filtro.SuspendLayout();
			((ISupportInitialize)panelControl_Pacientes).BeginInit();
			panelControl_Pacientes.SuspendLayout();
			((ISupportInitialize)textEdit_Buscar).BeginInit();
			((ISupportInitialize)checkEdit_TodosLosPacientes).BeginInit();
			((ISupportInitialize)listBoxControl_Pacientes).BeginInit();
			((ISupportInitialize)panelControl_Fechas).BeginInit();
			panelControl_Fechas.SuspendLayout();
			((ISupportInitialize)dateEdit_Desde).BeginInit();
			((ISupportInitialize)dateEdit_Hasta).BeginInit();
			((ISupportInitialize)panelControl_Generar).BeginInit();
			panelControl_Generar.SuspendLayout();
			SuspendLayout();
			// 
			// groupControl_Categorias
			// 
			groupControl_Categorias.Controls.Add(listBoxControl_Categorias);
			groupControl_Categorias.Dock = DockStyle.Left;
			groupControl_Categorias.Location = new Point(0, 0);
			groupControl_Categorias.Name = "groupControl_Categorias";
			groupControl_Categorias.Size = new Size(180, 588);
			groupControl_Categorias.TabIndex = 0;
			groupControl_Categorias.Text = "Categorías";
			// 
			// listBoxControl_Categorias
			// 
			listBoxControl_Categorias.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			listBoxControl_Categorias.Location = new Point(2, 22);
			listBoxControl_Categorias.Name = "listBoxControl_Categorias";
			listBoxControl_Categorias.Size = new Size(176, 564);
			listBoxControl_Categorias.TabIndex = 0;
			listBoxControl_Categorias.SelectedIndexChanged += ListBoxControlCategoriasSelectedIndexChanged;
			// 
			// groupControl_Reportes
			// 
			groupControl_Reportes.Controls.Add(listBoxControl_Reportes);
			groupControl_Reportes.Dock = DockStyle.Left;
			groupControl_Reportes.Location = new Point(180, 0);
			groupControl_Reportes.Name = "groupControl_Reportes";
			groupControl_Reportes.Size = new Size(250, 588);
			groupControl_Reportes.TabIndex = 1;
			groupControl_Reportes.Text = "Reportes";
			// 
			// listBoxControl_Reportes
			// 
			listBoxControl_Reportes.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			listBoxControl_Reportes.Location = new Point(2, 22);
			listBoxControl_Reportes.Name = "listBoxControl_Reportes";
			listBoxControl_Reportes.Size = new Size(246, 564);
			listBoxControl_Reportes.TabIndex = 0;
			listBoxControl_Reportes.SelectedIndexChanged += ListBoxControlReportesSelectedIndexChanged;
			listBoxControl_Reportes.DoubleClick += ListBoxControlReportesDoubleClick;
			// 
			// groupControl_Filtro
			// 
			groupControl_Filtro.Controls.Add(panelControl_Generar);
			groupControl_Filtro.Controls.Add(panelControl_Fechas);
			groupControl_Filtro.Controls.Add(panelControl_Pacientes);
			groupControl_Filtro.Controls.Add(labelControl_Descripcion);
			groupControl_Filtro.Dock = DockStyle.Fill;
			groupControl_Filtro.Location = new Point(430, 0);
			groupControl_Filtro.Name = "groupControl_Filtro";
			groupControl_Filtro.Size = new Size(743, 588);
			groupControl_Filtro.TabIndex = 2;
			groupControl_Filtro.Text = "Filtro";
			// 
			// labelControl_Descripcion
			// 
			labelControl_Descripcion.Dock = DockStyle.Top;
			labelControl_Descripcion.Location = new Point(12, 24);
			labelControl_Descripcion.Name = "labelControl_Descripcion";
			labelControl_Descripcion.Size = new Size(420, 20);
			labelControl_Descripcion.TabIndex = 0;
			labelControl_Descripcion.Text = "Seleccione una categoría y un reporte.";
			// 
			// panelControl_Pacientes
			// 
			panelControl_Pacientes.Controls.Add(labelControl_Paciente);
			panelControl_Pacientes.Controls.Add(textEdit_Buscar);
			panelControl_Pacientes.Controls.Add(checkEdit_TodosLosPacientes);
			panelControl_Pacientes.Controls.Add(listBoxControl_Pacientes);
			panelControl_Pacientes.Dock = DockStyle.Top;
			panelControl_Pacientes.Location = new Point(12, 50);
			panelControl_Pacientes.Name = "panelControl_Pacientes";
			panelControl_Pacientes.Size = new Size(420, 300);
			panelControl_Pacientes.TabIndex = 1;
			panelControl_Pacientes.Visible = false;
			// 
			// labelControl_Paciente
			// 
			labelControl_Paciente.Location = new Point(5, 8);
			labelControl_Paciente.Name = "labelControl_Paciente";
			labelControl_Paciente.Size = new Size(60, 20);
			labelControl_Paciente.TabIndex = 0;
			labelControl_Paciente.Text = "Paciente:";
			// 
			// textEdit_Buscar
			// 
			textEdit_Buscar.Location = new Point(70, 5);
			textEdit_Buscar.Name = "textEdit_Buscar";
			textEdit_Buscar.Size = new Size(200, 20);
			textEdit_Buscar.TabIndex = 1;
			textEdit_Buscar.EditValueChanged += TextEditBuscarEditValueChanged;
			// 
			// checkEdit_TodosLosPacientes
			// 
			checkEdit_TodosLosPacientes.Location = new Point(280, 5);
			checkEdit_TodosLosPacientes.Name = "checkEdit_TodosLosPacientes";
			checkEdit_TodosLosPacientes.Size = new Size(135, 20);
			checkEdit_TodosLosPacientes.TabIndex = 2;
			checkEdit_TodosLosPacientes.Text = "Todos los pacientes";
			checkEdit_TodosLosPacientes.CheckedChanged += CheckEditTodosLosPacientesCheckedChanged;
			// 
			// listBoxControl_Pacientes
			// 
			listBoxControl_Pacientes.Location = new Point(5, 32);
			listBoxControl_Pacientes.Name = "listBoxControl_Pacientes";
			listBoxControl_Pacientes.Size = new Size(410, 260);
			listBoxControl_Pacientes.TabIndex = 3;
			// 
			// panelControl_Fechas
			// 
			panelControl_Fechas.Controls.Add(labelControl_Desde);
			panelControl_Fechas.Controls.Add(dateEdit_Desde);
			panelControl_Fechas.Controls.Add(labelControl_Hasta);
			panelControl_Fechas.Controls.Add(dateEdit_Hasta);
			panelControl_Fechas.Dock = DockStyle.Top;
			panelControl_Fechas.Location = new Point(12, 356);
			panelControl_Fechas.Name = "panelControl_Fechas";
			panelControl_Fechas.Size = new Size(420, 36);
			panelControl_Fechas.TabIndex = 2;
			panelControl_Fechas.Visible = false;
			// 
			// labelControl_Desde
			// 
			labelControl_Desde.Location = new Point(5, 8);
			labelControl_Desde.Name = "labelControl_Desde";
			labelControl_Desde.Size = new Size(45, 20);
			labelControl_Desde.TabIndex = 0;
			labelControl_Desde.Text = "Desde:";
			// 
			// dateEdit_Desde
			// 
			dateEdit_Desde.Location = new Point(55, 5);
			dateEdit_Desde.Name = "dateEdit_Desde";
			dateEdit_Desde.Size = new Size(130, 20);
			dateEdit_Desde.TabIndex = 1;
			// 
			// labelControl_Hasta
			// 
			labelControl_Hasta.Location = new Point(205, 8);
			labelControl_Hasta.Name = "labelControl_Hasta";
			labelControl_Hasta.Size = new Size(45, 20);
			labelControl_Hasta.TabIndex = 2;
			labelControl_Hasta.Text = "Hasta:";
			// 
			// dateEdit_Hasta
			// 
			dateEdit_Hasta.Location = new Point(255, 5);
			dateEdit_Hasta.Name = "dateEdit_Hasta";
			dateEdit_Hasta.Size = new Size(130, 20);
			dateEdit_Hasta.TabIndex = 3;
			// 
			// panelControl_Generar
			// 
			panelControl_Generar.Controls.Add(simpleButton_Generar);
			panelControl_Generar.Dock = DockStyle.Top;
			panelControl_Generar.Location = new Point(12, 398);
			panelControl_Generar.Name = "panelControl_Generar";
			panelControl_Generar.Size = new Size(420, 44);
			panelControl_Generar.TabIndex = 3;
			// 
			// simpleButton_Generar
			// 
			simpleButton_Generar.Enabled = false;
			simpleButton_Generar.Location = new Point(265, 7);
			simpleButton_Generar.Name = "simpleButton_Generar";
			simpleButton_Generar.Size = new Size(150, 30);
			simpleButton_Generar.TabIndex = 3;
			simpleButton_Generar.Text = "Generar Reporte";
			simpleButton_Generar.Click += SimpleButtonGenerarClick;
			// 
			// CtrlCentroDeReportes
			// 
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(groupControl_Filtro);
			Controls.Add(groupControl_Reportes);
			Controls.Add(groupControl_Categorias);
			Name = "CtrlCentroDeReportes";
			Size = new Size(1173, 588);
			((ISupportInitialize)groupControl_Categorias).EndInit();
			groupControl_Categorias.ResumeLayout(false);
			((ISupportInitialize)listBoxControl_Categorias).EndInit();
			((ISupportInitialize)groupControl_Reportes).EndInit();
			groupControl_Reportes.ResumeLayout(false);
			((ISupportInitialize)listBoxControl_Reportes).EndInit();
			((ISupportInitialize)groupControl_Filtro).EndInit();
			groupControl_Filtro.ResumeLayout(false);
			((ISupportInitialize)panelControl_Pacientes).EndInit();
			panelControl_Pacientes.ResumeLayout(false);
			((ISupportInitialize)textEdit_Buscar).EndInit();
			((ISupportInitialize)checkEdit_TodosLosPacientes).EndInit();
			((ISupportInitialize)listBoxControl_Pacientes).EndInit();
			((ISupportInitialize)panelControl_Fechas).EndInit();
			panelControl_Fechas.ResumeLayout(false);
			((ISupportInitialize)dateEdit_Desde).EndInit();
			((ISupportInitialize)dateEdit_Hasta).EndInit();
			((ISupportInitialize)panelControl_Generar).EndInit();
			panelControl_Generar.ResumeLayout(false);
			ResumeLayout(false);
		}

		#endregion
	}
}
