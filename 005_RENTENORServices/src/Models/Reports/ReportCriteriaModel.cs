/*
 * Filter state for running a report: patient filter and all-patients flags, search text, and
 * whether the other filters, including the start and end date range, are shown and enabled.
 */
using System;
using RENTENOR.Services.Models.Reports.Dynamic;

namespace RENTENOR.Services.Models.Reports
{
    public class ReportCriteriaModel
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
