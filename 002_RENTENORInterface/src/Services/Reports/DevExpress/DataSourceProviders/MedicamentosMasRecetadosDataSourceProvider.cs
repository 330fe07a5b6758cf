/*
 * Ranks medicines by how often they were prescribed. Get builds the SQL with an optional row
 * limit, binds the doctor id and date range, runs the query with the inherited ExecuteQuery, and
 * maps each row of the "TABLE" table to a MedicamentoRecetado. Results are ordered by descending
 * count, so a limit keeps the most prescribed medicines.
 */
using System;
using System.Collections.Generic;
using System.Data;
using RENTENOR.Interface.Services.Models;
using FirebirdSql.Data.FirebirdClient;

namespace RENTENOR.Interface.Services.Reports.DevExpress.DataSourceProviders
{
    public class MedicamentosMasRecetadosDataSourceProvider: DataSourceProviderBase
    {
        /// <summary>
        /// A null top returns every medicine prescribed in the range.
        /// </summary>
        public IEnumerable<MedicamentoRecetado> Get(int medicoId, DateTime startDate, DateTime endDate, int? top)
        {
            string sql = GetSql(top);

            var parameters = GetParameters(medicoId, startDate, endDate);

            DataSet dataSet = ExecuteQuery(sql, parameters);
            var result = new List<MedicamentoRecetado>();
            foreach (DataRow dataRow in dataSet.Tables["TABLE"].Rows)
            {
                var item = new MedicamentoRecetado()
                {
                    Medicamento = dataRow["MEDICAMENTO"].ToString(),
                    Count = Convert.ToInt32(dataRow["COUNT"])
                };
                result.Add(item);
            }

            return result;
        }

        /// <summary>
        /// Each prescription is labelled as the medicine name, ' | ' and its presentation, so the
        /// same medicine in two presentations counts as two entries. Prescriptions, catalogue
        /// entries and consultations must all be non-deleted, and the range applies to the
        /// consultation date.
        /// </summary>
        private static string GetSql(int? top)
        {
            string topString = string.Empty;
            string sql = 
                @"with rawData as
                        (
                        select		lm.MEDICAMENTO || ' | ' || lm.PRESENTACION as medicamento
                        from		tbl_medicamento tm
                                        inner join lk_medicamento lm
                                            on tm.MEDICAMENTOID = lm.MEDICAMENTOID
                                        inner join tbl_consulta c
                                            on tm.consultaId =  c.consultaId
                        where 		tm.ISDELETED = 0
                                    and lm.ISDELETED = 0
                                    and c.ISDELETED = 0
                                    and c.medicoId = @MEDICOID
                                    and c.fechadeconsulta >= @STARTDATE and c.fechadeconsulta <= @ENDDATE
                        )
                        select	    {0} 
                                    medicamento as ""MEDICAMENTO""
                                    , count(medicamento) as ""COUNT""
                        from 		rawData
                        group by 	medicamento            
                        order by 	count(medicamento) desc;";

            // top = 10 turns the {0} placeholder into 'FIRST 10', Firebird's limit on returned
            // rows; null leaves it empty.
            topString = top.HasValue ? $"FIRST {top.Value}" : string.Empty;

            // Any literal brace added to this SQL must be doubled, or string.Format will read it
            // as a placeholder and may throw a FormatException.
            sql = string.Format(sql, topString);

            return sql;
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

            return new[] { paramStartDate, paramEndDate, paramMedicoId };
        }
    }
}
