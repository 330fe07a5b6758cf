/*
 * Gives report data source providers one helper that runs a SQL text query against the
 * MiConsultorio database and returns the rows in a DataSet. Each call opens its own CvSecurity
 * connection and disconnects it in the finally block. Because of that, the connection is released
 * even when the query throws, and the exception still reaches the caller.
 */
using RENTENOR.Data;
using FirebirdSql.Data.FirebirdClient;

namespace RENTENOR.Interface.Services.Reports.DevExpress.DataSourceProviders
{
    public abstract class DataSourceProviderBase
    {
        protected System.Data.DataSet ExecuteQuery(string sql, FbParameter[] parameters)
        {
            var cvSecurity = new CvSecurity();

            var ds = new System.Data.DataSet();
            // The table named "TABLE" is added before filling so that Fill loads rows into it;
            // callers read results under that name.
            var dt = new System.Data.DataTable("TABLE");
            ds.Tables.Add(dt);
            try
            {
                cvSecurity.Connect(CvSecurity.Database.MiConsultorio);

                using (var adoCommand = new FbCommand(sql, cvSecurity.Connection))
                {
                    adoCommand.CommandType = System.Data.CommandType.Text;

                    // An empty array adds no parameters, and the SQL then runs as written.
                    if (parameters.Length > 0)
                    {
                        adoCommand.Parameters.AddRange(parameters);
                    }

                    using (var da = new FbDataAdapter(adoCommand))
                    {
                        da.Fill(ds, "TABLE");
                    }
                }
            }
            finally
            {
                cvSecurity.Disconnect();
            }

            return ds;
        }
    }
}
