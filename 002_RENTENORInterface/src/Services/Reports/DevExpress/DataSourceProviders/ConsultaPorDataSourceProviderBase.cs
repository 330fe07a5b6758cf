/*
 * Supplies per-label count rows for consultation reports. GetReportSource takes the subclass SQL
 * from GetSql, builds the STARTDATE, ENDDATE and MEDICOID parameters, runs the query with the
 * inherited ExecuteQuery, and turns each row of the "TABLE" table into a PacientesPorDia holding
 * the DAY text and the COUNT number. The subclass alone decides whether DAY names a calendar day,
 * a weekday or a month.
 */
using System;
using System.Collections.Generic;
using System.Data;
using RENTENOR.Interface.Services.Models;
using FirebirdSql.Data.FirebirdClient;

namespace RENTENOR.Interface.Services.Reports.DevExpress.DataSourceProviders
{
    public abstract class ConsultaPorDataSourceProviderBase : DataSourceProviderBase
    {
        protected abstract string GetSql();

        public IEnumerable<PacientesPorDia> GetReportSource(int medicoId, DateTime startDate, DateTime endDate)
        {
            string sql = GetSql();

            var parameters = GetParameters(medicoId, startDate, endDate);

            DataSet dataSet = ExecuteQuery(sql, parameters);
            var result = new List<PacientesPorDia>();
            foreach (DataRow dataRow in dataSet.Tables["TABLE"].Rows)
            {
                // In the ConsultasPor queries COUNT comes from COUNT(*), so it is already a whole
                // number and the conversion does not round; a missing DAY or COUNT column in a
                // subclass query fails here.
                var item = new PacientesPorDia()
                {
                    Day = dataRow["DAY"].ToString(),
                    Count = Convert.ToInt32(dataRow["COUNT"])
                };
                result.Add(item);
            }

            return result;
        }

        /// <summary>
        /// This method is protected, unlike the private copies in the other providers, so
        /// subclasses can reuse it. Dates are sent as Date values, dropping any time of day.
        /// </summary>
        protected FbParameter[] GetParameters(int medicoId, DateTime startDate, DateTime endDate)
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
