/*
 * Records obstetric history as counts, flags and free text. Every count is nullable, so an absent
 * value stays null rather than reading as zero, while the bool flags default to false and cannot
 * show absence. No code here checks that counts agree, such as Gestaciones against Partos, Abortos
 * and Cesarias.
 */
namespace RENTENOR.Core.Entities
{
    using System;

    public class AntecedenteObstetrico
    {
        public DateTime? FPP { get; set; }  
        public int? Gestaciones { get; set; }
        public int? Abortos { get; set; }  
        public int? Partos { get; set; }  
        public int? Cesarias { get; set; }  
        public int? NacidosVivos { get; set; }  
        public int? NacidosMuertos { get; set; }  
        public int? Viven { get; set; }  
        public int? Muertos1raSemana { get; set; }  
        public int? MuertosDespues1raSemana { get; set; }  
        public bool Intergenesia { get; set; }
        public bool PartoPrematuro { get; set; }
        public bool Malformaciones { get; set; }
        public bool Isoinmunizacion { get; set; }
        
        public bool AtencionPrenatal { get; set; }
        public int? NoConsultasPrenatales { get; set; }   
        
        public string MedicacionGestacional { get; set; }
        public string ExamenesComplementarios { get; set; }

        public string Observaciones { get; set; }

    }
}
