/*
 * Links a Vacuna to a consultation with notes. The constructor starts Vacuna as a new, empty
 * instance.
 */
namespace RENTENOR.Core.Entities
{
    public class ConsultaVacuna : BaseEntity
    {
        public int          ConsultaId           { get; set; }
        public Vacuna       Vacuna               { get; set; }
        public string       Notas                { get; set; }

        public ConsultaVacuna()
        {
            Vacuna = new Vacuna();
        }
    }
}
