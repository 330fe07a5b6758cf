/*
 * Builds a two-chart report of ledger amounts grouped by weekday for one doctor and date range.
 * Create stores the dates and the doctor id in fields, then calls GetReportSource three times.
 * Each call picks one Firebird query, binds the fields through GetParameters, runs it with
 * ExecuteQuery and maps the rows to day/amount pairs. The paid and unpaid results are stacked in
 * the first chart and the total debits fill the second, so for each weekday the two stacked values
 * add up to the total bar.
 */
using System;
using System.Collections.Generic;
using System.Data;
using RENTENOR.Interface.Reports;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;
using FirebirdSql.Data.FirebirdClient;

namespace RENTENOR.Interface.Services.Reports.DevExpress.ReportProviders
{
    public class IngresosPorDiaDeSemanaReportProvider : ReportDataProviderBase
    {
        /// <summary>
        /// Set by Create and read by GetParameters, these carry the request into every query of one
        /// Create call, so they must be assigned before any GetReportSource call.
        /// </summary>
        private DateTime _startDate;
        private DateTime _endDate;
        private int _medicoId;

        public override bool CanHandle(int reportId)
        {
            // Report id 12 is the only id this provider claims.
            return reportId == 12;
        }

        /// <summary>
        /// Dates that don't parse fall back to today. The stored values are what all three queries
        /// filter on, and they are also passed to ReportChart2.
        /// </summary>
        protected override XtraReport Create(Models.ReportRequest request)
        {
            var consultorioId = request.ConsultorioId;
            _medicoId = request.MedicoId;
            
            if (!DateTime.TryParse(request.StartDate.ToString(), out _startDate))
            {
                _startDate = DateTime.Today;
            }

            if (!DateTime.TryParse(request.EndDate.ToString(), out _endDate))
            {
                _endDate = DateTime.Today;
            }

            // The doctor's full name is looked up once and used as the title of both charts.
            var medico = MedicoDataProvider.Get(request.MedicoId).NombreApellidos;
            var report2 = new ReportChart2(GetTitle(), consultorioId, _startDate, _endDate);
            var reportChartControl = report2.xrChart_Report2;
            reportChartControl.Titles.Add(new ChartTitle { Alignment = System.Drawing.StringAlignment.Center, Text = medico });
            reportChartControl.Legend.AlignmentVertical = LegendAlignmentVertical.BottomOutside;
            reportChartControl.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;

            var series = new Series("Cargos ya pagados", ViewType.StackedBar);
            series.PointOptions.ValueNumericOptions.Precision = 2;
            series.PointOptions.ValueNumericOptions.Format = NumericFormat.Currency;
            // Solid fill with a fixed color gives paid charges green bars and, in the next series,
            // unpaid charges red ones.
            series.View.Color = System.Drawing.Color.ForestGreen;
            ((BarSeriesView)series.View).FillStyle.FillMode = FillMode.Solid;
            var ds1 = GetReportSource(DataSourceType.CargosPagados);
            foreach (var x in ds1)
            {
                series.Points.Add(new SeriesPoint(x.Day, x.Amount));
            }

            var series1 = new Series("Cargos aún no pagados", ViewType.StackedBar);
            series1.PointOptions.ValueNumericOptions.Precision = 2;
            series1.PointOptions.ValueNumericOptions.Format = NumericFormat.Currency;
            series1.View.Color = System.Drawing.Color.Firebrick;
            ((BarSeriesView)series1.View).FillStyle.FillMode = FillMode.Solid;
            var ds2 = GetReportSource(DataSourceType.CargosNoPagados);
            foreach (var x in ds2)
            {
                series1.Points.Add(new SeriesPoint(x.Day, x.Amount));
            }

            // Both series come from queries that return the same seven day names, so their points
            // line up on each weekday's argument.
            reportChartControl.Series.AddRange(new Series[] { series, series1 });

            //el segundo gráfico
            {
                // The block reuses reportChartControl for the report's other chart control. That
                // chart gets the same title and legend placement but a single plain bar series of
                // total debits.
                reportChartControl = report2.xrChart_Report;
                reportChartControl.Titles.Add(new ChartTitle { Alignment = System.Drawing.StringAlignment.Center, Text = medico });
                reportChartControl.Legend.AlignmentVertical = LegendAlignmentVertical.BottomOutside;
                reportChartControl.Legend.AlignmentHorizontal = LegendAlignmentHorizontal.Center;

                var series2 = new Series("Cargos (Total)", ViewType.Bar);
                series2.PointOptions.ValueNumericOptions.Precision = 2;
                series2.PointOptions.ValueNumericOptions.Format = NumericFormat.Currency;
                var ds3 = GetReportSource(DataSourceType.Total);
                foreach (var x in ds3)
                {
                    series2.Points.Add(new SeriesPoint(x.Day, x.Amount));
                }

                reportChartControl.Series.AddRange(new Series[] { series2 });
            }

            return report2;
        }

        protected override Models.ReportValidationResult Validate(Models.ReportRequest request)
        {
            return new Models.ReportValidationResult { IsValid = true };
        }

        #region Provider

        /// <summary>
        /// One row of a weekday query, holding the day name used as the chart argument and the
        /// amount used as its value.
        /// </summary>
        protected class IngresosPorDiaDeLaSemana
        {
            public String Day { get; set; }
            public Decimal Amount { get; set; }
        }

        /// <summary>
        /// Selects which of the three queries GetReportSource runs.
        /// </summary>
        protected enum DataSourceType
        {
            CargosPagados,
            CargosNoPagados,
            Total
        }

        /// <summary>
        /// Per weekday, sums debit minus credit over the doctor's non-deleted ledger rows of
        /// non-deleted patients and clamps a negative sum to zero. Example: Monday debits 500 and
        /// credits 300 give 200, while credits of 700 would give -200, shown as 0. EXTRACT(WEEKDAY)
        /// yields 0 for Sunday through 6 for Saturday, and DECODE turns these into day names. One
        /// zero row per weekday from the single-row RDB$DATABASE table makes all seven days appear,
        /// Sunday first, even with no ledger rows.
        /// </summary>
        protected virtual String GetSqlCargosNoPagado()
        {
            return @"with CargosNoPagado as
                    (
                        SELECT	  	EXTRACT(WEEKDAY FROM FECHA) as W,  			
    			                    COALESCE(DEBITO,0) - COALESCE(CREDITO,0) as Amount              
                        FROM 		TBL_LEDGER l
                                        INNER JOIN TBL_PACIENTE p
                                            ON l.PACIENTEID = p.PACIENTEID
                        WHERE 	  	l.ISDELETED = 0 
                                    and p.ISDELETED = 0         
                                    and (CAST(l.FECHA AS DATE) BETWEEN @STARTDATE AND @ENDDATE)
                                    and p.MEDICOID = @medicoId

                    )
                    , summary as
                    (
                        select		W,
                                    Amount
                        from		CargosNoPagado
                        union all
                        select		0, 0
                        from 		RDB$DATABASE            
                        union all
                        select		1, 0
                        from 		RDB$DATABASE            
                        union all
                        select		2, 0
                        from 		RDB$DATABASE            
                        union all
                        select		3, 0
                        from 		RDB$DATABASE            
                        union all
                        select		4, 0
                        from 		RDB$DATABASE            
                        union all
                        select		5, 0
                        from 		RDB$DATABASE            
                        union all
                        select		6, 0
                        from 		RDB$DATABASE  
                    )
                    select		decode(W,
                                '0', 'Domingo',
                                '1', 'Lunes',
                                '2', 'Martes',
                                '3', 'Miercoles',
                                '4', 'Jueves',
                                '5', 'Viernes',
                                '6', 'Sabado',
                                W) as ""DAY"",
                                CASE WHEN 
                                		SUM(Amount) < 0 THEN 0
                                	ELSE
                                   		SUM(Amount) 
                                    END AS AMOUNT
                    from		summary
                    group by    W
                    order by 	W;";
        }

        /// <summary>
        /// Per weekday, sums the credits and caps them at the summed debits, so payments beyond
        /// what was charged don't count as paid. Example: debits 500 with credits 300 give 300, and
        /// with credits 700 give 500. Together with the unpaid query this splits each day's debits
        /// exactly: 300 + 200 and 500 + 0 both equal 500. It uses the same filters, weekday
        /// numbering and zero padding rows.
        /// </summary>
        protected virtual String GetSqlCargosPagado()
        {
            return @"with CargosPagado as
                    (
                        SELECT	  	EXTRACT(WEEKDAY FROM FECHA) as W,  			
                                    COALESCE(CREDITO,0) as Amount,
                                    COALESCE(DEBITO,0) as Debito               
                        FROM 		TBL_LEDGER l
                                        INNER JOIN TBL_PACIENTE p
                                            ON l.PACIENTEID = p.PACIENTEID
                        WHERE 	  	l.ISDELETED = 0   
                                    and p.ISDELETED = 0       
                                    and (CAST(l.FECHA AS DATE) BETWEEN @STARTDATE AND @ENDDATE)
                                    and p.MEDICOID = @medicoId

                    )
                    , summary as
                    (
                        select		W,
                                    Amount,
                                    Debito
                        from		CargosPagado
                        union all
                        select		0, 0, 0
                        from 		RDB$DATABASE            
                        union all
                        select		1, 0, 0
                        from 		RDB$DATABASE            
                        union all
                        select		2, 0, 0
                        from 		RDB$DATABASE            
                        union all
                        select		3, 0, 0
                        from 		RDB$DATABASE            
                        union all
                        select		4, 0, 0
                        from 		RDB$DATABASE            
                        union all
                        select		5, 0, 0
                        from 		RDB$DATABASE            
                        union all
                        select		6, 0, 0
                        from 		RDB$DATABASE  
                    )
                    select		decode(W,
                                '0', 'Domingo',
                                '1', 'Lunes',
                                '2', 'Martes',
                                '3', 'Miercoles',
                                '4', 'Jueves',
                                '5', 'Viernes',
                                '6', 'Sabado',
                                W) as ""DAY"",
                                CASE WHEN
                                    SUM(Amount) > SUM(Debito) THEN 
                                        SUM(Debito)
                                    ELSE
                                        SUM(Amount)
                                    END AS AMOUNT
                    from		summary
                    group by    W
                    order by 	W;";
        }

        /// <summary>
        /// Per weekday, sums the debits alone, which equals paid plus unpaid from the other two
        /// queries for the same day. The zero rows keep all seven days present and keep every SUM
        /// non-null.
        /// </summary>
        protected virtual String GetSqlCargosTotal()
        {
            return @"with Total as
                    (
                        SELECT	  	EXTRACT(WEEKDAY FROM FECHA) as W,  			
                                    COALESCE(DEBITO,0) as Amount              
                        FROM 		TBL_LEDGER l
                                        INNER JOIN TBL_PACIENTE p
                                            ON l.PACIENTEID = p.PACIENTEID
                        WHERE 	  	l.ISDELETED = 0  
                                    and p.ISDELETED = 0        
                                    and (CAST(l.FECHA AS DATE) BETWEEN @STARTDATE AND @ENDDATE)
                                    and p.MEDICOID = @medicoId

                    )
                    , summary as
                    (
                        select		W,
                                    Amount
                        from		Total
                        union all
                        select		0, 0
                        from 		RDB$DATABASE            
                        union all
                        select		1, 0
                        from 		RDB$DATABASE            
                        union all
                        select		2, 0
                        from 		RDB$DATABASE            
                        union all
                        select		3, 0
                        from 		RDB$DATABASE            
                        union all
                        select		4, 0
                        from 		RDB$DATABASE            
                        union all
                        select		5, 0
                        from 		RDB$DATABASE            
                        union all
                        select		6, 0
                        from 		RDB$DATABASE  
                    )
                    select		decode(W,
                                '0', 'Domingo',
                                '1', 'Lunes',
                                '2', 'Martes',
                                '3', 'Miercoles',
                                '4', 'Jueves',
                                '5', 'Viernes',
                                '6', 'Sabado',
                                W) as ""DAY"",
                                SUM(Amount) AS AMOUNT
                    from		summary
                    group by    W
                    order by 	W;";
        }

        protected override string GetTitle()
        {
            return "Ingresos por Día de la Semana";
        }

        /// <summary>
        /// Builds the three input parameters from the fields. The dates are sent with the Date
        /// type, which matches the CAST(FECHA AS DATE) filter, and BETWEEN makes both ends
        /// inclusive.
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

        /// <summary>
        /// Runs the query for the given type and converts each row. The seven zero rows guarantee
        /// seven items in Sunday-to-Saturday order, and because every sum is non-null,
        /// Convert.ToDecimal gets a value for each row.
        /// </summary>
        private IEnumerable<IngresosPorDiaDeLaSemana> GetReportSource(DataSourceType type)
        {
            string sql = String.Empty;

            switch (type)
            {
                case DataSourceType.CargosNoPagados:
                    sql = GetSqlCargosNoPagado();
                    break;

                case DataSourceType.CargosPagados:
                    sql = GetSqlCargosPagado();
                    break;

                case DataSourceType.Total:
                    sql = GetSqlCargosTotal();
                    break;
            }

            sql = String.Format(sql, this._medicoId);
            FbParameter[] parameters = GetParameters();
            DataSet ds = ExecuteQuery(sql, parameters);

            List<IngresosPorDiaDeLaSemana> list = new List<IngresosPorDiaDeLaSemana>();

            // Rows are read from the table named TABLE in the returned DataSet. The DAY and AMOUNT
            // keys must match the query's column aliases.
            foreach (DataRow dr in ds.Tables["TABLE"].Rows)
            {
                IngresosPorDiaDeLaSemana item = new IngresosPorDiaDeLaSemana()
                {
                    Day = dr["DAY"].ToString(),
                    Amount = Convert.ToDecimal(dr["AMOUNT"])
                };

                list.Add(item);
            }

            return list;
        }

        #endregion
    }
}
