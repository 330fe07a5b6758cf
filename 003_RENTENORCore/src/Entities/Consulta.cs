/*
 * Represents one consultation: vital signs, clinical text, a TerapeuticaModel, and lists of linked
 * medications, lab studies, parameters, vaccines, diseases, photos and ledger entries. The
 * constructor creates every list and the TerapeuticaModel, so a new instance can be filled without
 * null checks. TerapeuticaResumen reads entries from Terapeutica and uses SplitRecetas to decide
 * how many of them to join.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using RENTENOR.Core.Models;

namespace RENTENOR.Core.Entities
{
    public class Consulta : BaseEntity
    {
        public int PacienteId { get; set; }
        public int MedicoId { get; set; }
        public DateTime FechaDeConsulta { get; set; }
        public string MotivoConsulta { get; set; }
        public decimal Peso { get; set; }
        public decimal PesoIdeal { get; set; }
        public decimal PesoRegular { get; set; }
        public decimal Talla { get; set; }
        public int PresionSistolica { get; set; }
        public int PresionDiastolica { get; set; }
        public int Pulso { get; set; }
        public decimal Temperatura { get; set; }
        public int FrecuenciaRespiratoria { get; set; }
        public int FrecuenciaCardiaca { get; set; }
        public string Somatometria { get; set; }
        public string Sintomas { get; set; }
        public string EstudiosDeLaboratorio { get; set; }
        public string Diagnostico { get; set; }
        public string AparatosYSistemas { get; set; }
        public string ExploracionFisica { get; set; }
        public string Tratamiento { get; set; }
        public decimal Oximetria { get; set; }
        public TerapeuticaModel Terapeutica { get; set; }
        public string Observaciones { get; set; }
        public string Notas { get; set; }
        public IList<ConsultaMedicamento> Medicamentos { get; set; }
        public IList<ConsultaLaboratorio> Laboratorios { get; set; }
        public IList<ConsultaParametro> Parametros { get; set; }
        public IList<ConsultaVacuna> Vacunas { get; set; }
        public IList<Enfermedad> Enfermedades { get; set; }
        public IList<Fotografia> Fotografias { get; set; }
        public IList<Ledger> Ledgers { get; set; }
        public int Cv3ConsultaId { get; set; }
        
        public string TerapeuticaResumen
        {
            get
            {
                // When SplitRecetas is false only index 0 is read, so the summary holds a single
                // entry.
                int max = 1;
                if (SplitRecetas)
                {
                    // When SplitRecetas is true, the count comes from Terapeutica.MaxValue. For
                    // example, 3 reads indices 0, 1 and 2, while 0 or less skips the loop and
                    // yields an empty string.
                    max = Terapeutica.MaxValue;
                }
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < max; i++)
                {
                    // AppendLine adds a newline after each entry, so even a single entry ends with
                    // a line break, and a null entry still adds an empty line.
                    sb.AppendLine(Terapeutica[i]);
                }
                    return sb.ToString();
            }
        }

        /// <summary>
        /// TerapeuticaResumen reads this on every get, so changing it changes the next summary.
        /// </summary>
        public bool SplitRecetas { get; set; }

        public string EstudiosLaboratorioResultados { get; set; }

        public Consulta()
        {
            Medicamentos = new List<ConsultaMedicamento>();
            Laboratorios = new List<ConsultaLaboratorio>();
            Parametros   = new List<ConsultaParametro>();
            Vacunas      = new List<ConsultaVacuna>();
            Ledgers      = new List<Ledger>();
            Fotografias  = new List<Fotografia>();
            Enfermedades = new List<Enfermedad>();
            Terapeutica  = new TerapeuticaModel();
        }
    }
}
