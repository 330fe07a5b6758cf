// Stand-in for DevExpress.XtraScheduler.Appointment. A bound appointment reads and writes its row of the
// storage's data source through the mappings; a new one (or a copy being edited) keeps its values itself
// until it is added to the storage.
using System;
using System.Collections.Generic;
using DevExpress.XtraScheduler.Native;

namespace DevExpress.XtraScheduler
{
    public class Appointment
    {
        /// <summary>
        /// Las propiedades de una cita que tienen asignación a un campo (las de AppointmentMappingInfo).
        /// </summary>
        internal static readonly string[] Miembros =
        {
            "AllDay", "Description", "End", "Label", "Location", "RecurrenceInfo", "ReminderInfo", "ResourceId",
            "Start", "Status", "Subject", "Type"
        };

        private const string Personalizado = "@";

        private readonly AppointmentStorage _storage;
        private readonly Dictionary<string, object> _valores = new Dictionary<string, object>();
        private readonly CustomFieldCollection _customFields;

        internal Appointment(AppointmentStorage storage, object fila)
        {
            _storage = storage;
            Fila = fila;
            _customFields = new CustomFieldCollection(this);
        }

        /// <summary>
        /// La fila del origen de datos; null mientras la cita no esté en un origen.
        /// </summary>
        internal object Fila { get; private set; }

        internal AppointmentStorage Storage
        {
            get { return _storage; }
        }

        public DateTime Start
        {
            get { return AFecha(Leer("Start")); }
            set { Escribir("Start", value); }
        }

        public DateTime End
        {
            get { return AFecha(Leer("End")); }
            set { Escribir("End", value); }
        }

        public string Subject
        {
            get { return Convert.ToString(Leer("Subject")); }
            set { Escribir("Subject", value); }
        }

        public string Description
        {
            get { return Convert.ToString(Leer("Description")); }
            set { Escribir("Description", value); }
        }

        public object ResourceId
        {
            get { return Leer("ResourceId"); }
            set { Escribir("ResourceId", value); }
        }

        public CustomFieldCollection CustomFields
        {
            get { return _customFields; }
        }

        public void Delete()
        {
            _storage.Quitar(this);
        }

        internal object Leer(string miembro)
        {
            return LeerValor(miembro, _storage.Mappings.Campo(miembro));
        }

        internal void Escribir(string miembro, object valor)
        {
            EscribirValor(miembro, _storage.Mappings.Campo(miembro), valor);
        }

        internal object LeerPersonalizado(string nombre)
        {
            return LeerValor(Personalizado + nombre, _storage.CustomFieldMappings.Campo(nombre));
        }

        internal void EscribirPersonalizado(string nombre, object valor)
        {
            EscribirValor(Personalizado + nombre, _storage.CustomFieldMappings.Campo(nombre), valor);
        }

        /// <summary>
        /// Una cita suelta con los mismos valores, para editarla sin tocar el origen.
        /// </summary>
        internal Appointment Copia()
        {
            var copia = new Appointment(_storage, null);
            foreach (string miembro in Miembros)
                copia._valores[miembro] = Leer(miembro);
            foreach (AppointmentCustomFieldMapping mapeo in _storage.CustomFieldMappings)
                copia._valores[Personalizado + mapeo.Name] = LeerPersonalizado(mapeo.Name);
            return copia;
        }

        /// <summary>
        /// Pasa los valores de la cita suelta a la fila nueva del origen, y queda enlazada a ella.
        /// </summary>
        internal void Enlazar(object nueva)
        {
            foreach (KeyValuePair<string, object> valor in _valores)
            {
                string campo = valor.Key.StartsWith(Personalizado)
                    ? _storage.CustomFieldMappings.Campo(valor.Key.Substring(Personalizado.Length))
                    : _storage.Mappings.Campo(valor.Key);
                EnlaceDeDatos.Escribir(nueva, campo, valor.Value);
            }
            _valores.Clear();
            Fila = EnlaceDeDatos.Fila(nueva);
        }

        private object LeerValor(string clave, string campo)
        {
            if (Fila != null && campo != null)
                return EnlaceDeDatos.Leer(Fila, campo);

            object valor;
            _valores.TryGetValue(clave, out valor);
            return valor;
        }

        private void EscribirValor(string clave, string campo, object valor)
        {
            if (Fila != null && campo != null)
                EnlaceDeDatos.Escribir(Fila, campo, valor);
            else
                _valores[clave] = valor;
        }

        private static DateTime AFecha(object valor)
        {
            return valor == null || valor is DBNull ? DateTime.MinValue : Convert.ToDateTime(valor);
        }
    }

    public class CustomFieldCollection
    {
        private readonly Appointment _appointment;

        internal CustomFieldCollection(Appointment appointment)
        {
            _appointment = appointment;
        }

        public object this[string name]
        {
            get { return _appointment.LeerPersonalizado(name); }
            set { _appointment.EscribirPersonalizado(name, value); }
        }

        public object this[int index]
        {
            get { return _appointment.LeerPersonalizado(_appointment.Storage.CustomFieldMappings[index].Name); }
        }
    }
}
