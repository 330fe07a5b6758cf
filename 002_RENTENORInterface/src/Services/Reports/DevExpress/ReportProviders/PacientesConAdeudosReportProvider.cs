/*
 * Builds report 11, a list of patients who owe money to one doctor within a date range, broken
 * down by charge type. Create stores the doctor and dates in fields, then GetReportSource runs the
 * Firebird query from GetSql with parameters built from those fields and maps each result row to
 * an AdeudosDePaciente item. That list becomes the report's data source. Because the query reads
 * the fields, they must be set before GetReportSource runs, and the object initializer in Create
 * keeps that order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using RENTENOR.Data.Extensions;
using RENTENOR.Interface.Reports;
using RENTENOR.Interface.Services.Models;
using DevExpress.XtraReports.UI;
using FirebirdSql.Data.FirebirdClient;

namespace RENTENOR.Interface.Services.Reports.DevExpress.ReportProviders
{
    public class PacientesConAdeudosReportProvider : ReportDataProviderBase
    {
        private DateTime _startDate;
        private DateTime _endDate;
        private int _medicoId;

        public override bool CanHandle(int reportId)
        {
            return reportId == 11;
        }

        protected override XtraReport Create(ReportRequest request)
        {
            int consultorioId = request.ConsultorioId;
            _medicoId = request.MedicoId;

            // A date that does not parse falls back to today, so a range where neither date parses
            // becomes a single day.
            if (!DateTime.TryParse(request.StartDate.ToString(), out _startDate))
            {
                _startDate = DateTime.Today;
            }

            if (!DateTime.TryParse(request.EndDate.ToString(), out _endDate))
            {
                _endDate = DateTime.Today;
            }

            var report = new PacientesConAdeudos(GetTitle(), consultorioId, _startDate, _endDate)
            {
                DataSource = GetReportSource()
            };
            return report;
        }

        /// <summary>
        /// Every request is accepted, and no checks run on the dates or the doctor.
        /// </summary>
        protected override ReportValidationResult Validate(ReportRequest request)
        {
            return new ReportValidationResult
                        {
                            IsValid = true
                        };
        }

        protected string GetSql()
        {
            // rawData nets each active patient's credits minus debits over ledger rows in the
            // range for @MEDICOID and keeps only negative balances; for example, credits of 100
            // and debits of 250 give -150, which qualifies. summary then regroups those patients'
            // ledger rows by charge type description, taking the latest date, the charge-line
            // totals as DEBITO and the ledger CREDITO. The final select joins the patient and
            // builds the name by joining three parts with spaces and then replacing double spaces,
            // so 'A', null and 'B' yield 'A B'.
            return
                @"with rawData as
                    (
                      SELECT  	p.PACIENTEID,                                        
                                SUM(l.CREDITO) - SUM(l.DEBITO) AS ADEUDO
                      FROM 		TBL_LEDGER l
                                    inner join TBL_PACIENTE p
                                        on l.PACIENTEID = p.PACIENTEID
                      WHERE 	l.ISDELETED = 0
                                AND p.ISDELETED = 0
                                AND (l.FECHA BETWEEN @STARTDATE AND @ENDDATE)
                                and p.MEDICOID = @MEDICOID                      
                      GROUP BY 	PACIENTEID
                      HAVING    (SUM(l.CREDITO) - SUM(l.DEBITO) < 0)
                    )
                    , pacientesConAdeudos AS
                    (
                        select 	pacienteId
                        from	rawData
                        where	adeudo < 0
                    )
                    , summary as
                    (
                      SELECT	l.PACIENTEID,
                                ct.DESCRIPCION AS TIPODECARGO,
                                MAX(CAST(FECHA AS DATE)) AS FECHA,
                                COALESCE(SUM(cl.TOTAL),0) AS DEBITO,
                                COALESCE(SUM(CREDITO),0) AS CREDITO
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
                      WHERE 	l.ISDELETED = 0
                                AND l.PACIENTEID in (select pacienteId from pacientesConAdeudos)
                                AND (l.FECHA BETWEEN @STARTDATE AND @ENDDATE)
                      GROUP BY 	PACIENTEID,    	    
                                ct.DESCRIPCION	        
                    )
                    select		p.EXPEDIENTENO,
                                TRIM(REPLACE(COALESCE(p.NOMBRE,'') || ' ' || COALESCE(p.Apellido,'') || ' ' || COALESCE(p.SEGUNDOAPELLIDO,''), '  ',' ')) AS PACIENTE,
                                TIPODECARGO,
                                FECHA,
			                    CREDITO - DEBITO AS ADEUDO
                    from		summary s
                                    INNER JOIN TBL_PACIENTE p
                                        ON s.pacienteId = p.pacienteId
                    where       p.ISDELETED = 0;";
        }

        protected override string GetTitle()
        {
            return "Pacientes con Adeudos";
        }

        private IEnumerable<AdeudosDePaciente> GetReportSource()
        {
            var dataset = GetDatesetSource();
            var result = new List<AdeudosDePaciente>();

            string fecha;
            // Reads the result table named "TABLE". The SQL has no ORDER BY, so rows come in
            // whatever order the query returns them.
            foreach (DataRow row in dataset.Tables["TABLE"].Rows)
            {
                fecha = string.Empty;
                // Fecha stays empty unless the row's FECHA object is non-null, in which case it is
                // formatted with the localized short-date extension.
                var fechaObj = row["FECHA"];
                if (fechaObj != null)
                {
                    fecha = Convert.ToDateTime(fechaObj).ToLocalizeShortDate();
                }
                
                // Amount is the row's ADEUDO, which is the credit minus the charge-line total for
                // one patient and charge type; Descripcion is always left empty.
                var report = new AdeudosDePaciente
                                 {
                                     ExpedienteNo = row["EXPEDIENTENO"].ToString(),
                                     Paciente = row["PACIENTE"].ToString(),
                                     Categoria = row["TIPODECARGO"].ToString(),
                                     Fecha = fecha,
                                     Amount = Convert.ToDecimal(row["ADEUDO"]),
                                     Descripcion = string.Empty
                                 };
                result.Add(report);
            }
            

            return result;
        }

        private DataSet GetDatesetSource()
        {
            var sql = GetSql();
            sql = string.Format(sql, _medicoId);
            // Runs the query through the base class ExecuteQuery with the parameters from
            // GetParameters.
            var parameters = GetParameters();
            return ExecuteQuery(sql, parameters);
        }

        /// <summary>
        /// Builds the three input parameters that the query names. STARTDATE and ENDDATE are typed
        /// as Firebird DATE values and MEDICOID as an integer, all taken from the fields that
        /// Create set.
        /// </summary>
        private FbParameter[] GetParameters()
        {
            var startDate = new FbParameter
                                {
                                    ParameterName = "STARTDATE",
                                    FbDbType = FbDbType.Date,
                                    Direction = ParameterDirection.Input,
                                    Value = _startDate
                                };

            var endDate = new FbParameter
                                {
                                    ParameterName = "ENDDATE",
                                    FbDbType = FbDbType.Date,
                                    Direction = ParameterDirection.Input,
                                    Value = _endDate
                                };

            var medicoId = new FbParameter
                                {
                                    ParameterName = "MEDICOID",
                                    FbDbType = FbDbType.Integer,
                                    Direction = ParameterDirection.Input,
                                    Value = _medicoId
                                };


            var result = new [] { startDate, endDate, medicoId };
            return result;
        }
    }
}
