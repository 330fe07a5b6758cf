/*
 * Defines named fields for an import, with values running consecutively from 1 to 23 and no gaps.
 */
namespace RENTENOR.Manager.Classes.Import
{
    public enum ColumnsCsvEnum
    {
        /// <summary>
        /// The numbering starts at 1, not 0, so default(ColumnsCsvEnum) is an unnamed value.
        /// Casting any int from 1 to 23 gives a named member, and 0 or 24 gives an unnamed one.
        /// </summary>
        ExpedienteNo = 1,
        Nombre = 2,           
        SegundoNombre = 3,         
        ApellidoPaterno = 4,      
        ApellidoMaterno = 5,      
        Direccion = 6,            
        Colonia = 7,              
        Ciudad = 8,
        Estado = 9,               
        CodigoPostal = 10,          
        Telefono = 11,              
        FechaDeNacimiento= 12,   
        EstadoCivil = 13,           
        TipoDeSangre = 14,            
        Observaciones = 15,         
        Alergias = 16,              
        Antecedentes = 17,          
        Peso = 18,                 
        Sintomas = 19,              
        Diagnostico = 20,          
        Medicamentos = 21,           
        EstudiosDeLaboratorio = 22,  
        FechaDeConsulta = 23
    }
}
