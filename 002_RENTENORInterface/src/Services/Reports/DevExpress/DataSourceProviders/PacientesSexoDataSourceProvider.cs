/*
 * Counts one doctor's patients created within an inclusive date range, skipping rows flagged
 * ISDELETED, and turns the rows into LabelCountModel lists for charts. GetReportSourcePacienteSexo
 * groups the patients by sex code. GetReportSourcePacienteSexoEdad keeps a single sex code, splits
 * those patients into five age bands and puts each band's lower bound in Label2. AgeSeriesLabel
 * and GeneroSeriesLabel turn those lower bounds and one-letter sex codes back into caption text.
 * Both queries run through the inherited ExecuteQuery, and the results are read from a table named
 * "TABLE".
 */
using System.Collections.Generic;
using System.Data;
using RENTENOR.Interface.Services.Models;
using FirebirdSql.Data.FirebirdClient;

namespace RENTENOR.Interface.Services.Reports.DevExpress.DataSourceProviders
{
    public class PacientesSexoDataSourceProvider : DataSourceProviderBase
    {
        // Get Patients by Sex (Male and Female)
        public IEnumerable<LabelCountModel> GetReportSourcePacienteSexo(int medicoId, System.DateTime startDate, System.DateTime endDate)
        {
            // Format Sql
            const string sql =
                    "SELECT\t\tDECODE(GENERO\r\n\t\t\t                    , 'M', 'MASCULINO'\r\n                                , 'F', 'FEMENINO'\r\n                                , 'DESCONOCIDO') as \"GENERO\"\r\n\t\t\t                    , COUNT(*) as \"COUNT\"\t\t\r\n                    FROM\t\tTBL_PACIENTE\r\n                    WHERE \t\tFECHADECREACION >= @STARTDATE AND FECHADECREACION <= @ENDDATE\r\n\t\t\t                    AND MEDICOID = @MEDICOID      \r\n                                AND ISDELETED = 0                          \r\n                    GROUP BY\tGENERO;";

            // Create parameters
            var StartDate = new FbParameter
            {
                ParameterName = "STARTDATE",
                FbDbType = FbDbType.Date,
                Direction = ParameterDirection.Input,
                Value = startDate
            };

            // ENDDATE is compared with <= and STARTDATE with >=, so patients created on either
            // boundary date are counted.
            var EndDate = new FbParameter
            {
                ParameterName = "ENDDATE",
                FbDbType = FbDbType.Date,
                Direction = ParameterDirection.Input,
                Value = endDate
            };

            // MEDICOID limits the counts to this one doctor's patients.
            var MedicoId = new FbParameter
            {
                ParameterName = "MEDICOID",
                FbDbType = FbDbType.Integer,
                Direction = ParameterDirection.Input,
                Value = medicoId
            };

            // Each name matches a placeholder in the query, without the @ sign.
            FbParameter[] parameters = { StartDate, EndDate, MedicoId };
            // Execute sql query
            DataSet dataset = ExecuteQuery(sql, parameters);

            // Map data to IEnumerable<LabelCountModel>
            var reportData = new List<LabelCountModel>();
            // The query returns one row per distinct GENERO code. Because the grouping is on the
            // raw code, two different codes other than 'M' and 'F' each give their own row
            // labelled DESCONOCIDO. When no patient matches, the result is an empty list, not
            // zero-count entries.
            foreach (DataRow dataRow in dataset.Tables["TABLE"].Rows)
            {
                // Example: 12 patients with GENERO 'M' give Label "MASCULINO" and Count 12.
                // Convert.ToInt32 turns the database COUNT value into an int.
                var chartData = new LabelCountModel
                {
                    Label = dataRow["GENERO"].ToString(),
                    Count = System.Convert.ToInt32(dataRow["COUNT"])
                };
                reportData.Add(chartData);
            }
            return reportData;
        } // END GetReportSourcePacienteSexo

        // Get Patients by Sex (Male and Female) by Age range.
        public IEnumerable<LabelCountModel> GetReportSourcePacienteSexoEdad(string genero, int medicoId, System.DateTime startDate, System.DateTime endDate)
        {
            // Format Sql
            var sql = "with rawData as\r\n                            (\r\n                            SELECT \t\tGENERO\r\n\t\t\t                            , CAST(EDAD as INTEGER) AS \"EDAD\"\r\n                            FROM \t\tTBL_PACIENTE\r\n                            WHERE \t\tISDELETED = 0\r\n                                        AND EDAD IS NOT NULL\r\n\t\t\t                            AND EDAD <> ''\r\n\t\t\t                            AND FECHADECREACION >= @STARTDATE AND FECHADECREACION <= @ENDDATE\r\n\t\t\t                            AND MEDICOID = @MEDICOID  \r\n                                        AND GENERO = @GENERO                                                                                  \r\n                            ), summary as\r\n                            (\r\n                            SELECT\t\tDECODE(GENERO\r\n                                        , 'M', 'Masculino'\r\n                                        , 'F', 'Femenino'\r\n                                        , 'DESCONOCIDO') as \"GENERO\"\r\n                                        , CASE \r\n            \t                            WHEN EDAD >= 0 AND EDAD <= 14 THEN '0-14 años'\r\n                                            WHEN EDAD >= 15 AND EDAD <= 24 THEN '15-24 años'\r\n                                            WHEN EDAD >= 25 AND EDAD <= 54 THEN '25-54 años'\r\n                                            WHEN EDAD >= 55 AND EDAD <= 64 THEN '55-64 años'\r\n                                            WHEN EDAD >= 65 THEN '65 años en adelante'\r\n                                            ELSE EDAD\r\n                                        END as \"AGEGROUP\"\t\r\n                                        , CASE \r\n            \t                            WHEN EDAD >= 0 AND EDAD <= 14 THEN 0\r\n                                            WHEN EDAD >= 15 AND EDAD <= 24 THEN 15\r\n                                            WHEN EDAD >= 25 AND EDAD <= 54 THEN 25\r\n                                            WHEN EDAD >= 55 AND EDAD <= 64 THEN 55\r\n                                            WHEN EDAD >= 65 THEN 65\r\n                                            ELSE EDAD\r\n                                        END as \"AGECODE\"\t\r\n                            FROM\t\trawData\r\n\r\n                            )\r\n                            SELECT\t\tGENERO\r\n\t\t\t                            , AGEGROUP\r\n  \t\t\t                            , COUNT(GENERO) as \"COUNT\"\r\n                                        , AGECODE\r\n                            FROM\t\tsummary                            \r\n                            GROUP BY\tGENERO\r\n\t\t\t                            , AGEGROUP\r\n                                        , AGECODE\r\n                            ORDER BY \tGENERO, AGEGROUP;";

            sql = string.Format(sql, medicoId);

            // Create parameters
            var StartDate = new FbParameter
            {
                ParameterName = "STARTDATE",
                FbDbType = FbDbType.Date,
                Direction = ParameterDirection.Input,
                Value = startDate
            };

            var EndDate = new FbParameter
            {
                ParameterName = "ENDDATE",
                FbDbType = FbDbType.Date,
                Direction = ParameterDirection.Input,
                Value = endDate
            };

            var MedicoId = new FbParameter
            {
                ParameterName = "MEDICOID",
                FbDbType = FbDbType.Integer,
                Direction = ParameterDirection.Input,
                Value = medicoId
            };

            // The CTE filters on the raw GENERO column before it is decoded, so genero must be the
            // stored code such as "M", not a word like "Masculino".
            var Genero = new FbParameter
            {
                ParameterName = "GENERO",
                FbDbType = FbDbType.Char,
                Direction = ParameterDirection.Input,
                Value = genero
            };


            FbParameter[] parameters = { StartDate, EndDate, MedicoId, Genero };
            DataSet dataset = ExecuteQuery(sql, parameters);

            // Map data to IEnumerable<LabelCountModel>
            var reportData = new List<LabelCountModel>();
            // Rows with null or empty EDAD are dropped before the text is cast to INTEGER.
            // Example: EDAD '30' casts to 30, falls in 25-54 and gets AGECODE 25. ORDER BY
            // AGEGROUP sorts the band text, which still gives 0-14, 15-24, 25-54, 55-64 and 65 in
            // that order, because their first characters are 0, 1, 2, 5 and 6.
            foreach (DataRow dataRow in dataset.Tables["TABLE"].Rows)
            {
                // Label2 carries AGECODE, the band's lower bound (0, 15, 25, 55 or 65), which is
                // the key AgeSeriesLabel expects. Label holds the decoded sex in mixed case here,
                // unlike the upper-case labels of GetReportSourcePacienteSexo.
                var chartData = new LabelCountModel
                {
                    Label = dataRow["GENERO"].ToString(),
                    Label2 = System.Convert.ToInt32(dataRow["AGECODE"]),
                    Count = System.Convert.ToInt32(dataRow["COUNT"])
                };
                reportData.Add(chartData);
            }
            return reportData;
        } // END GetReportSourcePacienteSexoEdad

        // Populate Patient Age series name.
        public string AgeSeriesLabel(int ageCode)
        {
            // Format the series label based on the ageCode.
            const string formatLabel = "{0}";
            string ageLabel = string.Empty;
            // Only the five lower bounds produced as AGECODE are recognised; any other value
            // leaves ageLabel empty, so the method returns "". Example: 25 gives "25 - 54 años".
            // These captions are spaced differently from the SQL AGEGROUP text, and 65 reads
            // "mayores de 65" rather than "65 años en adelante".
            switch (ageCode)
            {
                case 0:
                    ageLabel = "0 - 14 años";
                    break;
                case 15:
                    ageLabel = "15 - 24 años";
                    break;
                case 25:
                    ageLabel = "25 - 54 años";
                    break;
                case 55:
                    ageLabel = "55 - 64 años";
                    break;
                case 65:
                    ageLabel = "mayores de 65";
                    break;
            }
            return string.Format(formatLabel, ageLabel);
        } // END AgeSeriesLabel

        // Populate Patient Sex series name.
        public string GeneroSeriesLabel(string genero)
        {
            // Format the series label based on the genero.
            string generoLabel = string.Empty;
            // Matching is exact and case-sensitive, so "m", "" and null all fall to default and
            // give "Desconocido". Only "M" and "F" get specific labels.
            switch (genero)
            {
                case "M":
                    generoLabel = "Masculino";
                    break;

                case "F":
                    generoLabel = "Femenino";
                    break;

                default:
                    generoLabel = "Desconocido";
                    break;
            }

            return generoLabel;
        } // END GeneroSeriesLabel
    } // END PacientesSexoDataSourceProvider
}
