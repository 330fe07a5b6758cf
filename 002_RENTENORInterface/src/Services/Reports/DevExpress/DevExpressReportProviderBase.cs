/*
 * Declares the report-service contract that the DevExpress report code implements, built on the
 * generic ServiceBase for Reporte entities and ReporteDataProvider. Most members return ds_reporte
 * datasets for a patient or a consultation. GetByCategoriaId filters the report catalog,
 * ReporteHojaDiariaDePacientes returns a plain DataSet for a date range, and Create builds an
 * XtraReport from a ReportRequest.
 */
using System;
using System.Collections.Generic;
using System.Data;
using RENTENOR.Core.Entities;
using RENTENOR.Core.Enums;
using RENTENOR.Data.DataProvider;
using RENTENOR.Data.DataSets;
using RENTENOR.Interface.Services.Models;
using RENTENOR.Services.Interfaces;
using DevExpress.XtraReports.UI;

namespace RENTENOR.Interface.Services.Reports.DevExpress
{
    public abstract class DevExpressReportProviderBase : ServiceBase<Reporte, ReporteDataProvider>
    {
        public abstract ds_reporte ReportePacientes(int pacienteId, int usuarioId);
        public abstract ds_reporte ReporteHistoriaClinica(int pacienteId);
        public abstract ds_reporte GetConsulta(int consultaId);
        public abstract ds_reporte ReporteIncapacidad(int pacienteId);

        public abstract ds_reporte ReporteEstadoDeCuenta(int pacienteId, DateTime startDate,
            DateTime endDate);

        /// <summary>
        /// The subclass implements this on top of the inherited Get, so the result is a filtered
        /// view of the same catalog.
        /// </summary>
        public abstract IList<Reporte> GetByCategoriaId(int categoriaId);

        //Hoja Diaria de Pacientes
        public abstract DataSet ReporteHojaDiariaDePacientes(DateTime startDate, DateTime endDate);
        /// <summary>
        /// Implementations choose how the report is built from the request's Id, doctor and date
        /// range.
        /// </summary>
        public abstract XtraReport Create(ReportRequest request);

    }
}
