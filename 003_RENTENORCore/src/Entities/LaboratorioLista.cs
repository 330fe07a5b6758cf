/*
 * Pairs a LaboratorioCategoria with a Laboratorio; both are null until assigned.
 */
namespace RENTENOR.Core.Entities
{
    public class LaboratorioLista : BaseEntity
    {
        public LaboratorioCategoria  Categoria      { get; set; }
        public Laboratorio           Laboratorio    { get; set; }
    }
}
