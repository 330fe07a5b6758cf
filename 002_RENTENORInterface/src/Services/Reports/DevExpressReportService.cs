/*
 * Implements IReportService for the DevExpress reports. Category and report lists come from
 * ReporteCategoriaService and DevExpressReportProvider and are mapped to UI models.
 * GetFilterSettings tells the filter screen which controls to show and which default date range to
 * use for each report id, and RunReport builds and previews the report. Report ids 1 to 5 are put
 * together here from typed datasets merged into one source, while ids 6 to 17 go to the provider's
 * Create through a ReportRequest. Both services are created once per instance and reused on every
 * call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RENTENOR.Core.Entities;
using RENTENOR.Data.DataSets;
using RENTENOR.Interface.Reports;
using RENTENOR.Interface.Services.Reports.DevExpress;
using RENTENOR.Interface.Services.Reports.DevExpress.ReportProviders;
using RENTENOR.Services;
using RENTENOR.Services.Models.Reports;
using RENTENOR.Services.Reports;

namespace RENTENOR.Interface.Services.Reports
{
    public class DevExpressReportService : IReportService
    {
        private readonly ReporteCategoriaService _reporteCategoriaService;
        private readonly DevExpressReportProvider _devExpressReportProvider;

        #region Events

        public event EventHandler<BeforeOutputEventArgs> BeforeOutput;
        public event EventHandler<AfterOutputEventArgs> AfterOutput;

        #endregion

        public DevExpressReportService()
        {
            _reporteCategoriaService = new ReporteCategoriaService();
            _devExpressReportProvider = new DevExpressReportProvider();
        }

        IList<ReportCategoryModel> IReportService.GetCategorias()
        {
            return _reporteCategoriaService.Get().Select(x => new ReportCategoryModel
            {
                Id = x.Id,
                Category = x.Categoria
            }).ToList();
        }

        IList<ReportModel> IReportService.GetByCategoriaId(int categoriaId)
        {
            // Each Reporte from the provider is flattened into a ReportModel through
            // ConvertReportToReportModel.
            return _devExpressReportProvider.GetByCategoriaId(categoriaId).Select(ConvertReportToReportModel).ToList();
        }

        ReportModel IReportService.Get(int reportId)
        {
            var report = _devExpressReportProvider.Get(reportId);
            return ConvertReportToReportModel(report);
        }

        void IReportService.RunReport(RunReportRequest request)
        {
            var pacienteId = request.PacienteId;
            var usuarioId = request.UsuarioId;
            var reportId = request.ReportId;
            var medicoId = request.MedicoId;

            var consultaBasicaService = new ConsultaBasicaService();
            // The first and last consultation ids default to 0 when the patient has none; case 2
            // uses the last and case 3 the first.
            var consultaLast = consultaBasicaService.GetLast(pacienteId);
            var consultaFirst = consultaBasicaService.GetFirst(pacienteId);

            var ultimaConsultaId = consultaLast == null ? 0 : consultaLast.Id;
            var primeraConsultaId = consultaFirst == null ? 0 : consultaFirst.Id;

            // The patient dataset is loaded for every report id, even those that never use it, and
            // cases 1 and 2 bind or merge into this same object.
            var reportePaciente = _devExpressReportProvider.ReportePacientes(pacienteId, usuarioId);

            switch (reportId)
            {
                case 1:
                    var reporte = new PacienteLista(1);
                    reporte.DataSource = reportePaciente;
                    reporte.ShowPreviewDialog();
                    break;

                case 2:
                    // The fixed range from 1990 to 2030 gives the statement a wide window. Because
                    // day and month are both 01, the text converts to the same date whether the
                    // culture reads day first or month first.
                    const string fechaDesde = "01/01/1990";
                    const string fechaHasta = "01/01/2030";
                    var desdeFecha = Convert.ToDateTime(fechaDesde);
                    var hastaFecha = Convert.ToDateTime(fechaHasta);

                    var reporteEstadoDeCuenta = new PacienteEstadoDeCuenta(1, pacienteId, desdeFecha, hastaFecha);
                    var reporteConsulta = _devExpressReportProvider.GetConsulta(ultimaConsultaId);
                    var reporteEstado = _devExpressReportProvider.ReporteEstadoDeCuenta(pacienteId, desdeFecha, hastaFecha);
                    // Merging the last consultation and the statement into the patient dataset
                    // gives the report one source holding the rows of all three; AcceptChanges
                    // then marks the merged rows unchanged.
                    reportePaciente.Merge(reporteConsulta);
                    reportePaciente.Merge(reporteEstado);
                    reportePaciente.AcceptChanges();
                    reporteEstadoDeCuenta.DataSource = reportePaciente;
                    reporteEstadoDeCuenta.DataMember = reporteEstadoDeCuenta.DataMember;
                    reporteEstadoDeCuenta.ShowPreviewDialog();
                    break;

                case 3:
                    var reporteHistoriaClinica = new PacienteHistoriaClinica(1);
                    var reporteConsulta2 = _devExpressReportProvider.ReporteHistoriaClinica(pacienteId);
                    var reporteConsulta1 = _devExpressReportProvider.GetConsulta(primeraConsultaId);
                    // A new ds_reporte receives the patient, clinical history and
                    // first-consultation rows, so the shared patient dataset is left as it was in
                    // this case.
                    var union = new ds_reporte();
                    union.Merge(reportePaciente);
                    union.Merge(reporteConsulta2);
                    union.Merge(reporteConsulta1);
                    reporteHistoriaClinica.DataSource = union;
                    reporteHistoriaClinica.ShowPreviewDialog();
                    break;

                case 4:
                    var reporteIncapacidad = new PacienteIncapacidad(1);
                    var reporteIncapacidadResult = _devExpressReportProvider.ReporteIncapacidad(pacienteId);
                    reporteIncapacidad.DataSource = reporteIncapacidadResult;
                    reporteIncapacidad.ShowPreviewDialog();
                    break;

                case 5:
                    var fechaDesde2 = request.StartDate;
                    var fechaHasta2 = request.EndDate;
                    var hojaDiaria = new HojaDiariaDePacientes(1, fechaDesde2, fechaHasta2);
                    var reporteDataSet = _devExpressReportProvider.ReporteHojaDiariaDePacientes(fechaDesde2, fechaHasta2);
                    // The daily sheet data is copied into a new ds_reporte and then marked
                    // unchanged before it is bound to the report.
                    var reporteConvertido = new ds_reporte();
                    reporteConvertido.Merge(reporteDataSet);
                    reporteConvertido.AcceptChanges();
                    hojaDiaria.DataSource = reporteConvertido;
                    hojaDiaria.ShowPreviewDialog();
                    break;

                case 6:
                case 7:
                case 8:
                case 9:
                case 10:
                case 11:
                case 12:
                case 13:
                case 14:
                case 15:
                case 16:
                case 17:
                    var fechaDesde3 = request.StartDate;
                    var fechaHasta3 = request.EndDate;

                    // Ids 6 to 17 go through the provider, which builds the report for that id;
                    // the consultorio id is fixed at 1 and only the doctor and dates come from the
                    // request. Ids outside 1 to 17 match no case, so nothing is shown.
                    var reportRequest = new Interface.Services.Models.ReportRequest(reportId, 1, medicoId, fechaDesde3, fechaHasta3);
                    var report = _devExpressReportProvider.Create(reportRequest);
                    report.ShowPreviewDialog();
                    break;
            }
        }

        /// <summary>
        /// report.Categoria must be set; a null category throws NullReferenceException while the
        /// nested category model is built.
        /// </summary>
        private static ReportModel ConvertReportToReportModel(Reporte report)
        {
            return new ReportModel
            {
                Id = report.Id,
                Description = report.Descripcion,
                IsSystemReport = report.ReporteDeSistema,
                Name = report.Nombre,
                Category = new ReportCategoryModel
                {
                    Id = report.Categoria.Id,
                    Category = report.Categoria.Categoria
                }
            };
        }

        ReportCriteriaModel IReportService.GetFilterSettings(int reportId)
        {
            // Starts from defaults that show the patient filter with the all-patients option
            // enabled, visible and unchecked; two switches then override these per report id.
            var result = new ReportCriteriaModel();
            result.PatientsFilterVisible = true;
            result.OtherFiltersVisible = false;

            result.PatientsFilterVisible = true;
            result.OtherFiltersVisible = false;
            result.AllPatientsEnabled = true;
            result.AllPatientsVisible = true;
            result.AllPatientsChecked = false;
            result.SearchText = string.Empty;

            switch (reportId)
            {
                // Reports 2 to 4 run for one patient in RunReport, so the all-patients option is
                // hidden and disabled; reports 5 to 17 swap the patient filter for the other
                // filters.
                case 2:
                case 3:
                case 4:
                    result.AllPatientsEnabled = false;
                    result.AllPatientsVisible = false;
                    result.AllPatientsChecked = false;
                    break;

                case 5:
                    result.PatientsFilterVisible = false;
                    result.OtherFiltersVisible = true;
                    break;

                case 6:
                case 7:
                case 8:
                case 9:
                case 10:
                case 11:
                case 12:
                case 13:
                case 14:
                case 15:
                case 16:
                case 17:
                    result.PatientsFilterVisible = false;
                    result.OtherFiltersVisible = true;
                    break;
            }

            // Every default date range ends today. For example, report 6 starts 7 days back, 12
            // and 13 start 15 days back, 17 starts yesterday, and 7 to 11 and 14 to 16 cover the
            // past year. Report 1 and unknown ids get no dates.
            switch (reportId)
            {
                case 2:
                case 3:
                case 4:
                case 5:
                    result.StartDate = DateTime.Today;
                    result.EndDate = DateTime.Today;
                    break;

                case 6:
                    result.StartDate = DateTime.Today.AddDays(-7);
                    result.EndDate = DateTime.Today;
                    break;

                case 7:
                case 8:
                case 9:
                case 10:
                    result.StartDate = DateTime.Today.AddYears(-1);
                    result.EndDate = DateTime.Today;
                    break;

                case 11:
                    result.StartDate = DateTime.Today.AddYears(-1);
                    result.EndDate = DateTime.Today;
                    break;

                case 12:
                case 13:
                    result.StartDate = DateTime.Today.AddDays(-15);
                    result.EndDate = DateTime.Today;
                    break;

                case 14:
                case 15:
                case 16:
                    result.StartDate = DateTime.Today.AddYears(-1);
                    result.EndDate = DateTime.Today;
                    break;

                case 17:
                    result.StartDate = DateTime.Today.AddDays(-1);
                    result.EndDate = DateTime.Today;
                    break;
            }

            return result;
        }

        bool IReportService.CanHandle(ReportType reportType)
        {
            return ReportType.Jasper == reportType;
        }
    }
}
