/*
 * Turns a per-day report query into a list of day and amount pairs. A subclass supplies the SQL
 * through GetSql, and GetReportSource binds a doctor id and a date range as Firebird parameters,
 * runs the query through the inherited ExecuteQuery and maps each result row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using RENTENOR.Data.Extensions;
using RENTENOR.Interface.Services.Models;
using FirebirdSql.Data.FirebirdClient;

namespace RENTENOR.Interface.Services.Reports.DevExpress.DataSourceProviders
{
    public abstract class CargoPagoPorDataSourceProviderBase : DataSourceProviderBase
    {
        /// <summary>
        /// Must return SQL that uses the STARTDATE, ENDDATE and MEDICOID parameters and yields DAY
        /// and AMOUNT columns.
        /// </summary>
        protected abstract string GetSql();

        public IEnumerable<CantidadPorDia> GetReportSource(int medicoId, DateTime startDate, DateTime endDate)
        {
            string sql = GetSql();

            var parameters = GetParameters(medicoId, startDate, endDate);

            DataSet dataSet = ExecuteQuery(sql, parameters);
            var result = new List<CantidadPorDia>();
            // Only the table named "TABLE" is read, and a query with no rows gives an empty list.
            foreach (DataRow dataRow in dataSet.Tables["TABLE"].Rows)
            {
                var item = new CantidadPorDia()
                {
                    Day = dataRow["DAY"].ToString(),
                    Amount = Convert.ToDecimal(dataRow["AMOUNT"])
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

            return new[] { paramStartDate, paramEndDate, paramMedicoId };
        }
    }
}
