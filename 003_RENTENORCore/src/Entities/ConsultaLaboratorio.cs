/*
 * Links a Laboratorio to a consultation by ConsultaId, with notes. The constructor starts it with
 * an empty Laboratorio.
 */
namespace RENTENOR.Core.Entities
{
    public class ConsultaLaboratorio : BaseEntity
    {
        public int              ConsultaId      { get; set; }
        public Laboratorio      Laboratorio     { get; set; }
        public string           Notas           { get; set; }

        public ConsultaLaboratorio()
        {
            Laboratorio = new Laboratorio();
        }
    }
}
