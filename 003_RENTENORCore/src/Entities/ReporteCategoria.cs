/*
 * Report category entity that carries only its category name.
 */
namespace RENTENOR.Core.Entities
{
    public class ReporteCategoria : BaseEntity
    {
        public string Categoria { get; set; }
    }
}
