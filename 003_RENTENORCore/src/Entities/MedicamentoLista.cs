/*
 * Groups a Medicamento with its catalog and category. The constructor creates all three, so each
 * starts non-null with default values.
 */
namespace RENTENOR.Core.Entities
{
    public class MedicamentoLista : BaseEntity
    {
        public MedicamentoCatalogo Catalogo { get; set; }
        public MedicamentoCategoria Categoria { get; set; }
        public Medicamento Medicamento { get; set; }

        public MedicamentoLista()
        {
            Medicamento = new Medicamento();
            Categoria = new MedicamentoCategoria();
            Catalogo = new MedicamentoCatalogo();
        }
    }
}
