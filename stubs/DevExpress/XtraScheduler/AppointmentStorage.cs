// Stand-in for DevExpress.XtraScheduler.AppointmentStorage: the appointments of a scheduler storage. Bound
// to a data source, it has one appointment per row, read and written through its mappings and custom field
// mappings; adding an appointment adds a row, deleting one deletes its row. Without a data source it keeps
// the appointments itself.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraScheduler.Native;

namespace DevExpress.XtraScheduler
{
    public class AppointmentStorage
    {
        private readonly AppointmentMappingInfo _mappings = new AppointmentMappingInfo();
        private readonly AppointmentCustomFieldMappingCollection _customFieldMappings = new AppointmentCustomFieldMappingCollection();
        private readonly List<Appointment> _sueltas = new List<Appointment>();
        private Dictionary<object, Appointment> _enlazadas = new Dictionary<object, Appointment>();
        private object _dataSource;
        private IBindingList _listaAvisada;

        /// <summary>
        /// Avisa que las citas o sus datos cambiaron.
        /// </summary>
        internal event EventHandler Cambio;

        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                if (_listaAvisada != null)
                    _listaAvisada.ListChanged -= ListaCambiada;
                _dataSource = value;
                _enlazadas = new Dictionary<object, Appointment>();
                // This stub has no DataMember, so the list is always read with none; DevExpress
                // takes the storage's DataMember to pick the list inside the source.
                _listaAvisada = EnlaceDeDatos.Lista(value, null) as IBindingList;
                if (_listaAvisada != null)
                    _listaAvisada.ListChanged += ListaCambiada;
                Avisar();
            }
        }

        public AppointmentMappingInfo Mappings
        {
            get { return _mappings; }
        }

        public AppointmentCustomFieldMappingCollection CustomFieldMappings
        {
            get { return _customFieldMappings; }
        }

        public AppointmentCollection Items
        {
            get
            {
                if (_dataSource == null)
                    return new AppointmentCollection(_sueltas.ToList());

                var citas = new List<Appointment>();
                var enlazadas = new Dictionary<object, Appointment>();
                // Every row becomes an appointment here, whatever the mappings hold; DevExpress
                // loads no appointments from a source unless Start and End are mapped.
                foreach (object elemento in EnlaceDeDatos.Lista(_dataSource, null))
                {
                    object fila = EnlaceDeDatos.Fila(elemento);
                    Appointment cita;
                    if (!_enlazadas.TryGetValue(fila, out cita))
                        cita = new Appointment(this, fila);
                    enlazadas[fila] = cita;
                    citas.Add(cita);
                }
                _enlazadas = enlazadas;
                return new AppointmentCollection(citas);
            }
        }

        public void Add(Appointment appointment)
        {
            if (_dataSource == null)
            {
                _sueltas.Add(appointment);
                Avisar();
                return;
            }

            var lista = (IList) EnlaceDeDatos.Lista(_dataSource, null);
            var enlazable = lista as IBindingList;
            object nueva = enlazable != null ? enlazable.AddNew() : Activator.CreateInstance(ListBindingHelper.GetListItemType(lista));
            appointment.Enlazar(nueva);
            if (enlazable == null)
                lista.Add(nueva);
            var editable = nueva as IEditableObject;
            if (editable != null)
                editable.EndEdit();
            Avisar();
        }

        /// <summary>
        /// Una cita nueva, todavía fuera del almacén.
        /// </summary>
        internal Appointment Crear()
        {
            return new Appointment(this, null);
        }

        internal bool Contiene(Appointment cita)
        {
            return cita.Fila != null || _sueltas.Contains(cita);
        }

        internal void Quitar(Appointment cita)
        {
            var row = cita.Fila as System.Data.DataRow;
            if (row != null)
                row.Delete();
            else if (cita.Fila != null)
                ((IList) EnlaceDeDatos.Lista(_dataSource, null)).Remove(cita.Fila);
            else
                _sueltas.Remove(cita);
            Avisar();
        }

        internal void Avisar()
        {
            if (Cambio != null)
                Cambio(this, EventArgs.Empty);
        }

        private void ListaCambiada(object sender, ListChangedEventArgs e)
        {
            Avisar();
        }
    }

    public class AppointmentCollection : ReadOnlyCollection<Appointment>
    {
        internal AppointmentCollection(IList<Appointment> appointments)
            : base(appointments)
        {
        }
    }
}
