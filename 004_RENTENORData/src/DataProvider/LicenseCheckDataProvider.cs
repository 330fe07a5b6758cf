/*
 * Maps rows of TBL_LICENSE_CHECK to LicenseCheck objects and writes them back through the Firebird
 * client. Reads go through GetDataSet and the row mapper Get(DataRow), and return only rows whose
 * ISDELETED is 0. Creating a record takes two calls: Add reserves an ID from the
 * TBL_LICENSE_CHECK_ID_GEN generator and inserts a row holding only that ID, then Save fills in
 * the other columns by that ID. Remove is a soft delete done through Save, and GetLastCheckDate
 * returns the newest successful check.
 */
using RENTENOR.Core.Entities;
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Collections.Generic;
using System.Data;

namespace RENTENOR.Data.DataProvider
{
    public class LicenseCheckDataProvider : BaseDataProvider<LicenseCheck>
    {
        /// <summary>
        /// Builds one LicenseCheck from a result row, so every column named here must be in the
        /// query; the callers below all select *. A NULL MESSAGE or REASON becomes an empty string
        /// through ToString and is then trimmed.
        /// </summary>
        public override LicenseCheck Get(DataRow row)
        {
            var licenseCheck = new LicenseCheck
            {
                Id = (Int32)row["ID"],
                Message = row["MESSAGE"].ToString().Trim(),
                Reason = row["REASON"].ToString().Trim()
            };

            // Convert.ToDateTime throws on a NULL or unconvertible value, and the catch
            // substitutes Functions.DefaultDate, so this column never makes the mapper fail.
            try { licenseCheck.CheckDate = Convert.ToDateTime(row["CHECKDATE"]); }
            catch { licenseCheck.CheckDate = DateTime.Parse(Functions.DefaultDate); }

            // A NULL flag leaves the entity's default value in place instead of throwing.
            if (!Convert.IsDBNull(row["SUCCESSFULCHECK"]))
            { licenseCheck.SuccessfulCheck = Convert.ToBoolean(row["SUCCESSFULCHECK"]); }

            if (!Convert.IsDBNull(row["ISVALID"]))
            { licenseCheck.IsValid = Convert.ToBoolean(row["ISVALID"]); }

            // Auditoria

            try { licenseCheck.FechaDeCreacion = Convert.ToDateTime(row["FECHADECREACION"]); }
            catch { licenseCheck.FechaDeCreacion = DateTime.Parse(Functions.DefaultDate); }

            // The column arrives boxed as Int16 (SMALLINT), so it must be unboxed as Int16 before
            // it is widened; unboxing it straight to Int32 would throw.
            if (!Convert.IsDBNull(row["ISDELETED"]))
            { licenseCheck.IsDeleted = (Int32)((Int16)row["ISDELETED"]); }

            return licenseCheck;
        }
        public override LicenseCheck Get(int id)
        {
            // The id is an int, so formatting it into the SQL inserts only digits, and FIRST 1
            // limits the result to one row.
            string sql = String.Format("SELECT FIRST 1 * FROM TBL_LICENSE_CHECK WHERE ID = {0} AND ISDELETED = 0;", id);

            DataSet ds = GetDataSet(sql);

            // When no live row matches, the caller gets a new, unpopulated LicenseCheck rather
            // than null.
            LicenseCheck bfd = new LicenseCheck();

            if (ds.Tables[0].Rows.Count > 0)
            {
                bfd = Get(ds.Tables[0].Rows[0]);
            }

            return bfd;
        }
        /// <summary>
        /// Returns every non-deleted check in the order the database yields them. An empty table
        /// gives an empty list, not null.
        /// </summary>
        public override IList<LicenseCheck> Get()
        {
            string sql = "SELECT * FROM TBL_LICENSE_CHECK WHERE ISDELETED = 0;";

            DataSet ds = GetDataSet(sql);

            List<LicenseCheck> list = new List<LicenseCheck>();

            if (ds.Tables[0].Rows.Count > 0)
            {
                LicenseCheck bfd;

                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    bfd = Get(row);

                    list.Add(bfd);
                }
            }

            return list;
        }
        public override LicenseCheck Save(LicenseCheck licenseCheck)
        {
            // An entity without an ID has no row to update, so it comes back unchanged and nothing
            // is written; Add has to run first.
            if (licenseCheck.Id == 0)
                return licenseCheck;

            string sqlCommand = @"UPDATE    TBL_LICENSE_CHECK 	  
                SET 	    CHECKDATE = @CHECKDATE,
                            SUCCESSFULCHECK = @SUCCESSFULCHECK,
                            ISVALID = @ISVALID,  
                            MESSAGE = @MESSAGE,
                            REASON = @REASON,                                                     
                            ISDELETED = @ISDELETED
                WHERE       ID = @ID;";

            CvSecurity security = new CvSecurity();
            security.Connect(CvSecurity.Database.MiConsultorio);

            // The update runs in its own transaction on the connection opened just above.
            FbTransaction transaction = security.Connection.BeginTransaction();

            FbCommand cmd = new FbCommand(sqlCommand, security.Connection, transaction);
            cmd.CommandType = CommandType.Text;

            FbParameter param1 = new FbParameter { ParameterName = "@CHECKDATE", FbDbType = FbDbType.TimeStamp, Value = licenseCheck.CheckDate, Direction = ParameterDirection.Input };
            FbParameter param2 = new FbParameter { ParameterName = "@SUCCESSFULCHECK", FbDbType = FbDbType.Boolean, Value = licenseCheck.SuccessfulCheck, Direction = ParameterDirection.Input };
            FbParameter param3 = new FbParameter { ParameterName = "@ISVALID", FbDbType = FbDbType.Boolean, Value = licenseCheck.IsValid, Direction = ParameterDirection.Input };
            FbParameter param4 = new FbParameter { ParameterName = "@MESSAGE", FbDbType = FbDbType.VarChar, Size = 1000, Value = licenseCheck.Message, Direction = ParameterDirection.Input };
            FbParameter param5 = new FbParameter { ParameterName = "@REASON", FbDbType = FbDbType.VarChar, Size = 100, Value = licenseCheck.Reason, Direction = ParameterDirection.Input }; 
            FbParameter param6 = new FbParameter { ParameterName = "@ISDELETED", FbDbType = FbDbType.SmallInt, Value = licenseCheck.IsDeleted, Direction = ParameterDirection.Input };
            FbParameter param7 = new FbParameter { ParameterName = "@ID", FbDbType = FbDbType.Integer, Value = licenseCheck.Id, Direction = ParameterDirection.Input };

            cmd.Parameters.Add(param1);
            cmd.Parameters.Add(param2);
            cmd.Parameters.Add(param3);
            cmd.Parameters.Add(param4);
            cmd.Parameters.Add(param5);
            cmd.Parameters.Add(param6);
            cmd.Parameters.Add(param7);

            // Commit and Dispose are reached only when the update succeeds, while Disconnect runs
            // in every case.
            try
            {
                cmd.ExecuteNonQuery();

                transaction.Commit();
                transaction.Dispose();
            }
            finally
            {
                security.Disconnect();
            }

            return licenseCheck;
        }
        /// <summary>
        /// Soft delete: ISDELETED becomes 1 and Save writes it, after which none of the Get queries
        /// return the row. With an Id of 0, Save writes nothing.
        /// </summary>
        public override void Remove(LicenseCheck licenseCheck)
        {
            licenseCheck.IsDeleted = 1;

            Save(licenseCheck);
        }
        /// <summary>
        /// Only the ID column is inserted, so the other columns are written only by a later Save of
        /// the returned entity. If the generator query yields no row, Id stays as it was and
        /// nothing is inserted.
        /// </summary>
        public override LicenseCheck Add(LicenseCheck licenseCheck)
        {
            CvSecurity security = new CvSecurity();
            security.Connect(CvSecurity.Database.MiConsultorio);

            // GEN_ID(..., 1) increments the generator and returns the new value. rdb$database has
            // exactly one row, so the query yields one ID.
            string sqlId = "SELECT GEN_ID(TBL_LICENSE_CHECK_ID_GEN,1) AS ID FROM rdb$database; ";

            FbCommand cmdId = new FbCommand(sqlId, security.Connection);
            cmdId.CommandType = CommandType.Text;

            try
            {
                FbDataReader dr = cmdId.ExecuteReader();
                if (dr.Read())
                {

                    Int32 id = Convert.ToInt32(dr["ID"]);

                    string sqlCommand = @"INSERT INTO TBL_LICENSE_CHECK (ID) 
                                        VALUES ({0});";

                    sqlCommand = string.Format(sqlCommand, id);

                    FbTransaction transaction = security.Connection.BeginTransaction();

                    cmdId = new FbCommand(sqlCommand, security.Connection, transaction);
                    cmdId.CommandType = CommandType.Text;
                    cmdId.ExecuteNonQuery();

                    transaction.Commit();
                    transaction.Dispose();

                    licenseCheck.Id = id;
                }
            }
            finally
            {
                security.Disconnect();
            }

            return licenseCheck;
        }
        /// <summary>
        /// Returns the whole record of the latest successful, non-deleted check, meaning the one
        /// with the highest CHECKDATE. When there is none, it returns a new, empty LicenseCheck.
        /// </summary>
        public LicenseCheck GetLastCheckDate()
        {
            string sql = "SELECT FIRST 1 * FROM TBL_LICENSE_CHECK WHERE ISDELETED = 0 AND SUCCESSFULCHECK = 1 ORDER BY CHECKDATE DESC;";

            DataSet ds = GetDataSet(sql);

            LicenseCheck lc1 = new LicenseCheck();

            if (ds.Tables[0].Rows.Count > 0)
            {
                lc1 = Get(ds.Tables[0].Rows[0]);
            }

            return lc1;
        }

    }
}
