/*
 * Counts one doctor's non-deleted patients created within the date range, grouped by age band. Get
 * runs a single query that casts the stored age to an integer, maps it to a band label and a band
 * start, and counts patients per band. It then turns each row of the "TABLE" table into a
 * LabelCountModel, with Label holding the band text, Label2 the band start and Count the number of
 * patients.
 */
using System;
using System.Collections.Generic;
using System.Data;
using RENTENOR.Interface.Services.Models;
using FirebirdSql.Data.FirebirdClient;

namespace RENTENOR.Interface.Services.Reports.DevExpress.DataSourceProviders
{
    public class PacientesPorEdadDataSourceProvider : DataSourceProviderBase
    {
        public IEnumerable<LabelCountModel> Get(int medicoId, DateTime startDate, DateTime endDate)
        {
            // Patients with a null or empty EDAD are dropped before the cast, and the range
            // applies to FECHADECREACION, the creation date, not to any consultation. An age of 30
            // lands in '25-54 años' with code 25, and any age of 65 or more lands in '65 años en
            // adelante' with code 65; the ELSE branch passes through an age below zero unchanged.
            // Ordering by label text keeps the bands in age order because their leading digits 0,
            // 1, 2, 5 and 6 sort the same way.
            string sql = 
                @"with rawData as
                            (
                            SELECT 		CAST(EDAD as INTEGER) AS ""EDAD""
                            FROM 		TBL_PACIENTE
                            WHERE 		EDAD IS NOT NULL
                                        AND EDAD <> ''
                                        AND FECHADECREACION >= @STARTDATE AND FECHADECREACION <= @ENDDATE
                                        AND MEDICOID = @MEDICOID                                                                                                                      
                                        AND ISDELETED = 0
                            ), summary as
                            (
                            SELECT		CASE 
                                            WHEN EDAD >= 0 AND EDAD <= 14 THEN '0-14 años'
                                            WHEN EDAD >= 15 AND EDAD <= 24 THEN '15-24 años'
                                            WHEN EDAD >= 25 AND EDAD <= 54 THEN '25-54 años'
                                            WHEN EDAD >= 55 AND EDAD <= 64 THEN '55-64 años'
                                            WHEN EDAD >= 65 THEN '65 años en adelante'
                                            ELSE EDAD
                                        END as ""AGEGROUP""
                                        , CASE 
                                            WHEN EDAD >= 0 AND EDAD <= 14 THEN 0
                                            WHEN EDAD >= 15 AND EDAD <= 24 THEN 15
                                            WHEN EDAD >= 25 AND EDAD <= 54 THEN 25
                                            WHEN EDAD >= 55 AND EDAD <= 64 THEN 55
                                            WHEN EDAD >= 65 THEN 65
                                            ELSE EDAD
                                        END as ""AGECODE""
                            FROM		rawData

                            )
                            SELECT		AGEGROUP
                                        , COUNT(AGEGROUP) as ""COUNT""
                                        , AGECODE
                            FROM		summary                            
                            GROUP BY	AGEGROUP
                                        , AGECODE
                            ORDER BY 	AGEGROUP;";

            var parameters = GetParameters(medicoId, startDate, endDate);

            DataSet dataSet = ExecuteQuery(sql, parameters);
            var result = new List<LabelCountModel>();
            foreach (DataRow dataRow in dataSet.Tables["TABLE"].Rows)
            {
                // AGECODE is turned into text with ToString and then parsed by Convert.ToInt32, so
                // each band code (0, 15, 25, 55 or 65) parses directly, as does a passed-through
                // negative age such as "-3".
                var item = new LabelCountModel()
                {
                    Label = dataRow["AGEGROUP"].ToString(),
                    Label2 =  Convert.ToInt32(dataRow["AGECODE"].ToString()),
                    Count = Convert.ToInt32(dataRow["COUNT"])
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
