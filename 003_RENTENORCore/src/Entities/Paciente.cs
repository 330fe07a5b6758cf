/*
 * Patient record holding identity, contact, family and social details, plus a basic medical
 * history and a list of incapacities that the constructor creates up front. Only Genero raises
 * OnPropertyChange, through PropertyChange, and only when its stored value actually changes. Two
 * derived name properties build display names from the name fields, and two helper checks read the
 * record: one decides whether allergies are recorded, the other whether female-specific fields
 * should be shown.
 */
using System;
using System.Collections.Generic;
using RENTENOR.Core.Events;

namespace RENTENOR.Core.Entities
{
    public class Paciente : BaseEntity
    {
        /// <summary>
        /// Subscribers receive this instance as sender plus the property name and the old and new
        /// values; with no subscriber, nothing is raised.
        /// </summary>
        public event PropertyChangeHandler OnPropertyChange;
        private string _genero;
        private string _foto;
        public delegate void PropertyChangeHandler(object sender, PropertyChangeEventArgs data);
        
        /// <summary>
        /// The sender argument is ignored: the event always fires with this instance as sender.
        /// </summary>
        public void PropertyChange(object sender, PropertyChangeEventArgs data)
        {
            if (OnPropertyChange != null)
            {
                OnPropertyChange(this, data);
            }
        }

        public int MedicoId { get; set; } // Non-Foreign Key column
        public string ExpedienteNo { get; set; }
        public string Titulo { get; set; }
        public string Nombre { get; set; }
        public string SegundoNombre { get; set; }
        public string Apellido { get; set; }
        public string SegundoApellido { get; set; }
        /// <summary>
        /// Plain concatenation, so a null part becomes empty: Nombre "Ana" with no Apellido gives
        /// "Ana " with a trailing space.
        /// </summary>
        public string NombreApellido { get { return Nombre + " " + Apellido; } }
        public string Direccion { get; set; }
        public string Colonia { get; set; }
        public string Delegacion { get; set; }
        public string Ciudad { get; set; }
        public string Estado { get; set; }
        public string CodigoPostal { get; set; }
        public string TelefonoCasa { get; set; }
        public string TelefonoOficina { get; set; }
        public string TelefonoMovil { get; set; }
        public string TelefonoExtra { get; set; }
        public DateTime FechaDeNacimiento { get; set; }
        public string LugarDeNacimiento { get; set; }
        public string Edad { get; set; }

        public string Genero 
        { 
            // Reading replaces a null field with an empty string and stores it, so callers never
            // see null from this getter.
            get { return _genero ?? (_genero = string.Empty); } 
            set
            {
                if (_genero != value)
                {
                    // A field that was never set is reported to subscribers as an empty old value
                    // rather than null.
                    var oldValue = _genero ?? string.Empty;
                    _genero = value;
                    PropertyChange(this, new PropertyChangeEventArgs("Genero", oldValue, value));
                }
            }
        }

        public string Email { get; set; }
        public int Status { get; set; }
        public string Ocupacion { get; set; }
        public string Escolaridad { get; set; }
        public string NombrePadre { get; set; }
        public string NombreMadre { get; set; }
        public string NombrePareja { get; set; }
        public string Procedencia { get; set; }
        public string EstadoCivil { get; set; }
        public string InfoAdicional { get; set; }
        public string Notas { get; set; }
        /// <summary>
        /// Same lazy null-to-empty rule as Genero, but setting this property raises no event.
        /// </summary>
        public string Foto { get { return _foto ?? (_foto = string.Empty); } set { _foto = value; } }

        public string SeguroSocial { get; set; }
        public bool SuccessfulUpdate { get; set; }
        public string ErrorMessage { get; set; }
        public HistoriaBasica HistoriaBasica { get; set; }
        public List<Incapacidad> Incapacidades { get; set; }

        public int Cv3PacienteId { get; set; }

        public string PacienteFullName
        {
            get
            {
                // Each part is null-guarded and trimmed before joining, then the whole is trimmed
                // and double spaces are collapsed: "Ana", "" and "Ruiz" give "Ana  Ruiz" and then
                // "Ana Ruiz", and three empty parts give "".
                var str = string.Format("{0} {1} {2}", (Nombre ?? string.Empty).Trim(), (Apellido ?? string.Empty).Trim(), (SegundoApellido ?? string.Empty).Trim());
                str = str.Trim();
                str = str.Replace("  ", " ");
                return str;
            }
        }

        public string Vivienda { get; set; }
        public string ViviendaTipo { get; set; }
        
        public string CompanyName { get; set; }

        public Paciente()
        {
            // Created here so TieneAlergias and other readers find objects on a new patient; a
            // setter can still put null back, which TieneAlergias tolerates.
            HistoriaBasica = new HistoriaBasica();
            Incapacidades = new List<Incapacidad>();
        }

        public bool TieneAlergias()
        {
            if (HistoriaBasica == null) return false;
            var alergiasText = HistoriaBasica.Alergias;
            if (String.IsNullOrEmpty(alergiasText)) return false;
            // Each negation check matches the whole text ignoring case, so any extra words or
            // punctuation around it make the method report allergies.
            if (alergiasText.Equals("negadas", StringComparison.InvariantCultureIgnoreCase)) return false;
            if (alergiasText.Equals("ninguna", StringComparison.InvariantCultureIgnoreCase)) return false;
            if (alergiasText.Equals("no tiene", StringComparison.InvariantCultureIgnoreCase)) return false;
            return true;
        }

        public bool MostrarCampoFemenino()
        {
            if (string.IsNullOrEmpty(Genero)) return true;
            if (Genero.Length == 0) return true;
            // The comparison is case-sensitive: "F" shows the fields, "f" or any other value hides
            // them, and an empty gender shows them.
            return "F".Equals(Genero);
        }
    } 

}
