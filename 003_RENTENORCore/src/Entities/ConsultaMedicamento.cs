/*
 * Links a Medicamento to a consultation with a dose and notes. The constructor supplies an empty
 * Medicamento, so the property starts non-null.
 */
namespace RENTENOR.Core.Entities
{
    public class ConsultaMedicamento : BaseEntity
    {
        public int          ConsultaId          { get; set; }
        public Medicamento  Medicamento         { get; set; }
        public string       Dosis               { get; set; }
        public string       Observaciones       { get; set; }

        public ConsultaMedicamento()
        {
            Medicamento = new Medicamento();
        }
    }
}
