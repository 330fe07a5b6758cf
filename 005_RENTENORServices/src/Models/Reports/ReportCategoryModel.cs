/*
 * Report category pairing an integer Id with its display name.
 */
namespace RENTENOR.Services.Models.Reports
{
    public class ReportCategoryModel
    {
        public int Id { get; set; }
        public string Category { get; set; }
    }
}
