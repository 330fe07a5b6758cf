/*
 * Plain data models describing a report: its category, name, SQL text with parameter names, one
 * FormatType per result column, a ReportType, and ReportOptions controlling patient and date
 * filter visibility and state.
 */
using System;
using RENTENOR.Services.Models.Reports.Dynamic;

namespace RENTENOR.Services.Models.Reports.Dynamic
{
    public class ReportCategoryModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }

    public class ReportModel
    {
        public int Id { get; set; }
        public ReportCategoryModel Category { get; set; }

        public string Name { get; set; }
        public string Description { get; set; }
        
        public ReportOptions Options { get; set; }
        public string SqlStatement { get; set; }
        public string[] Parameters { get; set; }
        /// <summary>
        /// Holds one entry per column of the report's result table; the CSV export throws when the
        /// counts differ.
        /// </summary>
        public FormatType[] MappingFormat { get; set; }
        public ReportType Type { get; set; }
    }

    public class ReportOptions
    {
        public bool PatientsFilterEnabled { get; set; }
        public bool PatientsFilterVisible { get; set; }
        public bool AllPatientsVisible { get; set; }
        public bool AllPatientsEnabled { get; set; }
        public bool AllPatientsChecked { get; set; }
        public string SearchText { get; set; }

        public bool OtherFiltersVisible { get; set; }
        public bool OtherFiltersEnabled { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
    }
}
