// Stand-in for DevExpress.XtraScheduler.SchedulerControl. No calendar is drawn: it lists the appointments
// of its storage (start, end, subject, description, resource) and lets them be added ("Nueva cita"),
// edited (double click or "Abrir") and deleted ("Eliminar"). Editing goes through an
// AppointmentFormController: EditAppointmentFormShowing lets the owner show its own form; if it does not,
// a plain appointment form is shown. The changes are written to the storage's data source.
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraScheduler.Localization;
using DevExpress.XtraScheduler.UI;

namespace DevExpress.XtraScheduler
{
    public class SchedulerControl : Control
    {
        private readonly ListView _citas = new ListView
        {
            Dock = DockStyle.Fill,
            View = View.Details,
            FullRowSelect = true,
            MultiSelect = false,
            HideSelection = false
        };

        private SchedulerStorage _storage;
        private bool _refrescoPendiente;

        public SchedulerControl()
        {
            var barra = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
            barra.Items.Add(TextosDeAgenda.NuevaCita, null, (s, e) => NuevaCita());
            barra.Items.Add(TextosDeAgenda.Abrir, null, (s, e) => EditarSeleccionada());
            barra.Items.Add(TextosDeAgenda.Eliminar, null, (s, e) => EliminarSeleccionada());

            _citas.Columns.Add(TextosDeAgenda.Inicio, 130);
            _citas.Columns.Add(TextosDeAgenda.Fin, 130);
            _citas.Columns.Add(TextosDeAgenda.Asunto, 200);
            _citas.Columns.Add(TextosDeAgenda.Descripcion, 250);
            _citas.Columns.Add(TextosDeAgenda.Recurso, 150);
            _citas.DoubleClick += (s, e) => EditarSeleccionada();

            Controls.Add(_citas);
            Controls.Add(barra);
        }

        public event AppointmentFormEventHandler EditAppointmentFormShowing;

        public SchedulerStorage Storage
        {
            get { return _storage; }
            set
            {
                if (_storage != null)
                    _storage.Appointments.Cambio -= CitasCambiadas;
                _storage = value;
                if (_storage != null)
                    _storage.Appointments.Cambio += CitasCambiadas;
                Refrescar();
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Refrescar();
        }

        /// <summary>
        /// Los cambios llegan en ráfagas (origen, asignaciones, filas): se muestra la lista una vez, después.
        /// </summary>
        private void CitasCambiadas(object sender, EventArgs e)
        {
            if (!IsHandleCreated || _refrescoPendiente)
                return;
            _refrescoPendiente = true;
            BeginInvoke((MethodInvoker) delegate
            {
                _refrescoPendiente = false;
                Refrescar();
            });
        }

        private void Refrescar()
        {
            _citas.BeginUpdate();
            _citas.Items.Clear();
            if (_storage != null)
            {
                ResourceCollection recursos = _storage.Resources.Items;
                foreach (Appointment cita in _storage.Appointments.Items.OrderBy(c => c.Start))
                {
                    Resource recurso = recursos.FirstOrDefault(r => Equals(r.Id, cita.ResourceId));
                    _citas.Items.Add(new ListViewItem(new[]
                    {
                        cita.Start.ToString("g"), cita.End.ToString("g"), cita.Subject, cita.Description,
                        recurso == null ? string.Empty : recurso.Caption
                    }) { Tag = cita });
                }
            }
            _citas.EndUpdate();
        }

        private Appointment Seleccionada
        {
            get { return _citas.SelectedItems.Count == 0 ? null : (Appointment) _citas.SelectedItems[0].Tag; }
        }

        private void NuevaCita()
        {
            if (_storage == null)
                return;

            Appointment cita = _storage.Appointments.Crear();
            // A new appointment starts at the next whole hour of today and lasts 30 minutes, e.g.
            // at 14:20 it runs from 15:00 to 15:30, and any time after 23:00 gives midnight of the
            // next day; DevExpress instead takes the time interval selected in its view.
            cita.Start = DateTime.Today.AddHours(DateTime.Now.Hour + 1);
            cita.End = cita.Start.AddMinutes(30);
            Editar(cita);
        }

        private void EditarSeleccionada()
        {
            if (Seleccionada != null)
                Editar(Seleccionada);
        }

        private void EliminarSeleccionada()
        {
            if (Seleccionada != null && MessageBox.Show(TextosDeAgenda.ConfirmarEliminar, TextosDeAgenda.Cita, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                Seleccionada.Delete();
            Refrescar();
        }

        private void Editar(Appointment cita)
        {
            var e = new AppointmentFormEventArgs(cita);
            if (EditAppointmentFormShowing != null)
                EditAppointmentFormShowing(this, e);

            if (!e.Handled)
            {
                using (var forma = new FrmCita(new AppointmentFormController(this, cita)))
                {
                    forma.ShowDialog(this);
                }
            }
            Refrescar();
        }
    }

    public delegate void AppointmentFormEventHandler(object sender, AppointmentFormEventArgs e);

    public class AppointmentFormEventArgs : EventArgs
    {
        public AppointmentFormEventArgs(Appointment appointment)
        {
            Appointment = appointment;
        }

        public Appointment Appointment { get; private set; }
        public bool Handled { get; set; }
    }
}
