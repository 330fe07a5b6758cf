/*
 * A medication with a name, presentation, recommended dose, trade name and an extra integer id,
 * Cv3MedicamentoId.
 */
namespace RENTENOR.Core.Entities
{
    public class Medicamento : BaseEntity
    {
        public string MedicamentoNombre { get; set; }
        public string Presentacion { get; set; }
        public string DosisRecomendada { get; set; }
        public string NombreComercial { get; set; }
        public int Cv3MedicamentoId { get; set; }
    }
}
