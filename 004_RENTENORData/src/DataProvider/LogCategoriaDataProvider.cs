/*
 * Maps rows of LK_LOG_CAT to LogCategoria objects and writes them back through a Firebird
 * connection. Both Get overloads read through GetDataSet, filter on ISDELETED = 0 and build each
 * entity with Get(DataRow). Remove only sets the flag and calls Save, so a removed category drops
 * out of later reads. Add takes a new key from a generator before inserting, and Save updates only
 * objects that already have a non-zero Id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using RENTENOR.Core.Entities;
using FirebirdSql.Data.FirebirdClient;

namespace RENTENOR.Data.DataProvider
{
    public class LogCategoriaDataProvider : BaseDataProvider<LogCategoria>
    {
        /// <summary>
        /// LOGCATID must hold a boxed int for the cast to succeed. A creation date that cannot be
        /// converted, such as NULL, falls back to parsing Functions.DefaultDate, and a NULL
        /// ISDELETED leaves the entity's default.
        /// </summary>
        public override LogCategoria Get(DataRow row)
        {
            var result = new LogCategoria
            {
                Id = (int)row["LOGCATID"],
                Categoria = row["CATEGORIA"].ToString(),
            };

            try{ result.FechaDeCreacion = Convert.ToDateTime(row["FECHADECREACION"]); }
            catch { result.FechaDeCreacion = DateTime.Parse(Functions.DefaultDate); }
            if (!Convert.IsDBNull(row["ISDELETED"])) result.IsDeleted = (short)row["ISDELETED"];

            return result;
        }

        /// <summary>
        /// On a miss this returns a newly constructed LogCategoria rather than null, so callers
        /// must inspect its fields.
        /// </summary>
        public override LogCategoria Get(int id)
        {
            var select = string.Format("SELECT FIRST 1 * FROM LK_LOG_CAT WHERE LOGCATID = {0} AND ISDELETED = 0;", id);
            DataSet ds = GetDataSet(select);
            var result = new LogCategoria();

            if(ds.Tables[0].Rows.Count>0)
                result = Get(ds.Tables[0].Rows[0]);

            return result;
        }

        public override IList<LogCategoria> Get()
        {
            DataSet ds = GetDataSet("SELECT * FROM LK_LOG_CAT WHERE ISDELETED = 0;");
            var result = new List<LogCategoria>();

            if (ds.Tables[0].Rows.Count > 0)
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    var data = Get(row);
                    result.Add(data);
                }

            return result;
        }

        public override LogCategoria Save(LogCategoria logCategoria)
        {
            if (logCategoria.Id == 0) return logCategoria;
            
            const string update = @"UPDATE    LK_LOG_CAT 
                 SET        CATEGORIA   = @CATEGORIA,
                            ISDELETED   = {0}
                WHERE       LOGCATID    = {1};";

            string logCategoriaDb = Functions.RemoveSpecialCharacters(logCategoria.Categoria);
            
            string insert = string.Format(update, logCategoria.IsDeleted, logCategoria.Id);

            var cs = new CvSecurity();
            cs.Connect(CvSecurity.Database.MiConsultorio);

            FbTransaction transaction = cs.Connection.BeginTransaction();
            var resCmd = new FbCommand(insert, cs.Connection, transaction);
            resCmd.CommandType = CommandType.Text;
            resCmd.Parameters.AddWithValue("@CATEGORIA", logCategoriaDb ?? string.Empty);

            // The finally block disconnects even when the update throws; Commit runs only after a
            // successful execute.
            try { resCmd.ExecuteNonQuery(); transaction.Commit(); transaction.Dispose(); }
            finally { cs.Disconnect(); }
            
            return logCategoria;
        }

        public override void Remove(LogCategoria logCategoria)
        {
            // Soft delete: the row stays in the table and the ISDELETED = 0 filters hide it
            // afterwards.
            logCategoria.IsDeleted = 1;
            Save(logCategoria);
        }

        public override LogCategoria Add(LogCategoria logCategoria)
        {
            // Advances the generator by one and reads the new value before the insert transaction
            // begins.
            const string insert = @"SELECT GEN_ID(LK_LOG_CAT_LOGCATID_GEN,1) AS ID FROM rdb$database; ";

            var cs = new CvSecurity();
            cs.Connect(CvSecurity.Database.MiConsultorio);
            var cmd = new FbCommand(insert, cs.Connection)
            {
                CommandType = CommandType.Text
            };


            try
            {
                FbDataReader rs = cmd.ExecuteReader();
                // With no row from the generator query nothing is inserted and Id keeps its old
                // value.
                if (rs.Read())
                {
                    var id = Convert.ToInt32(rs["ID"]);
                    var insertCategoria = @"INSERT INTO LK_LOG_CAT (LOGCATID, CATEGORIA) VALUES ({0},@CATEGORIA);";
                    var categoriaDb = Functions.RemoveSpecialCharacters(logCategoria.Categoria);
                    insertCategoria = string.Format(insertCategoria, id);

                    FbTransaction transaction = cs.Connection.BeginTransaction();
                    cmd = new FbCommand(insertCategoria, cs.Connection, transaction);
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.AddWithValue("@CATEGORIA", categoriaDb ?? string.Empty);
                    cmd.ExecuteNonQuery(); transaction.Commit();transaction.Dispose();

                    logCategoria.Id = id;
                }
            }
            finally { cs.Disconnect(); } 

            return logCategoria;
        }
    }
}
