/*
 * Report entity with a category, a name, a description and a flag for system reports.
 */
using RENTENOR.Core;
using RENTENOR.Core.Enums;

namespace RENTENOR.Core.Entities
{
    public class Reporte : BaseEntity
    {
        public ReporteCategoria Categoria { get; set; }
        public string Nombre { get; set; }
        public string Descripcion { get; set; }
        public bool ReporteDeSistema { get; set; }
    }
}
