/*
 * Builds report 15, a pie chart of charge totals per charge type for one doctor over a date range.
 * Create first copies the request's doctor and dates into fields, because GetReportSource reads
 * them through GetParameters. The resulting list becomes both the report's DataSource and the
 * points of one pie series named after the doctor. GetSql is virtual, so a subclass can replace
 * the query as long as it keeps the same parameters and the TIPODECARGO and AMOUNT columns.
 */
using CargosPorCategoriaReport = RENTENOR.Interface.Reports.CargosPorCategoria;
using RENTENOR.Interface.Services.Models;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;
using FirebirdSql.Data.FirebirdClient;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System;

namespace RENTENOR.Interface.Services.Reports.DevExpress.ReportProviders
{
    public class CargosPorCategoriaReportProvider : ReportDataProviderBase
    {
        /// <summary>
        /// These fields are set anew on each Create call and read by GetParameters; they hold
        /// nothing meaningful before Create runs.
        /// </summary>
        private int _medicoId;
        private DateTime _startDate;
        private DateTime _endDate;

        public override bool CanHandle(int reportId)
        {
            return reportId == 15;
        }

        protected override XtraReport Create(ReportRequest request)
        {
            int consultorioId;
            consultorioId = request.ConsultorioId;
            _medicoId = request.MedicoId;
            // The start date is read through its text form. If that text does not parse as a date,
            // today's date is used; the end date below works the same way.
            if (!DateTime.TryParse(request.StartDate.ToString(), out _startDate))
                _startDate = DateTime.Today;

            if (!DateTime.TryParse(request.EndDate.ToString(), out _endDate))
                _endDate = DateTime.Today;

            var reportData = this.GetReportSource();
            // consultorioId is passed only to the report constructor, never to the query.
            var report = new CargosPorCategoriaReport(GetTitle(), consultorioId, _startDate, _endDate);
            report.DataSource = reportData;
            var chart = report.xrChart_Report;
            chart.Legend.AlignmentVertical = LegendAlignmentVertical.Bottom;
            chart.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;

            // The series name, shown in the legend, is the doctor's full name. It comes from the
            // base class's MedicoDataProvider, which is created on first use.
            var medicoNombreApellidos = MedicoDataProvider.Get(request.MedicoId).NombreApellidos;
            var series = new Series(medicoNombreApellidos, ViewType.Pie);
            // The legend shows the point values, and the point labels format them as percentages
            // with two decimals.
            series.LegendPointOptions.PointView = PointView.Values;
            series.PointOptions.ValueNumericOptions.Precision = 2;
            series.PointOptions.ValueNumericOptions.Format = NumericFormat.Percent;

            // Each category becomes one slice, in the SQL's order of descending total. A category
            // with no matching LK_CARGO_TIPO row comes back with a null description, and ToString
            // turns that into an empty TipoDeCargo.
            foreach (var item in reportData)
                series.Points.Add(new SeriesPoint(item.TipoDeCargo, new object[] { item.Amount }));

            chart.Series.AddRange(new Series[] { series });

            return report;
        }

        protected override ReportValidationResult Validate(ReportRequest request)
        {
            return new ReportValidationResult() { IsValid = true };
        }

        protected virtual string GetSql()
        {
            // The cargo lines are left-joined, but cl.TOTAL > 0 in the WHERE clause still drops
            // ledger rows without a positive line. Casting FECHA to DATE makes the whole of each
            // end day count.
            var sql = "SELECT\t  \tct.DESCRIPCION AS TIPODECARGO,\r\n\t\t\t                    SUM(cl.TOTAL) AS AMOUNT\r\n                    FROM \t\tTBL_LEDGER l\r\n                                    LEFT JOIN TBL_CARGO_LINEA cl\r\n                                        ON l.LEDGERID = cl.LEDGERID\r\n                                        AND cl.ISDELETED = 0\r\n                                    LEFT JOIN LK_CARGO_TIPO ct\r\n                                        ON l.CONCEPTOID = ct.CARGO_TIPOID            \r\n                                        AND ct.ISDELETED = 0\r\n                                    INNER JOIN TBL_PACIENTE p\r\n                                        ON l.PACIENTEID = p.PACIENTEID\r\n                                        AND p.ISDELETED = 0\r\n                    WHERE \t  \tl.ISDELETED = 0\r\n                                AND (CAST(l.FECHA AS DATE) BETWEEN @STARTDATE AND @ENDDATE)          \r\n                                AND cl.TOTAL > 0\r\n                                AND p.MEDICOID = @MEDICOID\r\n                    GROUP BY  \tct.DESCRIPCION\r\n                    ORDER BY    SUM(cl.TOTAL) DESC;";

            return sql;
        }

        protected override string GetTitle()
        {
            return "Cargos por Categoria";
        }

        /// <summary>
        /// Builds a fresh array on each call from the current field values, so it must run after
        /// Create has set them.
        /// </summary>
        private FbParameter[] GetParameters()
        {
            var StartDate = new FbParameter
            {
                ParameterName = "STARTDATE",
                FbDbType = FbDbType.Date,
                Direction = ParameterDirection.Input,
                Value = this._startDate
            };

            var EndDate = new FbParameter
            {
                ParameterName = "ENDDATE",
                FbDbType = FbDbType.Date,
                Direction = ParameterDirection.Input,
                Value = this._endDate
            };

            var MedicoId = new FbParameter
            {
                ParameterName = "MEDICOID",
                FbDbType = FbDbType.Integer,
                Direction = ParameterDirection.Input,
                Value = this._medicoId
            };

            FbParameter[] parameters = { StartDate, EndDate, MedicoId };
            return parameters;
        }

        // Get CargosPorCategoria from database
        private IEnumerable<CargosPorCategoria> GetReportSource()
        {
            var sql = GetSql();
            sql = string.Format(sql, _medicoId);
            FbParameter[] parameters = GetParameters();

            // Execute sql query
            DataSet dataset = ExecuteQuery(sql, parameters);

            // Map data to IEnumerable<CargosPorCategoria>
            var reportData = new List<CargosPorCategoria>();

            // Each group has at least one positive TOTAL, so AMOUNT is never null for
            // Convert.ToDecimal. When no rows come back, the result is an empty list and an empty
            // pie.
            foreach (DataRow dataRow in dataset.Tables["TABLE"].Rows)
            {
                var chartData = new CargosPorCategoria
                {
                    TipoDeCargo = dataRow["TIPODECARGO"].ToString(),
                    Amount = Convert.ToDecimal(dataRow["AMOUNT"])
                };
                reportData.Add(chartData);
            }
            return reportData;
        }
       
       
    }
}
