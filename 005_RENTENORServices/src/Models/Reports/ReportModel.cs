/*
 * Report list entry with category, name, description and a flag marking system reports.
 */
namespace RENTENOR.Services.Models.Reports
{
    public class ReportModel
    {
        public int Id { get; set; }
        public ReportCategoryModel Category { get; set; }

        public string Name { get; set; }
        public string Description { get; set; }
        public bool IsSystemReport { get; set; }
    }
}
