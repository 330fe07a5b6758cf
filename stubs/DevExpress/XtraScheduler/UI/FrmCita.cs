// Part of the stand-in for the DevExpress scheduler: the plain appointment form a SchedulerControl shows
// when its owner shows none. It edits the controller's copy (subject, start, end, description) and applies
// it on "Aceptar".
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraScheduler.Localization;

namespace DevExpress.XtraScheduler.UI
{
    /// <summary>
    /// Only subject, start, end and description are edited here; DevExpress's own appointment form
    /// also edits the location, label, status, resource and reminder.
    /// </summary>
    internal class FrmCita : Form
    {
        private readonly AppointmentFormController _controller;
        private readonly TextBox _asunto = new TextBox { Dock = DockStyle.Fill };
        private readonly DateTimePicker _inicio = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy HH:mm" };
        private readonly DateTimePicker _fin = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy HH:mm" };
        private readonly TextBox _descripcion = new TextBox { Dock = DockStyle.Fill, Multiline = true, Height = 80 };

        public FrmCita(AppointmentFormController controller)
        {
            _controller = controller;
            Appointment cita = controller.EditedAppointmentCopy;

            Text = TextosDeAgenda.Cita;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(420, 230);

            var campos = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8) };
            campos.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90));
            campos.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            Agregar(campos, TextosDeAgenda.Asunto, _asunto);
            Agregar(campos, TextosDeAgenda.Inicio, _inicio);
            Agregar(campos, TextosDeAgenda.Fin, _fin);
            Agregar(campos, TextosDeAgenda.Descripcion, _descripcion);

            var aceptar = new Button { Text = TextosDeAgenda.Aceptar, DialogResult = DialogResult.OK };
            var cancelar = new Button { Text = TextosDeAgenda.Cancelar, DialogResult = DialogResult.Cancel };
            var botones = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            botones.Controls.Add(cancelar);
            botones.Controls.Add(aceptar);
            AcceptButton = aceptar;
            CancelButton = cancelar;
            aceptar.Click += AceptarClick;

            Controls.Add(campos);
            Controls.Add(botones);

            _asunto.Text = cita.Subject;
            _inicio.Value = Fecha(cita.Start);
            _fin.Value = Fecha(cita.End);
            _descripcion.Text = cita.Description;
        }

        private static void Agregar(TableLayoutPanel campos, string titulo, Control control)
        {
            campos.Controls.Add(new Label { Text = titulo, AutoSize = true, Anchor = AnchorStyles.Left });
            campos.Controls.Add(control);
        }

        private static DateTime Fecha(DateTime fecha)
        {
            return fecha < DateTimePicker.MinimumDateTime ? DateTime.Today : fecha;
        }

        private void AceptarClick(object sender, EventArgs e)
        {
            Appointment cita = _controller.EditedAppointmentCopy;
            cita.Subject = _asunto.Text;
            cita.Start = _inicio.Value;
            cita.End = _fin.Value;
            cita.Description = _descripcion.Text;
            _controller.ApplyChanges();
        }
    }
}
