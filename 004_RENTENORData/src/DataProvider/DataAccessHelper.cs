/*
 * Runs one query or stored procedure against the MiConsultorio database and returns every result
 * table in a DataSet. Each call opens its own connection and closes it even when the query throws.
 */
using System;
using System.Collections.Generic;
using FirebirdSql.Data.FirebirdClient;
using System.Data;

namespace RENTENOR.Data.DataProvider
{
    public class DataAccessHelper
    {
        public static DataSet GetDataSet(string sql, IList<FbParameter> parameters)
        {
            DataSet ds = new DataSet();

            CvSecurity q = new CvSecurity();
            try
            {
                q.Connect(CvSecurity.Database.MiConsultorio);
                // Text starting with SP_ or RP_ is run as a stored procedure name and anything
                // else as SQL text. The prefix test is case-sensitive, so "sp_x" runs as text.
                CommandType type = (sql.StartsWith("SP_") || sql.StartsWith("RP_")) ? CommandType.StoredProcedure : CommandType.Text;
                FbCommand cmd = new FbCommand(sql, q.Connection);
                cmd.CommandType = type;

                // The parameters list must not be null; an empty list adds no parameters.
                if (parameters.Count > 0)
                {
                    foreach (var param in parameters)
                    {
                        cmd.Parameters.Add(param);
                    }
                }

                FbDataAdapter adapter = new FbDataAdapter(cmd);
                adapter.Fill(ds);
            }
            finally
            {
                q.Disconnect();
            }
            return ds;
        }
    }
}
