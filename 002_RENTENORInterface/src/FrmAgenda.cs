/*
 * Agenda de citas. Un médico ve las suyas; una asistente, las de todos sus médicos (cuando se abre con
 * su propio id de usuario) o las del médico que eligió (con el id de usuario de él). Las citas se leen
 * y se guardan por AgendaService (TBL_APPOINTMENT, con el adaptador que las llenó); las que empezaron
 * hace más días que el corte de la agenda (ConfigCvCategoria.AgendaCutOffDateInDays, 30 si no está
 * configurado) no se cargan. Cada médico es un recurso de la agenda (TBL_RESOURCE) con su color
 * (ResourceService). Las citas se editan en FrmAppointmentDetail, con el paciente al que son, y cada
 * cambio (nueva cita, cambio, eliminación) se guarda al momento.
 */
namespace RENTENOR.Interface
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    using DevExpress.XtraEditors;
    using DevExpress.XtraScheduler;

    using Core.Entities;
    using RENTENOR.Data.Model;
    using Interface.PopUps;
    using Interface.Services;
    using RENTENOR.Services;

    /// <summary>
    /// Agenda form. Construction reads the user's role and the requested id, fills a map from
    /// usuario Id to MedicoId and the patient search list, then loads the colour choices and the
    /// appointments; any failure is shown in a message box rather than thrown. LoadCitas builds the
    /// resource table and an adapter-backed appointments table and binds both to the scheduler
    /// storage, whose mappings in InitializeComponent name the columns. The scheduler's own edit
    /// form is replaced by FrmAppointmentDetail and saved on OK; deletions are caught on the
    /// table's RowDeleted and saved later through BeginInvoke. The colour combo appears only for
    /// doctors, and the legend across the top is redrawn from ResourceService colours.
    /// </summary>
    public class FrmAgenda : XtraForm
    {
        /// <summary>
        /// Used when the setting is missing, is not an integer, or is zero or negative.
        /// </summary>
        private const int DiasDeCortePorOmision = 30;
        /// <summary>
        /// Name of the appointments table inside the adapter's DataSet; LoadCitas and Guardar look
        /// it up by this name, and Update writes it as the source table.
        /// </summary>
        private const string TablaCitas = "dt_tbl_appointment";

        private readonly Usuario _usuario;
        private Medico _medico;
        private Recepcionista _recepcionista;
        /// <summary>
        /// 0 means all of the assistant's doctors; any other value is one doctor's USUARIOID, which
        /// also becomes the resource of a new appointment.
        /// </summary>
        private int _resourceId;

        private DataSetAdapter _citas;
        private DataTable _recursos;
        private DataTable _pacientes;
        /// <summary>
        /// Keyed by usuario Id with MedicoId as the value, for every doctor MedicoService returns;
        /// the indexer overwrites, so a repeated Id keeps the last MedicoId instead of throwing as
        /// Add would.
        /// </summary>
        private readonly Dictionary<int, int> _medicoIdPorUsuario = new Dictionary<int, int>();
        /// <summary>
        /// Collapses several RowDeleted events into one queued save; Guardar clears it.
        /// </summary>
        private bool _guardadoPendiente;

        private IContainer components;
        internal SchedulerControl schedulerControl_Agenda;
        internal SchedulerStorage schedulerStorage_Agenda;
        private GroupControl gc_Acciones;
        private SimpleButton btn_Actualizar;
        private SimpleButton btn_Cerrar;
        private LabelControl lbl_Color;
        private ComboBox cbo_Color;
        private FlowLayoutPanel panel_Medicos;

        /// <param name="usuario">El usuario que abre la agenda (médico o asistente).</param>
        /// <param name="usuarioId">El id de usuario del médico cuya agenda se ve; el de la asistente para ver la de todos sus médicos.</param>
        /// <param name="opcion">Sin uso (MainForm pasa 0).</param>
        public FrmAgenda(Usuario usuario, int usuarioId, int opcion)
        {
            InitializeComponent();
            BrandUi();

            _usuario = usuario;

            // On failure the form is still constructed, so it may open with nothing bound.
            try
            {
                LoadForm(usuarioId);
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Un error se ha producido al cargar la agenda.\n\n{0}", ex.Message),
                                "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BrandUi()
        {
            Icon = BrandingService.Icon;
        }

        private void LoadForm(int usuarioId)
        {
            _medico = _usuario as Medico;
            _recepcionista = _usuario as Recepcionista;
            // La asistente con su propio id ve a todos sus médicos; con el de un médico, solo a él.
            _resourceId = _recepcionista != null && usuarioId == _recepcionista.Id ? 0 : usuarioId;

            foreach (var medico in new MedicoService().Get())
            {
                _medicoIdPorUsuario[medico.Id] = medico.MedicoId;
            }

            // The patient list is requested with the opening user's id, whichever doctor's agenda
            // is shown.
            _pacientes = new PacienteService().GetSearchList(_usuario.Id).dt_paciente_search;

            LoadColores();
            LoadCitas();
        }

        /// <summary>
        /// Días hacia atrás que la agenda muestra (lo configura el administrador).
        /// </summary>
        private static int DiasDeCorte()
        {
            var config = new CVConfigurationService().Get(ConfigCvCategoria.AgendaCutOffDateInDays);
            int dias;
            // For example, a value of "abc", "0" or "-5" gives 30 days, and "45" gives 45.
            if (config == null || !int.TryParse(config.Valor, out dias) || dias <= 0)
            {
                dias = DiasDeCortePorOmision;
            }
            return dias;
        }

        /// <summary>
        /// Carga (de nuevo) los médicos y las citas de la agenda.
        /// </summary>
        internal void LoadCitas()
        {
            var agendaService = new AgendaService();
            // The assistant is passed only when viewing all her doctors; for a single doctor, null
            // is passed together with that doctor's id.
            var recepcionista = _resourceId == 0 ? _recepcionista : null;

            _recursos = agendaService.LoadResources(recepcionista, _resourceId).dt_tbl_resource;
            // The cutoff is read again on each load, so a changed setting takes effect on
            // Actualizar.
            _citas = agendaService.LoadAppointmentsAdapter(_medico, recepcionista, _resourceId, DiasDeCorte());

            var tabla = _citas.DataSet.Tables[TablaCitas];
            // Each load subscribes to the new table's RowDeleted; nothing unsubscribes the table
            // it replaces.
            tabla.RowDeleted += CitaEliminada;

            schedulerStorage_Agenda.Resources.DataSource = _recursos;
            schedulerStorage_Agenda.Appointments.DataSource = tabla;

            LoadLeyenda();
        }

        /// <summary>
        /// Guarda en la base de datos las citas nuevas, cambiadas y eliminadas.
        /// </summary>
        internal void Guardar()
        {
            // Cleared first, so a deletion made while this save runs can queue another save.
            _guardadoPendiente = false;
            var tabla = _citas.DataSet.Tables[TablaCitas];
            // Checked before Update so the result does not depend on the row states Update leaves
            // behind.
            var hayNuevas = tabla.Rows.Cast<DataRow>().Any(r => r.RowState == DataRowState.Added);

            _citas.Adapter.Update(_citas.DataSet, TablaCitas);

            // El número de una cita nueva lo pone la base de datos (su trigger), no el adaptador:
            // se vuelven a leer las citas para que un cambio posterior encuentre su fila.
            if (hayNuevas)
            {
                LoadCitas();
            }
        }

        /// <summary>
        /// Used by the edit dialog and by the queued deletion, so a failed save appears as a
        /// message instead of an exception escaping the UI event.
        /// </summary>
        private void GuardarConAviso()
        {
            try
            {
                Guardar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Un error se ha producido al guardar la agenda.\n\n{0}", ex.Message),
                                "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Colores

        private static Color ColorDeUsuario(ResourceService resourceService, int usuarioId)
        {
            // ResourceService guarda el color como OLE (ConvertColorToInt); 0 = sin color.
            var color = resourceService.GetResourceColor(usuarioId);
            // For example, 0 gives Color.Empty, shown as SystemColors.Control in the legend; 255
            // gives red, because OLE colours store blue, green and red with red in the lowest
            // byte.
            return color == 0 ? Color.Empty : ColorTranslator.FromOle(color);
        }

        /// <summary>
        /// Un letrero por médico de la agenda, con su color.
        /// </summary>
        private void LoadLeyenda()
        {
            var resourceService = new ResourceService();

            panel_Medicos.Controls.Clear();
            foreach (DataRow recurso in _recursos.Rows)
            {
                // The colour is looked up by the resource's USUARIOID, the same id under which
                // CboColorSelectionChangeCommitted saves a doctor's colour.
                var color = ColorDeUsuario(resourceService, Convert.ToInt32(recurso["USUARIOID"]));
                panel_Medicos.Controls.Add(new Label
                                               {
                                                   AutoSize = true,
                                                   BackColor = color.IsEmpty ? SystemColors.Control : color,
                                                   BorderStyle = BorderStyle.FixedSingle,
                                                   Margin = new Padding(3),
                                                   Padding = new Padding(4, 2, 4, 2),
                                                   Text = Convert.ToString(recurso["RESOURCENAME"])
                                               });
            }
        }

        /// <summary>
        /// El médico elige el color de su agenda entre los que ofrece ResourceService.
        /// </summary>
        private void LoadColores()
        {
            var resourceService = new ResourceService();
            // Only doctors pick a colour; assistants see the legend alone.
            var visible = _medico != null;
            lbl_Color.Visible = visible;
            cbo_Color.Visible = visible;
            if (!visible)
            {
                return;
            }

            var actual = ColorDeUsuario(resourceService, _medico.Id);
            cbo_Color.Items.Clear();
            foreach (var color in resourceService.GetAvailableColors())
            {
                cbo_Color.Items.Add(color);
                // Compared by ARGB because Color equality also compares names, so a named colour
                // never equals the same value from FromOle; the IsEmpty check stops an empty
                // colour (ARGB 0) from matching transparent black. When nothing matches, no item
                // is selected.
                if (color.ToArgb() == actual.ToArgb() && !actual.IsEmpty)
                {
                    cbo_Color.SelectedItem = color;
                }
            }
        }

        private void CboColorDrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                // Items hold Color values, as LoadColores adds them.
                var color = (Color) cbo_Color.Items[e.Index];
                using (var brocha = new SolidBrush(color))
                {
                    // The swatch starts 2 px in and is 30 px wide, so it ends at X+32; the text
                    // starts at X+36, 4 px past it.
                    e.Graphics.FillRectangle(brocha, e.Bounds.X + 2, e.Bounds.Y + 2, 30, e.Bounds.Height - 4);
                }
                TextRenderer.DrawText(e.Graphics, color.Name, e.Font, new Point(e.Bounds.X + 36, e.Bounds.Y + 1), e.ForeColor);
            }
            e.DrawFocusRectangle();
        }

        private void CboColorSelectionChangeCommitted(object sender, EventArgs e)
        {
            // Also returns when nothing is selected.
            if (!(cbo_Color.SelectedItem is Color))
            {
                return;
            }

            var resourceService = new ResourceService();
            // Saved in the OLE form that ColorDeUsuario reads back.
            resourceService.SetResourceColor(_medico.Id, resourceService.ConvertColorToInt((Color) cbo_Color.SelectedItem));
            // Only the legend is redrawn; appointments are not reloaded.
            LoadLeyenda();
        }

        #endregion

        #region Eventos

        private void SchedulerControlAgendaEditAppointmentFormShowing(object sender, AppointmentFormEventArgs e)
        {
            // Setting Handled keeps the scheduler's built-in edit form from opening.
            e.Handled = true;

            var controller = new FrmAppointmentDetailFormController(schedulerControl_Agenda, e.Appointment);
            if (e.Appointment.ResourceId == null || e.Appointment.ResourceId is DBNull)
            {
                // Una cita nueva es del médico de la agenda, o del primero si hay varios.
                if (_recursos.Rows.Count > 0)
                {
                    // For an assistant viewing all doctors (_resourceId 0) this is the first
                    // resource row's USUARIOID; with no resources the appointment stays without
                    // one.
                    controller.EditedAppointmentCopy.ResourceId = _resourceId > 0 ? _resourceId : Convert.ToInt32(_recursos.Rows[0]["USUARIOID"]);
                }
            }

            using (var form = new FrmAppointmentDetail(controller, _recursos, _pacientes, _medicoIdPorUsuario))
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    // Guardar writes every pending row in the table, not only this appointment.
                    GuardarConAviso();
                }
            }
        }

        private void CitaEliminada(object sender, DataRowChangeEventArgs e)
        {
            // La eliminación se guarda cuando la agenda termina de quitar la cita.
            if (_guardadoPendiente || !IsHandleCreated)
            {
                return;
            }

            // BeginInvoke, which needs the handle checked above, delays the save until this event
            // and the scheduler's removal have finished.
            _guardadoPendiente = true;
            BeginInvoke((MethodInvoker) GuardarConAviso);
        }

        private void BtnActualizarClick(object sender, EventArgs e)
        {
            try
            {
                // Rebuilds both tables from the database and rebinds them, so the view matches
                // what is stored.
                LoadCitas();
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Un error se ha producido al cargar la agenda.\n\n{0}", ex.Message),
                                "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BtnCerrarClick(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Appointments.Mappings.ResourceId and Resources.Mappings.Id both use USUARIOID, which
        /// links each appointment to its doctor's resource; PACIENTEID is carried as a custom
        /// field.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.schedulerControl_Agenda = new SchedulerControl();
            this.schedulerStorage_Agenda = new SchedulerStorage(this.components);
            this.gc_Acciones = new GroupControl();
            this.btn_Actualizar = new SimpleButton();
            this.btn_Cerrar = new SimpleButton();
            this.lbl_Color = new LabelControl();
            this.cbo_Color = new ComboBox();
            this.panel_Medicos = new FlowLayoutPanel();
            ((ISupportInitialize) (this.schedulerStorage_Agenda)).BeginInit();
            this.gc_Acciones.SuspendLayout();
            this.SuspendLayout();
            // 
            // schedulerStorage_Agenda
            // 
            this.schedulerStorage_Agenda.Appointments.Mappings.Start = "STARTTIME";
            this.schedulerStorage_Agenda.Appointments.Mappings.End = "ENDTIME";
            this.schedulerStorage_Agenda.Appointments.Mappings.Subject = "SUBJECT";
            this.schedulerStorage_Agenda.Appointments.Mappings.Description = "DESCRIPTION";
            this.schedulerStorage_Agenda.Appointments.Mappings.Location = "LOCATION";
            this.schedulerStorage_Agenda.Appointments.Mappings.ResourceId = "USUARIOID";
            this.schedulerStorage_Agenda.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("PACIENTEID", "PACIENTEID"));
            this.schedulerStorage_Agenda.Resources.Mappings.Id = "USUARIOID";
            this.schedulerStorage_Agenda.Resources.Mappings.Caption = "RESOURCENAME";
            // 
            // schedulerControl_Agenda
            // 
            this.schedulerControl_Agenda.Dock = DockStyle.Fill;
            this.schedulerControl_Agenda.Name = "schedulerControl_Agenda";
            this.schedulerControl_Agenda.Storage = this.schedulerStorage_Agenda;
            this.schedulerControl_Agenda.TabIndex = 0;
            this.schedulerControl_Agenda.EditAppointmentFormShowing += new AppointmentFormEventHandler(this.SchedulerControlAgendaEditAppointmentFormShowing);
            // 
            // panel_Medicos
            // 
            this.panel_Medicos.AutoSize = true;
            this.panel_Medicos.Dock = DockStyle.Top;
            this.panel_Medicos.Name = "panel_Medicos";
            this.panel_Medicos.Padding = new Padding(3);
            // 
            // gc_Acciones
            // 
            this.gc_Acciones.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.gc_Acciones.Appearance.Options.UseFont = true;
            this.gc_Acciones.Controls.Add(this.btn_Actualizar);
            this.gc_Acciones.Controls.Add(this.btn_Cerrar);
            this.gc_Acciones.Controls.Add(this.lbl_Color);
            this.gc_Acciones.Controls.Add(this.cbo_Color);
            this.gc_Acciones.Dock = DockStyle.Right;
            this.gc_Acciones.Name = "gc_Acciones";
            this.gc_Acciones.Size = new Size(113, 500);
            this.gc_Acciones.TabIndex = 1;
            this.gc_Acciones.Text = "ACCIONES";
            // 
            // btn_Actualizar
            // 
            this.btn_Actualizar.Image = RENTENOR.Interface.Properties.Resources.Calendar;
            this.btn_Actualizar.Location = new Point(4, 24);
            this.btn_Actualizar.Name = "btn_Actualizar";
            this.btn_Actualizar.Size = new Size(105, 45);
            this.btn_Actualizar.TabIndex = 0;
            this.btn_Actualizar.Text = "Actualizar";
            this.btn_Actualizar.Click += new EventHandler(this.BtnActualizarClick);
            // 
            // btn_Cerrar
            // 
            this.btn_Cerrar.Image = RENTENOR.Interface.Properties.Resources.Cancel_24x24;
            this.btn_Cerrar.Location = new Point(4, 72);
            this.btn_Cerrar.Name = "btn_Cerrar";
            this.btn_Cerrar.Size = new Size(105, 45);
            this.btn_Cerrar.TabIndex = 1;
            this.btn_Cerrar.Text = "Cerrar";
            this.btn_Cerrar.Click += new EventHandler(this.BtnCerrarClick);
            // 
            // lbl_Color
            // 
            this.lbl_Color.Font = new Font("Tahoma", 8.25F);
            this.lbl_Color.Location = new Point(6, 130);
            this.lbl_Color.Name = "lbl_Color";
            this.lbl_Color.AutoSize = true;
            this.lbl_Color.Text = "Color de mi agenda:";
            // 
            // cbo_Color
            // 
            this.cbo_Color.DrawMode = DrawMode.OwnerDrawFixed;
            this.cbo_Color.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbo_Color.Font = new Font("Tahoma", 8.25F);
            this.cbo_Color.Location = new Point(4, 148);
            this.cbo_Color.Name = "cbo_Color";
            this.cbo_Color.Size = new Size(105, 21);
            this.cbo_Color.TabIndex = 2;
            this.cbo_Color.DrawItem += new DrawItemEventHandler(this.CboColorDrawItem);
            this.cbo_Color.SelectionChangeCommitted += new EventHandler(this.CboColorSelectionChangeCommitted);
            // 
            // FrmAgenda
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(900, 500);
            this.Controls.Add(this.schedulerControl_Agenda);
            this.Controls.Add(this.panel_Medicos);
            this.Controls.Add(this.gc_Acciones);
            this.LookAndFeel.SkinName = "Black";
            this.Name = "FrmAgenda";
            this.Text = "Agenda de Citas";
            this.WindowState = FormWindowState.Maximized;
            ((ISupportInitialize) (this.schedulerStorage_Agenda)).EndInit();
            this.gc_Acciones.ResumeLayout(false);
            this.gc_Acciones.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
