/*
 * Contract for a report engine: categories, reports, filter settings, and running a report with
 * events before and after output. CanHandle lets a caller pick the engine for a ReportType.
 */
using System;
using System.Collections.Generic;
using RENTENOR.Services.Models.Reports;

namespace RENTENOR.Services.Reports
{
    public interface IReportService
    {
        event EventHandler<BeforeOutputEventArgs> BeforeOutput;

        event EventHandler<AfterOutputEventArgs> AfterOutput;

        IList<ReportCategoryModel> GetCategorias();

        IList<ReportModel> GetByCategoriaId(int categoriaId);

        ReportModel Get(int reportId);

        void RunReport(RunReportRequest runReportRequest);

        ReportCriteriaModel GetFilterSettings(int reportId);

        bool CanHandle(ReportType reportType);
    }
}
