/*
 * Pairs a ReportType with a description; Id is the enum's integer value, and both are fixed at
 * construction.
 */
namespace RENTENOR.Services.Models.Reports
{
    public class ReportTypeModel
    {
        public ReportTypeModel(ReportType type, string description)
        {
            Description = description;
            Type = type;
        }

        public int Id => (int) Type;
        public ReportType Type { get; private set; }
        public string Description { get; private set; }
    }
}
