/*
 * Ranks diagnoses by how often they were recorded. Get builds the SQL through GetSql with an
 * optional row limit, binds the doctor id and date range through GetParameters, runs the query
 * with the inherited ExecuteQuery, and maps each row of the "TABLE" table to an EnfermedadComun.
 * Rows are ordered from most to least frequent, so a limit keeps the most common diagnoses.
 */
using System;
using System.Collections.Generic;
using System.Data;
using RENTENOR.Interface.Services.Models;
using FirebirdSql.Data.FirebirdClient;

namespace RENTENOR.Interface.Services.Reports.DevExpress.DataSourceProviders
{
    public class EnfermedadesMasComunesDataSourceProvider: DataSourceProviderBase
    {
        public IEnumerable<EnfermedadComun> Get(int medicoId, DateTime startDate, DateTime endDate, int? top)
        {
            // top is applied inside the SQL text rather than after loading, so only the limited
            // rows come back from the database.
            string sql = GetSql(top);

            var parameters = GetParameters(medicoId, startDate, endDate);

            DataSet dataSet = ExecuteQuery(sql, parameters);
            var result = new List<EnfermedadComun>();
            foreach (DataRow dataRow in dataSet.Tables["TABLE"].Rows)
            {
                var item = new EnfermedadComun()
                {
                    Enfermedad = dataRow["ENFERMEDAD"].ToString(),
                    Count = Convert.ToInt32(dataRow["COUNT"])
                };
                result.Add(item);
            }

            return result;
        }

        /// <summary>
        /// Each diagnosis is joined to its lk_cie entry and its consultation, and all three must be
        /// non-deleted. The consultation must belong to the doctor, and the range is checked
        /// against the diagnosis date, not the consultation date. The rows are then counted per
        /// cie.
        /// </summary>
        private static string GetSql(int? top)
        {
            string topString = string.Empty;
            string sql = 
                @"with rawData as
                    (
                    select		cie
                    from		lk_cie l
				                    inner join tbl_enfermedad e
                	                    on l.cieid = e.cieid
                                    inner join tbl_consulta c
                	                    on e.consultaId =  c.consultaId
                    where 		e.ISDELETED = 0
                                and l.ISDELETED = 0
                                and c.ISDELETED = 0
                                and c.medicoId = @MEDICOID
			                    and e.fechadediagnostico >= @STARTDATE and e.fechadediagnostico <= @ENDDATE
                    )
                    select		{0} 
                                cie as ""ENFERMEDAD""
			                    , count(cie) as ""COUNT""
                    from 		rawData
                    group by 	cie            
                    order by 	count(cie) desc;";

            // With top = 5 the placeholder becomes 'FIRST 5', Firebird's row limit, giving 'select
            // FIRST 5 cie ...'; with null it is empty and every group is returned.
            topString = top.HasValue ? $"FIRST {top.Value}" : string.Empty;

            // string.Format reads every brace in the SQL as a placeholder, so any literal brace
            // added to the query must be doubled.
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
