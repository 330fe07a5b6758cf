/*
 * Holds the data shapes passed between the dashboard, grid and report code. These are row models
 * that data source providers return and grids or charts bind to, plus request objects that carry a
 * doctor id, a date range and, for charts and grids, the control to fill. Row models have public
 * setters, while the request types set their values only in their constructors.
 */
using System;

namespace RENTENOR.Interface.Services.Models
{
    public class AdeudosDePaciente
    {
        public string ExpedienteNo { get; set; }
        public string Paciente { get; set; }
        public string Categoria { get; set; }
        public string Descripcion { get; set; }
        public string Fecha { get; set; }
        public decimal Amount { get; set; }
    }

    public class CargosPorCategoria
    {
        public string TipoDeCargo { get; set; }
        public decimal Amount { get; set; }
    }

    /// <summary>
    /// Chart creators configure the Chart held here in place, add series to it and return that same
    /// instance.
    /// </summary>
    public class ChartRequest
    {
        public int MedicoId { get; private set; }
        public DateTime StartDate { get; private set; }
        public DateTime EndDate { get; private set; }
        public DevExpress.XtraCharts.ChartControl Chart { get; private set; }

        public ChartRequest(int medicoId, DateTime startDate, DateTime endDate, DevExpress.XtraCharts.ChartControl chart)
        {
            MedicoId = medicoId;
            StartDate = startDate;
            EndDate = endDate;
            Chart = chart;
        }
    }

    /// <summary>
    /// The table creator binds data on Grid and sets up columns on GridView, so both must belong to
    /// the same grid.
    /// </summary>
    public class GridRequest
    {
        public int MedicoId { get; private set; }
        public DateTime StartDate { get; private set; }
        public DateTime EndDate { get; private set; }
        public DevExpress.XtraGrid.GridControl Grid { get; private set; }
        public DevExpress.XtraGrid.Views.Grid.GridView GridView { get; private set; }

        public GridRequest(int medicoId, DateTime startDate, DateTime endDate, DevExpress.XtraGrid.GridControl grid, DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            MedicoId = medicoId;
            StartDate = startDate;
            EndDate = endDate;
            Grid = grid;
            GridView = view;
        }
    }

    public class IngresoPorFormaDePago
    {
        public string FormaDePago { get; set; }
        public decimal Amount { get; set; }
    }

    /// <summary>
    /// Holds one point of the charges/payments line chart, where Day is the X label text and Amount
    /// the currency value.
    /// </summary>
    public class CantidadPorDia
    {
        public string Day { get; set; }
        public decimal Amount { get; set; }
    }

    /// <summary>
    /// Label names a slice in the age and sex doughnut charts. Label2 is the integer the sex-by-age
    /// chart passes to AgeSeriesLabel. Count is the point value.
    /// </summary>
    public class LabelCountModel
    {
        public string Label { get; set; }
        public int Label2 { get; set; }
        public int Count { get; set; }
    }

    public class EnfermedadComun
    {
        public string Enfermedad { get; set; }
        public int Count { get; set; }
    }

    public class MedicamentoRecetado
    {
        public string Medicamento { get; set; }
        public int Count { get; set; }
    }

    /// <summary>
    /// Holds one point of the daily consultations chart: Day is the X label and Count the value.
    /// </summary>
    public class PacientesPorDia
    {
        public string Day { get; set; }
        public int Count { get; set; }
    }

    public class ReportValidationResult
    {
        public bool IsValid { get; set; }
        public string Message { get; set; }
    }

    /// <summary>
    /// Id picks the report provider: DevExpressReportProvider.Create gives the request to the first
    /// provider whose CanHandle accepts this Id.
    /// </summary>
    public class ReportRequest
    {
        public int Id { get; private set; }
        public int ConsultorioId { get; private set; }
        public int MedicoId { get; private set; }

        public DateTime StartDate { get; private set; }
        public DateTime EndDate { get; private set; }

        /// <summary>
        /// StartDate and EndDate stay at default(DateTime), which is DateTime.MinValue.
        /// </summary>
        public ReportRequest(int id, int consultorioId, int medicoId)
        {
            Id = id;
            ConsultorioId = consultorioId;
            MedicoId = medicoId;
        }

        public ReportRequest(int id, int consultorioId, int medicoId, DateTime startDate, DateTime endDate)
        {
            Id = id;
            ConsultorioId = consultorioId;
            MedicoId = medicoId;
            StartDate = startDate;
            // The end is moved one day later with its time of day kept; for example, an endDate at
            // midnight of day D is stored as midnight of day D+1.
            EndDate = endDate.AddDays(1);
        }
    }

    public class TransaccionesPorDiaModel
    {
        public int PacienteId { get; set;}
        public string ExpedienteNo { get; set; }
        public string Paciente { get; set; }
        public string Fecha { get; set; }
        public string Concepto { get; set; }
        public decimal Credito { get; set; }
        public decimal Debito { get; set; }
    }
}
