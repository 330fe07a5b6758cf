/*
 * Lists the individual ledger transactions of one doctor's patients in a date range. GetSql
 * supplies a query that finds the doctor's non-deleted patients, collects their non-deleted ledger
 * entries with a concept text, and then joins back to the patient for the file number and full
 * name. GetReportSource runs this query with parameters from GetParameters through the inherited
 * ExecuteQuery and maps each row of the "TABLE" table to a TransaccionesPorDiaModel. The date is
 * formatted through DateHelper.ToLocalizeShortDate, and each row is a single transaction rather
 * than a total.
 */
using System;
using System.Collections.Generic;
using System.Data;
using RENTENOR.Data.Extensions;
using RENTENOR.Interface.Services.Models;
using FirebirdSql.Data.FirebirdClient;

namespace RENTENOR.Interface.Services.Reports.DevExpress.DataSourceProviders
{
    public class TransaccionesPorDiaDataSourceProvider : DataSourceProviderBase
    {
        /// <summary>
        /// PacientesDelMedico reduces the doctor's patients to distinct ids, which the ledger
        /// filter uses through IN. CONCEPTO takes the payment method description when CREDITO is
        /// above zero and the charge type description otherwise, so a 50 credit reads as its
        /// payment method and a 50 debit as its charge type. Grouping by LEDGERID and the selected
        /// columns, with no aggregate, folds the several rows that the TBL_CARGO_LINEA join yields
        /// for one entry into a single row. Casting FECHA to DATE drops the time, so BETWEEN covers
        /// the whole end day.
        /// </summary>
        protected  string GetSql()
        {
            return
                @"with PacientesDelMedico as
                    (
                      SELECT  	PACIENTEID            
                      FROM 		TBL_PACIENTE p                    
                      WHERE 	ISDELETED = 0            
                                and MEDICOID = @MEDICOID                      
                      GROUP BY 	PACIENTEID
                    )
                    , summary as
                    (
                    SELECT
                    --  TBL_LEDGER.LEDGERID,
                      PACIENTEID,
                    --  CONSULTAID,
                      CASE 
  	                    WHEN CREDITO > 0 THEN
 		                    LK_FORMA_PAGO.DESCRIPCION
	                    ELSE
    	                    LK_CARGO_TIPO.DESCRIPCION
                        END AS CONCEPTO,
                      CAST(TBL_LEDGER.FECHA AS DATE) AS FECHA,
                    --  SUM(TBL_CARGO_LINEA.BASE) AS BASE,
                    --  SUM(TBL_CARGO_LINEA.IVA_AMOUNT) AS IVA_AMOUNT,
                    --  AVG(TBL_CARGO_LINEA.IVA_PERCENT) AS IVA_PERCENT,
                    --  SUM(TBL_CARGO_LINEA.TOTAL) AS TOTAL,
                      CREDITO,
                      DEBITO
                    --  OBSERVACIONES
                    FROM TBL_LEDGER
                    LEFT JOIN TBL_CARGO_LINEA
                      ON TBL_LEDGER.LEDGERID = TBL_CARGO_LINEA.LEDGERID
                      AND TBL_CARGO_LINEA.ISDELETED = 0
                    LEFT JOIN LK_CARGO_TIPO
                      ON TBL_LEDGER.CONCEPTOID = LK_CARGO_TIPO.CARGO_TIPOID
                      AND LK_CARGO_TIPO.ISDELETED = 0
                    LEFT JOIN LK_FORMA_PAGO
                      ON TBL_LEDGER.FORMAPAGOID = LK_FORMA_PAGO.FORMAPAGOID
                      AND LK_FORMA_PAGO.ISDELETED = 0
                    WHERE TBL_LEDGER.ISDELETED = 0
                    AND PACIENTEID in (select pacienteId from PacientesDelMedico)
                    AND (CAST(TBL_LEDGER.FECHA AS DATE) BETWEEN @STARTDATE AND @ENDDATE)
                    GROUP BY TBL_LEDGER.LEDGERID,
                             PACIENTEID,
                             --CONSULTAID,
                             CONCEPTO,
                             FECHA,
                             CREDITO,
                             DEBITO
                             --OBSERVACIONES
                    )
                    select		p.PACIENTEID,
			                    p.EXPEDIENTENO,
                                TRIM(REPLACE(COALESCE(p.NOMBRE,'') || ' ' || COALESCE(p.Apellido,'') || ' ' || COALESCE(p.SEGUNDOAPELLIDO,''), '  ',' ')) AS PACIENTE,            
                                FECHA,
                                CONCEPTO,
	                            FECHA,
                                CREDITO,
                                DEBITO
                    from		summary s
                                    INNER JOIN TBL_PACIENTE p
                                        ON s.pacienteId = p.pacienteId
                    where       p.ISDELETED = 0;";
        }

        /// <summary>
        /// The columns read here (EXPEDIENTENO, PACIENTE, CONCEPTO, FECHA, CREDITO, DEBITO and
        /// PACIENTEID) must stay in the GetSql select list under these names.
        /// </summary>
        public IEnumerable<TransaccionesPorDiaModel> GetReportSource(int medicoId, DateTime startDate, DateTime endDate)
        {
            string sql = GetSql();

            var parameters = GetParameters(medicoId, startDate, endDate);

            DataSet dataSet = ExecuteQuery(sql, parameters);
            var result = new List<TransaccionesPorDiaModel>();
            foreach (DataRow dataRow in dataSet.Tables["TABLE"].Rows)
            {
                // dealDate starts as an empty string and is replaced by the localized short form
                // of FECHA when the cell holds a value.
                var dealDate = string.Empty;
                var value = dataRow["FECHA"];
                if (value != null)
                {
                    dealDate = DateHelper.ToLocalizeShortDate(Convert.ToDateTime(value));
                }

                // CREDITO and DEBITO are read as decimals, so amounts keep their fractions, while
                // PACIENTEID must convert to an int.
                var item = new TransaccionesPorDiaModel()
                {
                    ExpedienteNo = dataRow["EXPEDIENTENO"].ToString(),
                    Paciente = dataRow["PACIENTE"].ToString(),
                    Concepto = dataRow["CONCEPTO"].ToString(),
                    Fecha = dealDate,
                    Credito = Convert.ToDecimal(dataRow["CREDITO"]),
                    Debito = Convert.ToDecimal(dataRow["DEBITO"]),
                    PacienteId = Convert.ToInt32(dataRow["PACIENTEID"])
                };
                result.Add(item);
            }

            return result;
        }

        private static FbParameter[] GetParameters(int medicoId, DateTime startDate, DateTime endDate)
        {
            var paramStartDate = new FbParameter
            {
                ParameterName = "STARTDATE",
                FbDbType = FbDbType.Date,
                Direction = ParameterDirection.Input,
                Value = startDate
            };

            var paramEndDate = new FbParameter
            {
                ParameterName = "ENDDATE",
                FbDbType = FbDbType.Date,
                Direction = ParameterDirection.Input,
                Value = endDate
            };

            var paramMedicoId = new FbParameter
            {
                ParameterName = "MEDICOID",
                FbDbType = FbDbType.Integer,
                Direction = ParameterDirection.Input,
                Value = medicoId
            };

            return new[] {paramStartDate, paramEndDate, paramMedicoId};
        }
    }
}
