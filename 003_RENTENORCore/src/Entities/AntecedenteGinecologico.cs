/*
 * Stores a gynecological history section as a plain property bag. The nullable numbers and dates
 * can hold no value at all instead of a misleading zero or DateTime.MinValue. ETS is a free list
 * of strings that the constructor starts empty, so callers can add to it without a null check.
 */
namespace RENTENOR.Core.Entities
{
    using System;
    using System.Collections.Generic;

    public class AntecedenteGinecologico
    {
        public AntecedenteGinecologico()
        {
            ETS = new List<string>();
        }
        
        public int?     Menarca { get; set; }  
        public int?     Menopausia { get; set; }
        public string   FormulaMenstrual { get; set; }
        public DateTime? FUM { get; set; }
        public DateTime? FUC { get; set; }
        public string   AlteracionDeFrecuencia { get; set; }
        public string   AlteracionDeDuracion { get; set; }
        public string   AlteracionDeCantidad { get; set; }
        public int?     EdadInicioVidaSexual { get; set; }
        public int?     NoDeParejas { get; set; }
        /// <summary>
        /// Unlike the nullable fields, Vaginitis cannot express an absent answer and defaults to
        /// false.
        /// </summary>
        public bool     Vaginitis { get; set; }
        public List<string> ETS { get; set; }
        public string   Anticoncepcion { get; set; }
        public DateTime? AnticoncepcionInicio { get; set; }
        public DateTime? AnticoncepcionSuspension { get; set; }
        public string   Observaciones { get; set; }

    }
}
