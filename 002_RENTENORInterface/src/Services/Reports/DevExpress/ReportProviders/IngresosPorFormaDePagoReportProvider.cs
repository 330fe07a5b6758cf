/*
 * Builds a pie chart of the payments received for one doctor over a date range, split by payment
 * method. Create stores the dates and the doctor id in fields. GetReportSource then runs one
 * Firebird query with those values bound by GetParameters and maps its rows to method/amount
 * pairs. The same list serves as the report's data source and as the pie's points, so the fields
 * must be set before GetReportSource runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using RENTENOR.Interface.Reports;
using RENTENOR.Interface.Services.Models;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;
using FirebirdSql.Data.FirebirdClient;

namespace RENTENOR.Interface.Services.Reports.DevExpress.ReportProviders
{
    public class IngresosPorFormaDePagoReportProvider : ReportDataProviderBase
    {
        private DateTime _startDate;
        private DateTime _endDate;
        private int _medicoId;

        public override bool CanHandle(int reportId)
        {
            // Report id 14 is the only id this provider claims.
            return reportId == 14;
        }

        protected override XtraReport Create(ReportRequest request)
        {
            var consultorioId = request.ConsultorioId;
            _medicoId = request.MedicoId;
            
            // Dates that don't parse fall back to today. This must happen before GetReportSource,
            // which reads these fields.
            if (!DateTime.TryParse(request.StartDate.ToString(), out _startDate))
            {
                _startDate = DateTime.Today;
            }

            if (!DateTime.TryParse(request.EndDate.ToString(), out _endDate))
            {
                _endDate = DateTime.Today;
            }

            var dataSource = GetReportSource();

            var report = new RENTENOR.Interface.Reports.IngresosPorFormaDePago(GetTitle(), consultorioId, _startDate, _endDate);
            report.DataSource = dataSource;
            var reportChartControl = report.xrChart_Report;
            reportChartControl.Legend.AlignmentVertical = LegendAlignmentVertical.BottomOutside;
            reportChartControl.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;

            var medico = MedicoDataProvider.Get(request.MedicoId).NombreApellidos;

            // The series is named after the doctor, so the doctor's full name labels the pie.
            var series = new Series(medico, ViewType.Pie);
            series.LegendPointOptions.PointView = PointView.Values;
            series.PointOptions.ValueNumericOptions.Precision = 2;
            // The Percent format shows each slice as its share of all credits rather than as an
            // amount.
            series.PointOptions.ValueNumericOptions.Format = NumericFormat.Percent;

            foreach (var x in dataSource)
            {
                series.Points.Add(new SeriesPoint(x.FormaDePago, x.Amount));
            }

            reportChartControl.Series.AddRange(new Series[] { series });
             
            return report;
        }

        protected override ReportValidationResult Validate(ReportRequest request)
        {
            return new ReportValidationResult()
            {
                IsValid = true
            };
        }

        #region Provider

        protected class IngresosPorFormaDePago
        {
            public String FormaDePago { get; set; }
            public Decimal Amount { get; set; }
        }

        /// <summary>
        /// Sums the positive credits per payment-method description for the doctor's non-deleted
        /// ledger rows of non-deleted patients, with both dates inclusive. The payment-method join
        /// is a LEFT JOIN, so credits whose method is missing or deleted still count, grouped under
        /// a null description. Example: credits of 200 and 300 in cash plus 100 by card give two
        /// rows, 500 and 100, shown as about 83% and 17%.
        /// </summary>
        protected virtual String GetSql()
        {
            return @"SELECT	  fp.DESCRIPCION AS FORMADEPAGO,
                              SUM(CREDITO) AS AMOUNT
                    FROM 		TBL_LEDGER l
                                  LEFT JOIN TBL_CARGO_LINEA cl
                                      ON l.LEDGERID = cl.LEDGERID
                                      AND cl.ISDELETED = 0
                                  LEFT JOIN LK_CARGO_TIPO ct
                                      ON l.CONCEPTOID = ct.CARGO_TIPOID
                                      AND ct.ISDELETED = 0
                                  LEFT JOIN LK_FORMA_PAGO fp
                                      ON l.FORMAPAGOID = fp.FORMAPAGOID          		
                                      AND fp.ISDELETED = 0
                                  INNER JOIN TBL_PACIENTE p
                                      ON l.PACIENTEID = p.PACIENTEID
                                      AND p.ISDELETED = 0
                    WHERE 	  l.ISDELETED = 0
                              AND (CAST(l.FECHA AS DATE) BETWEEN @STARTDATE AND @ENDDATE)          
                              AND l.CREDITO > 0
                              AND p.MEDICOID = @MEDICOID
                    GROUP BY  fp.DESCRIPCION
                              ";
        }

        protected override string GetTitle()
        {
            return "Ingresos por Forma de Pago";
        }

        /// <summary>
        /// Binds the start date, end date and doctor id from the fields, with both dates sent as
        /// date-only values.
        /// </summary>
        private FbParameter[] GetParameters()
        {
            var startDateParam = new FbParameter
            {
                ParameterName = "STARTDATE",
                FbDbType = FbDbType.Date,
                Direction = ParameterDirection.Input,
                Value = _startDate
            };

            var endDateParam = new FbParameter
            {
                ParameterName = "ENDDATE",
                FbDbType = FbDbType.Date,
                Direction = ParameterDirection.Input,
                Value = _endDate
            };

            var medicoParam = new FbParameter
            {
                ParameterName = "MEDICOID",
                FbDbType = FbDbType.Integer,
                Direction = ParameterDirection.Input,
                Value = _medicoId
            };

            return new[] { startDateParam, endDateParam, medicoParam };
        }

        private IEnumerable<IngresosPorFormaDePago> GetReportSource()
        {
            string sql = GetSql();
            sql = String.Format(sql, this._medicoId);
            FbParameter[] parameters = GetParameters();
            DataSet ds = ExecuteQuery(sql, parameters);


            List<IngresosPorFormaDePago> list = new List<IngresosPorFormaDePago>();

            // The FORMADEPAGO and AMOUNT keys must match the query's aliases. The query has no
            // ORDER BY, so slice order follows the order in which the database returns the groups.
            foreach (DataRow dr in ds.Tables["TABLE"].Rows)
            {
                IngresosPorFormaDePago item = new IngresosPorFormaDePago()
                {
                    FormaDePago = dr["FORMADEPAGO"].ToString(),
                    Amount = Convert.ToDecimal(dr["AMOUNT"])
                };

                list.Add(item);
            }

            return list;
        }

        #endregion
    }
}
