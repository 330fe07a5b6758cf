/*
 * Pairs one VacunaCategoria with one Vacuna; both references start null.
 */
namespace RENTENOR.Core.Entities
{
    public class VacunaLista : BaseEntity
    {
        public VacunaCategoria Categoria { get; set; }
        public Vacuna Vacuna { get; set; }
    }
}
