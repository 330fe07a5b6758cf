/*
 * Maps rows of TBL_LOG to Log entries, each tying a description to a category id and a user id,
 * and persists them through Firebird. Reads filter on ISDELETED = 0 and build entities with
 * Get(DataRow). Save rewrites an existing row by LOGID, and Remove reaches the database only
 * through Save. Add first reads a key from TBL_LOG_LOGID_GEN and then inserts in a transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using RENTENOR.Core.Entities;
using FirebirdSql.Data.FirebirdClient;

namespace RENTENOR.Data.DataProvider
{
    public class LogDataProvider : BaseDataProvider<Log>
    {
        /// <summary>
        /// The three id columns are cast straight to int, so each must be non-NULL. An
        /// unconvertible FECHADECREACION falls back to Functions.DefaultDate.
        /// </summary>
        public override Log Get(DataRow row)
        {
            var result = new Log
            {
                Id = (int)row["LOGID"],
                LogCatId = (int)row["LOGCATID"],
                UsuarioId = (int)row["USUARIOID"],
                Descripcion = row["DESCRIPCION"].ToString(),
            };

            try{ result.FechaDeCreacion = Convert.ToDateTime(row["FECHADECREACION"]); }
            catch { result.FechaDeCreacion = DateTime.Parse(Functions.DefaultDate); }
            if (!Convert.IsDBNull(row["ISDELETED"])) result.IsDeleted = (short)row["ISDELETED"];

            return result;
        }

        /// <summary>
        /// Returns an empty Log, not null, when the key is absent or the row is flagged deleted.
        /// </summary>
        public override Log Get(int id)
        {
            var select = string.Format("SELECT FIRST 1 * FROM TBL_LOG WHERE LOGID = {0} AND ISDELETED = 0;", id);
            DataSet ds = GetDataSet(select);
            var result = new Log();

            if(ds.Tables[0].Rows.Count>0)
                result = Get(ds.Tables[0].Rows[0]);

            return result;
        }

        public override IList<Log> Get()
        {
            DataSet ds = GetDataSet("SELECT * FROM TBL_LOG WHERE ISDELETED = 0;");
            var result = new List<Log>();

            if (ds.Tables[0].Rows.Count > 0)
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    var data = Get(row);
                    result.Add(data);
                }

            return result;
        }

        /// <summary>
        /// Objects with Id 0 are returned without any write. The numeric fields are formatted into
        /// the text, and only DESCRIPCION is bound as a parameter. For example, LogCatId 3,
        /// UsuarioId 5, IsDeleted 0 and Id 12 give LOGCATID = 3, USUARIOID = 5, ISDELETED = 0 WHERE
        /// LOGID = 12.
        /// </summary>
        public override Log Save(Log log)
        {
            if (log.Id == 0) return log;
            
            const string update = @"UPDATE    TBL_LOG 
                 SET        LOGCATID    = {0},
                            USUARIOID   = {1},
                            DESCRIPCION = @DESCRIPCION,
                            ISDELETED   = {2}
                WHERE       LOGID    = {3};";

            string logDb = Functions.RemoveSpecialCharacters(log.Descripcion);
            
            string insert = string.Format(update, log.LogCatId, log.UsuarioId, log.IsDeleted, log.Id);

            var cs = new CvSecurity();
            cs.Connect(CvSecurity.Database.MiConsultorio);

            FbTransaction transaction = cs.Connection.BeginTransaction();
            var resCmd = new FbCommand(insert, cs.Connection, transaction);
            resCmd.CommandType = CommandType.Text;
            resCmd.Parameters.AddWithValue("@DESCRIPCION", logDb ?? string.Empty);

            try { resCmd.ExecuteNonQuery(); transaction.Commit(); transaction.Dispose(); }
            finally { cs.Disconnect(); }
            
            return log;
        }

        public override void Remove(Log log)
        {
            // Setting the flag and saving hides the entry from every read in this class.
            log.IsDeleted = 1;
            Save(log);
        }

        public override Log Add(Log log)
        {
            const string insert = @"SELECT GEN_ID(TBL_LOG_LOGID_GEN,1) AS ID FROM rdb$database; ";

            var cs = new CvSecurity();
            cs.Connect(CvSecurity.Database.MiConsultorio);
            var cmd = new FbCommand(insert, cs.Connection)
            {
                CommandType = CommandType.Text
            };


            try
            {
                FbDataReader rs = cmd.ExecuteReader();
                // The id is assigned to the log only after the insert commits; if no generator row
                // is read, the object is returned unchanged.
                if (rs.Read())
                {
                    var id = Convert.ToInt32(rs["ID"]);
                    var insertLog = @"INSERT INTO TBL_LOG (LOGID, LOGCATID, USUARIOID, DESCRIPCION) VALUES ({0},{1},{2},@DESCRIPCION);";
                    insertLog = string.Format(insertLog, id, log.LogCatId, log.UsuarioId);

                    FbTransaction transaction = cs.Connection.BeginTransaction();
                    cmd = new FbCommand(insertLog, cs.Connection, transaction);
                    cmd.CommandType = CommandType.Text;
                    // A null result from RemoveSpecialCharacters is written as an empty string.
                    cmd.Parameters.AddWithValue("@DESCRIPCION", Functions.RemoveSpecialCharacters(log.Descripcion) ?? string.Empty);
                    cmd.ExecuteNonQuery(); transaction.Commit(); transaction.Dispose();

                    log.Id = id;
                }
            }
            finally { cs.Disconnect(); } 

            return log;
        }
    }
}
