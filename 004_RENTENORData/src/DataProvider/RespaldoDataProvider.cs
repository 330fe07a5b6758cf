/*
 * Maps TBL_RESPALDO rows to Respaldo objects and runs Firebird backup and restore services on the
 * MiConsultorio database. The reads go through GetDataSet and the row mapper, while Add, Save and
 * Remove each open their own CvSecurity connection and disconnect in a finally block. A new record
 * needs two calls: Add reserves a generator key and inserts a row with only PKID, and then Save
 * fills in the other columns, because Save does nothing while Id is 0.
 */
namespace RENTENOR.Data.DataProvider
{
    using RENTENOR.Core.Entities;
    using RENTENOR.Data.Extensions;
    using FirebirdSql.Data.FirebirdClient;
    using FirebirdSql.Data.Services;
    using System;
    using System.Collections.Generic;
    using System.Data;

    public class RespaldoDataProvider : BaseDataProvider<Respaldo>
    {
        /// <summary>
        /// Builds a Respaldo from one result row. Enum.Parse accepts either the member name or its
        /// numeric text in EXITOSO. If either date column cannot be converted, such as a DBNull
        /// value, the date falls back to Functions.DefaultDate instead of throwing.
        /// </summary>
        public override Respaldo Get(DataRow row)
        {
            Respaldo respaldo = new Respaldo
            {
                Id = (int)row["PKID"],
                Archivo = row["ARCHIVO"].ToString(),
                Exitoso = (Respaldo.Result)Enum.Parse(typeof(Respaldo.Result), row["EXITOSO"].ToString())
            };

            try
            {
                respaldo.FechaRecomendada = Convert.ToDateTime(row["FECHARECOMENDADA"]);
            }
            catch
            {
                respaldo.FechaRecomendada = DateTime.Parse(Functions.DefaultDate);
            }

            try
            {
                respaldo.FechaDeCreacion = Convert.ToDateTime(row["FECHADECREACION"]);
            }
            catch
            {
                respaldo.FechaDeCreacion = DateTime.Parse(Functions.DefaultDate);
            }

            return respaldo;
        }

        /// <summary>
        /// When no row matches, this returns a new Respaldo, whose Id is 0, rather than null.
        /// </summary>
        public override Respaldo Get(int id)
        {
            string sql = $"SELECT FIRST 1 * FROM TBL_RESPALDO WHERE PKID = {id};";
            DataSet ds = GetDataSet(sql);
            var retVal = new Respaldo();
            if (ds.Tables[0].Rows.Count > 0)
                retVal = Get(ds.Tables[0].Rows[0]);

            return retVal;
        }

        /// <summary>
        /// An empty table gives an empty list rather than null.
        /// </summary>
        public override IList<Respaldo> Get()
        {
            DataSet ds = GetDataSet("SELECT * FROM TBL_RESPALDO;");
            var retVal = new List<Respaldo>();
            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    var respaldo = Get(row);
                    retVal.Add(respaldo);
                }
            }

            return retVal;
        }

        /// <summary>
        /// A Respaldo with Id 0 has never been through Add, so it comes back unchanged and nothing
        /// is written.
        /// </summary>
        public override Respaldo Save(Respaldo respaldo)
        {
            if (respaldo.Id == 0)
            {
                return respaldo;
            }

            // The template references format indexes {1}, {2} and {4}, and ARCHIVO is bound as a
            // parameter. For example, Exitoso with underlying value 1 and Id 7 gives EXITOSO = 1
            // and WHERE PKID = 7. FECHADECREACION is not updated here.
            const string sql = @"UPDATE    TBL_RESPALDO 
                 SET        ARCHIVO             = @ARCHIVO,
                            EXITOSO             = {1},
                            FECHARECOMENDADA    = '{2}'
                WHERE       PKID                = {4};";

            // The cleaned file name is the value bound to @ARCHIVO, so the stored name differs
            // from respaldo.Archivo when special characters were removed.
            string archivo = Functions.RemoveSpecialCharacters(respaldo.Archivo);
            string fecharecomendada = respaldo.FechaRecomendada.ToFirebirdCompatible();

            var query = string.Format(sql, archivo, ((int)respaldo.Exitoso), fecharecomendada,
                respaldo.IsDeleted, respaldo.Id);


            var sec = new CvSecurity();
            sec.Connect(CvSecurity.Database.MiConsultorio);
            FbTransaction trans = sec.Connection.BeginTransaction();

            var cmd = new FbCommand(query, sec.Connection, trans) { CommandType = CommandType.Text };
            cmd.Parameters.AddWithValue("@ARCHIVO", archivo);
            try
            {
                cmd.ExecuteNonQuery();
                trans.Commit();
                trans.Dispose();
            }
            finally
            {
                sec.Disconnect();
            }
            return respaldo;
        }

        /// <summary>
        /// Deleting an Id with no matching row still commits and raises no error.
        /// </summary>
        public override void Remove(Respaldo respaldo)
        {
            var query = $"DELETE FROM TBL_RESPALDO WHERE PKID = {respaldo.Id};";

            var sec = new CvSecurity();
            sec.Connect(CvSecurity.Database.MiConsultorio);

            FbTransaction trans = sec.Connection.BeginTransaction();

            var cmd = new FbCommand(query, sec.Connection, trans) { CommandType = CommandType.Text };
            try
            {
                cmd.ExecuteNonQuery();
                trans.Commit();
                trans.Dispose();
            }
            finally
            {
                sec.Disconnect();
            }
        }

        /// <summary>
        /// The key comes from TBL_RESPALDO_PKID_GEN outside any transaction, so the number is used
        /// up even if the insert later fails.
        /// </summary>
        public override Respaldo Add(Respaldo respaldo)
        {
            var sec = new CvSecurity();
            sec.Connect(CvSecurity.Database.MiConsultorio);

            const string sqlid = "SELECT GEN_ID(TBL_RESPALDO_PKID_GEN,1) AS ID FROM rdb$database; ";
            var cmd = new FbCommand(sqlid, sec.Connection) { CommandType = CommandType.Text };
            try
            {
                FbDataReader dr = cmd.ExecuteReader();

                // If the generator query returns no row, nothing is inserted and respaldo.Id keeps
                // its previous value.
                if (dr.Read())
                {
                    int id = Convert.ToInt32(dr["ID"]);
                    // The reader is closed before the insert runs on the same connection.
                    dr.Close();
                    string sql = "INSERT INTO TBL_RESPALDO (PKID) VALUES ({0});";

                    sql = string.Format(sql, id);

                    FbTransaction trans = sec.Connection.BeginTransaction();
                    cmd = new FbCommand(sql, sec.Connection, trans) { CommandType = CommandType.Text };
                    cmd.ExecuteNonQuery();
                    trans.Commit();
                    trans.Dispose();
                    respaldo.Id = id;
                }
            }
            finally
            {
                sec.Disconnect();
            }

            return respaldo;
        }

        /// <summary>
        /// Connects as Sysdba only to borrow its connection string for the services API.
        /// </summary>
        public void BackUp(string fileName)
        {

            var backup = new FbBackup();
            var sec = new CvSecurity();
            try
            {
                // Connect to the server
                sec.Connect(CvSecurity.Database.MiConsultorio, CvSecurity.DatabaseUser.Sysdba);

                backup.ConnectionString = sec.Connection.ConnectionString;
                backup.BackupFiles.Add(new FbBackupFile(fileName, 2048));
                backup.Verbose = true;
                // IgnoreLimbo lets the backup skip limbo transactions instead of stopping on them.
                backup.Options = FbBackupFlags.IgnoreLimbo;

                // Because Verbose is on, the service's progress messages reach
                // CvSecurity.ServiceOutput.
                backup.ServiceOutput += CvSecurity.ServiceOutput;
                backup.Execute();
            }
            finally
            {
                sec.Disconnect();
            }
        }

        public void Restore(string fileName)
        {
            var sec = new CvSecurity();
            try
            {
                // Connect to the server

                var res = new FbRestore();
                sec.Connect(CvSecurity.Database.MiConsultorio, CvSecurity.DatabaseUser.Sysdba);
                string connectionString = sec.Connection.ConnectionString;
                // The connection is closed before the restore runs, so this class's own session is
                // not open while Replace overwrites the database.
                sec.Disconnect();

                res.ConnectionString = connectionString;
                res.BackupFiles.Add(new FbBackupFile(fileName, 2048));
                res.Verbose = true;
                res.PageSize = 4096;
                // Create together with Replace builds the database when it does not exist and
                // overwrites it when it does. The restored database gets a page size of 4096.
                res.Options = FbRestoreFlags.Create | FbRestoreFlags.Replace;

                res.ServiceOutput += CvSecurity.ServiceOutput;
                res.Execute();
            }
            finally
            {
                sec.Disconnect();
            }

        }
    }
}
