/*
 * Shows the signed-in user's appointments for the current day in a grid, refreshed in the
 * background. CtrlConsultasInit stores the user, hooks the photo column handler, starts a first
 * load and starts a 60-second timer that repeats the load. The background worker fetches a DataSet
 * through AgendaService. The completion handler stores it and passes it through bs_Appointments
 * into the scheduler storage ss_Agenda, which maps its columns to appointment fields. ToDataSet
 * then copies today's appointments into a new table for the grid. A double-click or the button
 * opens the focused patient's record as an MDI child.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using RENTENOR.Core.Entities;
using RENTENOR.Interface.Classes;
using RENTENOR.Interface.Pacientes;
using RENTENOR.Interface.Properties;
using RENTENOR.Services;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraScheduler;
using Timer = System.Windows.Forms.Timer;

#endregion

namespace RENTENOR.Interface.Controls.Dashboard
{
	public class CtrlConsultas : XtraUserControl
	{
		/// <summary>
		/// Passed as the last argument of LoadAppointmentsDataSet on every load.
		/// </summary>
		private const int DefaultCutOffDate = 30;
		private Medico _medico;
		private Usuario _usuario;

		private readonly AgendaService _agendaDataService;
		private readonly PacienteService _pacienteService;
		/// <summary>
		/// Holds the last successfully loaded data; stays null until the first load completes, and
		/// BindAppointments returns early while it is null.
		/// </summary>
		private DataSet _appointmentsDataSet;

		/// <summary>
		/// Set once the FOTO column has been added, so the repeated rebinding on each refresh does
		/// not add it a second time.
		/// </summary>
		private bool _fotoColumnLoaded;
		public Timer RefreshAppointmentsTimer;

		private IContainer components;
		private GridControl gridControlConsultas;
		private GridView gridViewConsultas;
		private BackgroundWorker backgroundWorkerAppointments;
		private LayoutControl layoutControl2;
		private LayoutControlGroup layoutControlGroup2;
		private LayoutControlItem layoutControlItem2;
		private SimpleButton btnOpenExpediente;
		private EmptySpaceItem emptySpaceItem1;
		private LabelControl labelControl1;
		private LayoutControlItem layoutControlItem4;
		private LayoutControlItem layoutControlItem1;
		private SchedulerStorage ss_Agenda;
		private BindingSource bs_Appointments;
		private SimpleButton btnRefresh;
		private LayoutControlItem layoutControlItem3;

		#region Constructor

		public CtrlConsultas()
		{
			InitializeComponent();

			_agendaDataService = new AgendaService();
			_pacienteService = new PacienteService();
			// 60000 ms gives one reload attempt per minute once SetRefreshTimer starts it.
			RefreshAppointmentsTimer = new Timer
			                           	{
			                           		Interval = 60000
			                           	};
		}

		#endregion

		#region Public Methods

		public void CtrlConsultasInit(Usuario usuario)
		{
			// _medico is null when usuario is not a Medico. The worker then throws on medico.Id,
			// and the completed handler leaves the grid as it was.
			_medico = usuario as Medico;
			_usuario = usuario;

			// Each call to this method subscribes this handler and the timer handler again, so a
			// second call makes every tick and every photo lookup run twice.
			gridViewConsultas.CustomUnboundColumnData += GridViewConsultasCustomUnboundColumnData;

			LoadAppointmentsAsync();
			SetRefreshTimer();
		}

		#endregion

		#region Private Methods

		private void LoadAppointmentsAsync()
		{
			// A request made while a load is still running, from the timer or the button, is
			// dropped rather than queued. The button stays disabled until RunWorkerCompleted
			// enables it again.
			if (!backgroundWorkerAppointments.IsBusy)
			{
				btnRefresh.Enabled = false;
				btnRefresh.Text = "Actualizando listado ...";
				backgroundWorkerAppointments.RunWorkerAsync(_medico);
			}
		}

		/// <summary>
		/// The column names used below must match the ones ToDataSet creates, plus the unbound FOTO
		/// column.
		/// </summary>
		private void BindAppointmentsGrid(DataSet dataset)
		{
			gridControlConsultas.DataSource = null;
			gridControlConsultas.DataMember = null;
			gridControlConsultas.DataSource = dataset;
			gridControlConsultas.DataMember = @"dt_tbl_appointment";

			AddUnboundColumnFoto();

			gridViewConsultas.Columns["FOTO"].Caption = @"Fotografía";
			gridViewConsultas.Columns["FOTO"].ColumnEdit = new RepositoryItemPictureEdit();
			gridViewConsultas.Columns["FOTO"].Width = 100;

			gridViewConsultas.Columns["SUBJECT"].Caption = @"Título";
			gridViewConsultas.Columns["SUBJECT"].Width = 70;

			gridViewConsultas.Columns["PACIENTE"].Caption = @"Paciente";
			gridViewConsultas.Columns["PACIENTE"].Width = 100;

			gridViewConsultas.Columns["STARTTIME"].Caption = @"Hora";
			gridViewConsultas.Columns["STARTTIME"].Width = 50;
			gridViewConsultas.Columns["STARTTIME"].DisplayFormat.FormatType = FormatType.DateTime;
			gridViewConsultas.Columns["STARTTIME"].DisplayFormat.FormatString = @"HH:mm";

			gridViewConsultas.Columns["USUARIOID"].Visible = false;
			gridViewConsultas.Columns["PACIENTEID"].Visible = false;
			gridViewConsultas.Columns["ENDTIME"].Visible = false;
			gridViewConsultas.Columns["DESCRIPTION"].Visible = false;

			// Rows are ordered by start time, and rows with the same time by patient name. The
			// 100-pixel row height matches the width of the photo column.
			gridViewConsultas.Columns["STARTTIME"].SortOrder = ColumnSortOrder.Ascending;
			gridViewConsultas.Columns["PACIENTE"].SortOrder = ColumnSortOrder.Ascending;
			gridViewConsultas.BestFitColumns();
			gridViewConsultas.RowHeight = 100;
		}

		private void AddUnboundColumnFoto()
		{
			if (!_fotoColumnLoaded)
			{
				var column = gridViewConsultas.Columns.AddField("FOTO");
				// Setting VisibleIndex to the column count places the photo after every other
				// visible column.
				column.VisibleIndex = gridViewConsultas.Columns.Count;
				column.UnboundType = UnboundColumnType.Object;
				column.OptionsColumn.AllowEdit = false;
				column.AppearanceCell.BackColor = Color.LemonChiffon;

				_fotoColumnLoaded = true;
			}
		}

		private void OpenExpediente()
		{
			int expedienteId = GetSelectedExpediente();

			// GetSelectedExpediente returns 0 when no data row is focused, so nothing opens.
			if (expedienteId <= 0)
				return;

			string paciente = _pacienteService.GetPacienteFullName(expedienteId);
			string formCaption = "Expediente: " + paciente;

			// Walks four parent levels up to reach the hosting form, and casts that form to
			// MainForm.
			var mainform = (MainForm) Parent.Parent.Parent.Parent.FindForm();

			if (!OpenNewForm(mainform, "FrmPacientes", formCaption))
				return;

			var examinar = new FrmPacientes(_usuario, expedienteId, false);

			// If the new form is already disposed after construction, it is not shown.
			if (examinar.IsDisposed) return;
			examinar.MdiParent = mainform;
			examinar.Show();
		}

		private int GetSelectedExpediente()
		{
			int expedienteId = 0;
			DataRow dataRow = gridViewConsultas.GetDataRow(gridViewConsultas.FocusedRowHandle);
			if (dataRow != null)
			{
				expedienteId = Convert.ToInt32(dataRow["PACIENTEID"]);
			}
			return expedienteId;
		}

		/// <summary>
		/// Returns true only when no matching child is open. Otherwise it brings the existing child
		/// to the front and returns false, so the caller does not create a duplicate.
		/// </summary>
		private bool OpenNewForm(XtraForm mdiParent, string mdiChildName, string formCaption)
		{
			var functions = new Functions();
			var openFormModel = functions.OpenNewForm(mdiParent, mdiChildName, formCaption);

			if (openFormModel.IsFormAlreadyOpen)
			{
				mdiParent.MdiChildren[openFormModel.IndexOfOpenedForm].Activate();
			}

			return !openFormModel.IsFormAlreadyOpen;
		}

		private void SetRefreshTimer()
		{
			RefreshAppointmentsTimer.Tick += AppointmentsTimerTick;
			RefreshAppointmentsTimer.Start();
		}

		/// <summary>
		/// Called on the UI thread after each successful load. It rebuilds the storage contents
		/// from the new dataset and then derives the grid table from them.
		/// </summary>
		private void BindAppointments()
		{
			if (_appointmentsDataSet == null)
				return;

			bs_Appointments.DataSource = _appointmentsDataSet;

			if (bs_Appointments.DataMember == null)
				return;

			const string TABLE = "dt_tbl_appointment";
			bs_Appointments.DataMember = TABLE;
			bs_Appointments.Position = 0;

			// Create the data source to store appointments.
			ss_Agenda.Appointments.DataSource = bs_Appointments;

			// ToDataSet reads this mapping back as CustomFields[0].
			var custom = new AppointmentCustomFieldMapping("PACIENTEID", "PACIENTEID");

			// Add mappings to custom fields.
			if (ss_Agenda.Appointments.CustomFieldMappings.Count == 0)
				ss_Agenda.Appointments.CustomFieldMappings.Add(custom);

			// Each mapping links a storage appointment property to a column name in the loaded
			// table.
			ss_Agenda.Appointments.Mappings.AllDay = "ALLDAY";
			ss_Agenda.Appointments.Mappings.Description = "DESCRIPTION";
			ss_Agenda.Appointments.Mappings.End = "ENDTIME";
			ss_Agenda.Appointments.Mappings.Label = "LABEL";
			ss_Agenda.Appointments.Mappings.ResourceId = "USUARIOID";
			ss_Agenda.Appointments.Mappings.Location = "LOCATION";
			ss_Agenda.Appointments.Mappings.RecurrenceInfo = "RECURRENCEINFO";
			ss_Agenda.Appointments.Mappings.ReminderInfo = "REMINDERINFO";
			ss_Agenda.Appointments.Mappings.Start = "STARTTIME";
			ss_Agenda.Appointments.Mappings.Status = "STATUS";
			ss_Agenda.Appointments.Mappings.Subject = "SUBJECT";
			ss_Agenda.Appointments.Mappings.Type = "EVENTTYPE";

			//Load the dataset into the grid
			BindAppointmentsGrid(ToDataSet());
		}

		#endregion

		#region Event Methods

		private void AppointmentsTimerTick(object sender, EventArgs e)
		{
			LoadAppointmentsAsync();
		}

		private void GridViewConsultasCustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
		{
			// Only value requests are handled, because the column is read-only. GetPicture is
			// called every time the grid asks for a cell value. A null picture leaves the cell
			// empty.
			if (e.IsGetData)
			{
				DataRow dataRow = gridViewConsultas.GetDataRow(e.RowHandle);

				if (dataRow != null)
				{
					// int.Parse throws on a non-integer value. ToDataSet only adds rows with a
					// positive parsed id.
					int expedienteId = int.Parse(dataRow["PACIENTEID"].ToString());
					Image foto = _pacienteService.GetPicture(expedienteId);
					
					if (foto != null)
					{
						e.Value = foto;
					}
				}
			}
		}

		/// <summary>
		/// Runs on a worker thread and waits 2 seconds before the service call. The returned
		/// DataSet is handed to RunWorkerCompleted through e.Result.
		/// </summary>
		private void BackgroundWorkerAppointmentsDoWork(object sender, DoWorkEventArgs e)
		{
			var medico = (Medico)e.Argument;

			Thread.Sleep(2000);

			DataSet data = _agendaDataService.LoadAppointmentsDataSet(medico, null, medico.Id, DefaultCutOffDate);

			e.Result = data;
		}

		private void BackgroundWorkerAppointmentsRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// On error the previous data and grid stay in place. The button is restored in either
			// case.
			if (e.Error == null)
			{
				var dataset = (DataSet)e.Result;
				_appointmentsDataSet = dataset;

				BindAppointments();
			}

			btnRefresh.Text = "Actualizar Listado";
			btnRefresh.Enabled = true;
		}

		private void BtnOpenExpedienteClick(object sender, EventArgs e)
		{
			OpenExpediente();
		}

		private void GridControlConsultasDoubleClick(object sender, EventArgs e)
		{
			OpenExpediente();
		}

		/// <summary>
		/// Builds a fresh table from the storage items.
		/// </summary>
		private DataSet ToDataSet()
		{
			var ds = new DataSet();
			// Create a new DataTable.
			const string TABLE_NAME = "dt_tbl_appointment";
			ds.Tables.Add(new DataTable(TABLE_NAME));

			// Declare DataColumn variables.
			var pacienteId = new DataColumn("PACIENTEID", typeof(int));
			var description = new DataColumn("DESCRIPTION", typeof(string));
			var endTime = new DataColumn("ENDTIME", typeof(DateTime));
			var startTime = new DataColumn("STARTTIME", typeof(DateTime));
			var subject = new DataColumn("SUBJECT", typeof(string));
			var usuarioid = new DataColumn("USUARIOID", typeof(int));
			var paciente = new DataColumn("PACIENTE", typeof(string));

			// Add columns to the DataTable.
			ds.Tables[TABLE_NAME].Columns.Add(pacienteId);
			ds.Tables[TABLE_NAME].Columns.Add(endTime);
			ds.Tables[TABLE_NAME].Columns.Add(description);
			ds.Tables[TABLE_NAME].Columns.Add(startTime);
			ds.Tables[TABLE_NAME].Columns.Add(subject);
			ds.Tables[TABLE_NAME].Columns.Add(usuarioid);
			ds.Tables[TABLE_NAME].Columns.Add(paciente);

			DateTime today = DateTime.Today;
			DateTime tomorrow = DateTime.Today.AddDays(1);

			foreach (Appointment appointment in ss_Agenda.Appointments.Items)
			{
				// Keeps only appointments that lie wholly inside today, from midnight to the next
				// midnight. For example, 09:00–09:30 today is kept, while 23:30 today to 00:30
				// tomorrow is skipped because its end is after tomorrow's midnight.
				if (appointment.Start < today || appointment.End > tomorrow)
					continue;

				DataRow item = ds.Tables[TABLE_NAME].NewRow();

				object fieldValue = appointment.CustomFields[0];

				int expedienteId;
				bool parseResult = int.TryParse(fieldValue.ToString(), out expedienteId);

				// Appointments whose PACIENTEID is missing, non-numeric or not positive get no
				// row.
				if (parseResult && expedienteId > 0)
				{
					Paciente expediente = _pacienteService.Get(Convert.ToInt32(expedienteId));

					item["PACIENTEID"] = expedienteId;
					item["PACIENTE"] = expediente.NombreApellido;
					item["DESCRIPTION"] = appointment.Description;
					item["ENDTIME"] = appointment.End;
					item["STARTTIME"] = appointment.Start;
					item["SUBJECT"] = appointment.Subject;
					item["USUARIOID"] = appointment.ResourceId;

					ds.Tables[TABLE_NAME].Rows.Add(item);
				}
			}

			// Marks the added rows as unchanged, so the grid receives a table with no pending
			// changes.
			ds.AcceptChanges();
			return ds;
		}

		private void BtnRefreshClick(object sender, EventArgs e)
		{
			LoadAppointmentsAsync();
		}

		#endregion

		#region Component Designer

		protected override void Dispose(bool disposing)
		{
			// The timer is not registered in components, so it is stopped, unhooked and disposed
			// here.
			if (disposing && RefreshAppointmentsTimer != null)
			{
				RefreshAppointmentsTimer.Stop();
				RefreshAppointmentsTimer.Tick -= AppointmentsTimerTick;
				RefreshAppointmentsTimer.Dispose();
			}
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new Container();
			var resources = new ComponentResourceManager(typeof(CtrlConsultas));
			layoutControl2 = new LayoutControl();
			btnRefresh = new SimpleButton();
			btnOpenExpediente = new SimpleButton();
			labelControl1 = new LabelControl();
			gridControlConsultas = new GridControl();
			gridViewConsultas = new GridView();
			layoutControlGroup2 = new LayoutControlGroup();
			layoutControlItem2 = new LayoutControlItem();
			layoutControlItem4 = new LayoutControlItem();
			layoutControlItem1 = new LayoutControlItem();
			layoutControlItem3 = new LayoutControlItem();
			emptySpaceItem1 = new EmptySpaceItem();
			backgroundWorkerAppointments = new BackgroundWorker();
			ss_Agenda = new SchedulerStorage(components);
			bs_Appointments = new BindingSource(components);
			((ISupportInitialize)layoutControl2).BeginInit();
			layoutControl2.SuspendLayout();
			((ISupportInitialize)gridControlConsultas).BeginInit();
			((ISupportInitialize)gridViewConsultas).BeginInit();
			((ISupportInitialize)layoutControlGroup2).BeginInit();
			((ISupportInitialize)layoutControlItem2).BeginInit();
			((ISupportInitialize)layoutControlItem4).BeginInit();
			((ISupportInitialize)layoutControlItem1).BeginInit();
			((ISupportInitialize)layoutControlItem3).BeginInit();
			((ISupportInitialize)emptySpaceItem1).BeginInit();
			((ISupportInitialize)ss_Agenda).BeginInit();
			((ISupportInitialize)bs_Appointments).BeginInit();
			SuspendLayout();
			// 
			// layoutControl2
			// 
			layoutControl2.Controls.Add(btnRefresh);
			layoutControl2.Controls.Add(btnOpenExpediente);
			layoutControl2.Controls.Add(labelControl1);
			layoutControl2.Controls.Add(gridControlConsultas);
			layoutControl2.Dock = DockStyle.Fill;
			layoutControl2.Location = new Point(0, 0);
			layoutControl2.Name = "layoutControl2";
			layoutControl2.Root = layoutControlGroup2;
			layoutControl2.Size = new Size(842, 430);
			layoutControl2.TabIndex = 1;
			layoutControl2.Text = "layoutControl2";
			// 
			// btnRefresh
			// 
			btnRefresh.Image = (Image)resources.GetObject("btnRefresh.Image");
			btnRefresh.Location = new Point(489, 398);
			btnRefresh.Name = "btnRefresh";
			btnRefresh.Size = new Size(172, 30);
			btnRefresh.StyleController = layoutControl2;
			btnRefresh.TabIndex = 6;
			btnRefresh.Text = "Actualizar Listado";
			btnRefresh.Click += BtnRefreshClick;
			// 
			// btnOpenExpediente
			// 
			btnOpenExpediente.Image = Resources.Open_16x16;
			btnOpenExpediente.Location = new Point(665, 398);
			btnOpenExpediente.Name = "btnOpenExpediente";
			btnOpenExpediente.Size = new Size(175, 30);
			btnOpenExpediente.StyleController = layoutControl2;
			btnOpenExpediente.TabIndex = 4;
			btnOpenExpediente.Text = "Abrir Expediente Seleccionado";
			btnOpenExpediente.Click += BtnOpenExpedienteClick;
			// 
			// labelControl1
			// 
			labelControl1.Location = new Point(5, 5);
			labelControl1.Name = "labelControl1";
			labelControl1.Size = new Size(381, 13);
			labelControl1.StyleController = layoutControl2;
			labelControl1.TabIndex = 5;
			labelControl1.Text = "A continuación encontrará un listado de sus citas programas para el día de hoy.";
			// 
			// gridControlConsultas
			// 
			gridControlConsultas.Location = new Point(2, 25);
			gridControlConsultas.MainView = gridViewConsultas;
			gridControlConsultas.Name = "gridControlConsultas";
			gridControlConsultas.Size = new Size(838, 369);
			gridControlConsultas.TabIndex = 0;
			gridControlConsultas.ViewCollection.AddRange(new BaseView[] { gridViewConsultas });
			gridControlConsultas.DoubleClick += GridControlConsultasDoubleClick;
			// 
			// gridViewConsultas
			// 
			gridViewConsultas.Appearance.OddRow.BackColor = Color.WhiteSmoke;
			gridViewConsultas.Appearance.OddRow.Options.UseBackColor = true;
			gridViewConsultas.GridControl = gridControlConsultas;
			gridViewConsultas.Name = "gridViewConsultas";
			gridViewConsultas.OptionsBehavior.Editable = false;
			gridViewConsultas.OptionsCustomization.AllowGroup = false;
			gridViewConsultas.OptionsFilter.AllowFilterEditor = false;
			gridViewConsultas.OptionsView.EnableAppearanceOddRow = true;
			gridViewConsultas.OptionsView.ShowGroupPanel = false;
			gridViewConsultas.PaintStyleName = "WindowsXP";
			// 
			// layoutControlGroup2
			// 
			layoutControlGroup2.CustomizationFormText = "Root";
			layoutControlGroup2.EnableIndentsWithoutBorders = DefaultBoolean.True;
			layoutControlGroup2.GroupBordersVisible = false;
			layoutControlGroup2.Items.AddRange(new BaseLayoutItem[]
			                                   	{
			                                   		layoutControlItem2,
			                                   		layoutControlItem4,
			                                   		layoutControlItem1,
			                                   		layoutControlItem3,
			                                   		emptySpaceItem1
			                                   	});
			layoutControlGroup2.Location = new Point(0, 0);
			layoutControlGroup2.Name = "Root";
			layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			layoutControlGroup2.Size = new Size(842, 430);
			layoutControlGroup2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			layoutControlGroup2.Text = "Root";
			layoutControlGroup2.TextVisible = false;
			// 
			// layoutControlItem2
			// 
			layoutControlItem2.Control = gridControlConsultas;
			layoutControlItem2.CustomizationFormText = "layoutControlItem2";
			layoutControlItem2.Location = new Point(0, 23);
			layoutControlItem2.MinSize = new Size(104, 24);
			layoutControlItem2.Name = "layoutControlItem2";
			layoutControlItem2.Size = new Size(842, 373);
			layoutControlItem2.SizeConstraintsType = SizeConstraintsType.Custom;
			layoutControlItem2.Text = "layoutControlItem2";
			layoutControlItem2.TextSize = new Size(0, 0);
			layoutControlItem2.TextToControlDistance = 0;
			layoutControlItem2.TextVisible = false;
			// 
			// layoutControlItem4
			// 
			layoutControlItem4.Control = labelControl1;
			layoutControlItem4.CustomizationFormText = "A continuación encontrara un listado de sus consultas programadas para el día de hoy.";
			layoutControlItem4.Location = new Point(0, 0);
			layoutControlItem4.Name = "layoutControlItem4";
			layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			layoutControlItem4.Size = new Size(842, 23);
			layoutControlItem4.Text = "A continuación encontrara un listado de sus consultas programadas para el día de hoy.";
			layoutControlItem4.TextSize = new Size(0, 0);
			layoutControlItem4.TextToControlDistance = 0;
			layoutControlItem4.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			layoutControlItem1.Control = btnOpenExpediente;
			layoutControlItem1.CustomizationFormText = "layoutControlItem1";
			layoutControlItem1.Location = new Point(663, 396);
			layoutControlItem1.MaxSize = new Size(179, 34);
			layoutControlItem1.MinSize = new Size(179, 34);
			layoutControlItem1.Name = "layoutControlItem1";
			layoutControlItem1.Size = new Size(179, 34);
			layoutControlItem1.SizeConstraintsType = SizeConstraintsType.Custom;
			layoutControlItem1.Text = "layoutControlItem1";
			layoutControlItem1.TextSize = new Size(0, 0);
			layoutControlItem1.TextToControlDistance = 0;
			layoutControlItem1.TextVisible = false;
			// 
			// layoutControlItem3
			// 
			layoutControlItem3.Control = btnRefresh;
			layoutControlItem3.CustomizationFormText = "layoutControlItem3";
			layoutControlItem3.Location = new Point(487, 396);
			layoutControlItem3.MaxSize = new Size(176, 34);
			layoutControlItem3.MinSize = new Size(176, 34);
			layoutControlItem3.Name = "layoutControlItem3";
			layoutControlItem3.Size = new Size(176, 34);
			layoutControlItem3.SizeConstraintsType = SizeConstraintsType.Custom;
			layoutControlItem3.Text = "layoutControlItem3";
			layoutControlItem3.TextSize = new Size(0, 0);
			layoutControlItem3.TextToControlDistance = 0;
			layoutControlItem3.TextVisible = false;
			// 
			// emptySpaceItem1
			// 
			emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
			emptySpaceItem1.Location = new Point(0, 396);
			emptySpaceItem1.Name = "emptySpaceItem1";
			emptySpaceItem1.Size = new Size(487, 34);
			emptySpaceItem1.Text = "emptySpaceItem1";
			emptySpaceItem1.TextSize = new Size(0, 0);
			// 
			// backgroundWorkerAppointments
			// 
			backgroundWorkerAppointments.DoWork += BackgroundWorkerAppointmentsDoWork;
			backgroundWorkerAppointments.RunWorkerCompleted += BackgroundWorkerAppointmentsRunWorkerCompleted;
			// 
			// CtrlConsultas
			// 
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(layoutControl2);
			LookAndFeel.SkinName = "Black";
			Name = "CtrlConsultas";
			Size = new Size(842, 430);
			((ISupportInitialize)layoutControl2).EndInit();
			layoutControl2.ResumeLayout(false);
			((ISupportInitialize)gridControlConsultas).EndInit();
			((ISupportInitialize)gridViewConsultas).EndInit();
			((ISupportInitialize)layoutControlGroup2).EndInit();
			((ISupportInitialize)layoutControlItem2).EndInit();
			((ISupportInitialize)layoutControlItem4).EndInit();
			((ISupportInitialize)layoutControlItem1).EndInit();
			((ISupportInitialize)layoutControlItem3).EndInit();
			((ISupportInitialize)emptySpaceItem1).EndInit();
			((ISupportInitialize)ss_Agenda).EndInit();
			((ISupportInitialize)bs_Appointments).EndInit();
			ResumeLayout(false);
		}

		#endregion
	}
}
