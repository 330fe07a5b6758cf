/*
 * Serves the application's reports. Dataset-based reports are forwarded unchanged to one
 * ReporteDataProvider, and DevExpress reports are built by a fixed list of report providers
 * selected by report id. Create walks that list in order, hands the request to the first provider
 * whose CanHandle accepts request.Id, and throws when none does. GetByCategoriaId filters the
 * report catalog returned by the inherited Get.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using RENTENOR.Core.Entities;
using RENTENOR.Core.Enums;
using RENTENOR.Data.DataProvider;
using RENTENOR.Data.DataSets;
using RENTENOR.Interface.Services.Models;
using RENTENOR.Interface.Services.Reports.DevExpress.ReportProviders;
using RENTENOR.Services.Interfaces;
using DevExpress.XtraReports.UI;

namespace RENTENOR.Interface.Services.Reports.DevExpress
{
    public class DevExpressReportProvider : DevExpressReportProviderBase
    {
        private readonly ReporteDataProvider _reporteDataProvider;
        /// <summary>
        /// List order is the lookup order in Create. If two providers accept the same id, the
        /// earlier one always wins, so a provider later in the list is only reached for ids no
        /// earlier provider accepts.
        /// </summary>
        private readonly IList<IReportDataProvider> _reportDataProviders;

        public DevExpressReportProvider()
        {
            _reporteDataProvider = new ReporteDataProvider();
            _reportDataProviders = new List<IReportDataProvider>
            {
                new ConsultasPorDiaReportProvider(),
                new ConsultasPorDiaDeSemanaReportProvider(),
                new ConsultasPorMesReportProvider(),
                new PacienteSexoReportProvider(),
                new EnfermedadesMasComunesReportProvider(),
                new PacientesConAdeudosReportProvider(),
                new IngresosPorDiaDeSemanaReportProvider(),
                new CargosPagosPorDiaReportProvider(),
                new IngresosPorFormaDePagoReportProvider(),
                new CargosPorCategoriaReportProvider(),
                new MedicamentosMasRecetadosReportProvider(),
                new TransaccionesPorDiaReportProvider()
            };
        }

        public override ds_reporte ReportePacientes(int pacienteId, int usuarioId)
        {
            return _reporteDataProvider.ReportePacientes(pacienteId, usuarioId);
        }

        public override ds_reporte ReporteHistoriaClinica(int pacienteId)
        {
            return _reporteDataProvider.ReporteHistoriaClinica(pacienteId);
        }

        public override ds_reporte GetConsulta(int consultaId)
        {
            return _reporteDataProvider.GetConsulta(consultaId);
        }

        public override ds_reporte ReporteIncapacidad(int pacienteId)
        {
            return _reporteDataProvider.ReporteIncapacidad(pacienteId);
        }

        public override ds_reporte ReporteEstadoDeCuenta(int pacienteId, DateTime startDate, DateTime endDate)
        {
            // The dates are passed on as given; the one-day extension done by ReportRequest does
            // not apply here.
            return _reporteDataProvider.ReporteEstadoDeCuenta(pacienteId, startDate, endDate);
        }

        public override IList<Reporte> GetByCategoriaId(int categoriaId)
        {
            // The cast throws InvalidCastException if Get returns anything but a List<Reporte>,
            // and each report's Categoria must be non-null for the filter to run.
            var reportes = (List<Reporte>) Get();
            return reportes.Where(x => x.Categoria.Id == categoriaId).ToList();
        }

        public override DataSet ReporteHojaDiariaDePacientes(DateTime startDate, DateTime endDate)
        {
            return _reporteDataProvider.ReporteHojaDiariaDePacientes(startDate, endDate);
        }

        public override XtraReport Create(ReportRequest request)
        {
            IReportDataProvider selectedReportDataProvider = null;

            // The search stops at the first match, so later providers are not asked.
            foreach (IReportDataProvider reportProvider in _reportDataProviders)
            {
                if (reportProvider.CanHandle(request.Id))
                {
                    selectedReportDataProvider = reportProvider;
                    break;
                }
            }

            if (selectedReportDataProvider == null)
            {
                // An id that no provider in the list accepts ends here, with request named as the
                // faulty argument.
                throw new ArgumentException("Report Provider not found.", "request");
            }

            return selectedReportDataProvider.Create(request);
        }
    }
}
