/*
 * Maps rows of the LK_EDL table to Laboratorio entities and writes them back through the Firebird
 * client. Every read uses the inherited GetDataSet, keeps only rows with ISDELETED = 0, and maps
 * each row through Get(DataRow). Add inserts through the SP_EDL_INS_LABORATORIO stored procedure
 * and copies the procedure's output key into Id. Save issues an UPDATE keyed on that Id, and
 * Remove is a soft delete that sets IsDeleted to 1 and then calls Save. Each write opens its own
 * CvSecurity connection and transaction, and disconnects in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using RENTENOR.Core.Entities;
using FirebirdSql.Data.FirebirdClient;

namespace RENTENOR.Data.DataProvider
{
    public class LaboratorioDataProvider : BaseDataProvider<Laboratorio>
    {
        /// <summary>
        /// Builds one Laboratorio from a row. EDLID, DESCRIPCION and NOTAS are always read, and a
        /// DBNull text column becomes an empty string through ToString. CV3_EDLID and ISDELETED are
        /// copied only when they are not DBNull; otherwise those properties keep their defaults.
        /// </summary>
        public override Laboratorio Get(DataRow row)
        {
            var laboratorio = new Laboratorio
            {
                Id = (int)row["EDLID"],
                Descripcion = row["DESCRIPCION"].ToString(),
                Notas = row["NOTAS"].ToString()
            };

            if (!Convert.IsDBNull(row["CV3_EDLID"]))
            {
                laboratorio.Cv3EdlId = (int)row["CV3_EDLID"];
            }

            // If FECHADECREACION fails to convert, for example because it is DBNull or
            // unparseable, the date parsed from Functions.DefaultDate is used, so a single bad
            // date does not abort the whole read.
            try
            {
                laboratorio.FechaDeCreacion = Convert.ToDateTime(row["FECHADECREACION"]);
            }
            catch
            {
                laboratorio.FechaDeCreacion = DateTime.Parse(Functions.DefaultDate);
            }

            if (!Convert.IsDBNull(row["ISDELETED"]))
            {
                // Unboxing requires ISDELETED to arrive boxed as a short; any other boxed type
                // throws InvalidCastException.
                laboratorio.IsDeleted = (short)row["ISDELETED"];
            }

            return laboratorio;
        }

        /// <summary>
        /// Returns the non-deleted laboratory with this EDLID. When no row matches, it returns a
        /// default-constructed Laboratorio instead of null, so callers must inspect the result
        /// rather than test for null.
        /// </summary>
        public override Laboratorio Get(int id)
        {
            var q = string.Format("SELECT FIRST 1 * FROM LK_EDL WHERE EDLID = {0} AND ISDELETED = 0;", id);

            var dataSet = GetDataSet(q);

            var laboratorio = new Laboratorio();

            if (dataSet.Tables[0].Rows.Count > 0)
            {
                laboratorio = Get(dataSet.Tables[0].Rows[0]);
            }

            return laboratorio;
        }

        /// <summary>
        /// Loads every non-deleted row and maps each one through Get(DataRow). An empty table
        /// yields an empty List, never null.
        /// </summary>
        public override IList<Laboratorio> Get()
        {
            const string q = @"SELECT * FROM LK_EDL WHERE ISDELETED = 0;";

            var ds = GetDataSet(q);
            var list = new List<Laboratorio>();

            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    var laboratorio = Get(row);
                    list.Add(laboratorio);
                }
            }

            return list;
        }

        /// <summary>
        /// An Id of 0 marks an entity that was never added, so it is returned unchanged and the
        /// database is not touched. Use Add to insert new rows.
        /// </summary>
        public override Laboratorio Save(Laboratorio laboratorio)
        {
            if (laboratorio.Id == 0)
            {
                return laboratorio;
            }

            // DESCRIPCION and NOTAS are bound as named parameters. The numeric placeholders {0},
            // {1} and {2} are filled below by string.Format with Cv3EdlId, IsDeleted and Id, in
            // that order.
            var q = @"UPDATE    LK_EDL 
                 SET        DESCRIPCION     = @DESCRIPCION,
                            NOTAS           = @NOTAS,                            
                            CV3_EDLID       = {0},                            
                            ISDELETED       = {1}
                WHERE       EDLID           = {2};";

            // The text is cleaned by Functions.RemoveSpecialCharacters only for the database. The
            // entity's own Descripcion and Notas are left as they were.
            var descripcion = Functions.RemoveSpecialCharacters(laboratorio.Descripcion);
            var notas = Functions.RemoveSpecialCharacters(laboratorio.Notas);

            q = string.Format(q, laboratorio.Cv3EdlId, laboratorio.IsDeleted, laboratorio.Id);

            ////Abre la conexión a CvSecurity
            var cvs = new CvSecurity();

            cvs.Connect(CvSecurity.Database.MiConsultorio);
            // The UPDATE runs inside this transaction and is committed only if ExecuteNonQuery
            // returns normally. The finally block disconnects on both paths.
            var fbTran = cvs.Connection.BeginTransaction();

            var command = new FbCommand(q, cvs.Connection, fbTran) { CommandType = CommandType.Text };
            command.Parameters.AddWithValue("@DESCRIPCION", descripcion);
            command.Parameters.AddWithValue("@NOTAS", notas);

            try
            {
                command.ExecuteNonQuery();
                fbTran.Commit();
                fbTran.Dispose();
            }
            finally
            {
                cvs.Disconnect();
            }

            return laboratorio;
        }

        /// <summary>
        /// Soft delete: the row stays in LK_EDL with ISDELETED = 1, which hides it from both Get
        /// overloads. The caller's object is changed in place, and nothing happens when its Id is
        /// 0.
        /// </summary>
        public override void Remove(Laboratorio laboratorio)
        {
            laboratorio.IsDeleted = 1;
            Save(laboratorio);
        }

        /// <summary>
        /// Inserts through the stored procedure, cutting Descripcion to 200 and Notas to 1000
        /// characters to fit the declared parameter sizes. For example, a 250-character description
        /// is sent as its first 200 characters. Unlike Save, the text does not pass through
        /// RemoveSpecialCharacters.
        /// </summary>
        public override Laboratorio Add(Laboratorio laboratorio)
        {
            var cvSecurity = new CvSecurity();

            cvSecurity.Connect(CvSecurity.Database.MiConsultorio);
            var fbTran = cvSecurity.Connection.BeginTransaction();

            var cmd = new FbCommand("SP_EDL_INS_LABORATORIO", cvSecurity.Connection, fbTran)
            {
                CommandType = CommandType.StoredProcedure
            };

            var desc = laboratorio.Descripcion;

            var descripcion = new FbParameter
            {
                ParameterName = "@DESCRIPCION",
                FbDbType = FbDbType.VarChar,
                Size = 200,
                Value = desc.Length > 200 ? desc.Substring(0, 200) : desc,
                Direction = ParameterDirection.Input
            };

            var not = laboratorio.Notas;
            var notas = new FbParameter
            {
                ParameterName = "@NOTAS",
                FbDbType = FbDbType.VarChar,
                Size = 1000,
                Value = not.Length > 1000 ? not.Substring(0, 1000) : not,
                Direction = ParameterDirection.Input
            };

            var cv3laboratorioId = new FbParameter
            {
                ParameterName = "@CV3_EDLID",
                FbDbType = FbDbType.Integer,
                Value = laboratorio.Cv3EdlId,
                Direction = ParameterDirection.Input
            };

            // The procedure fills this output parameter with the new EDLID. The value is read only
            // after commit and stored in laboratorio.Id, so the same object can later go to Save
            // or Remove.
            var returnValue = new FbParameter
            {
                ParameterName = "@EDLID",
                FbDbType = FbDbType.Integer,
                Direction = ParameterDirection.Output
            };

            cmd.Parameters.Add(descripcion);
            cmd.Parameters.Add(notas);
            cmd.Parameters.Add(cv3laboratorioId);
            cmd.Parameters.Add(returnValue);

            try
            {
                cmd.ExecuteNonQuery();
                fbTran.Commit();
                fbTran.Dispose();

                laboratorio.Id = (int)returnValue.Value;
            }
            finally
            {
                cvSecurity.Disconnect();
            }

            return laboratorio;
        }

        /// <summary>
        /// Reloads every non-deleted laboratory on each call and searches the list linearly. It
        /// returns the first entry with a matching Cv3EdlId, or null if none matches. The as-cast
        /// succeeds because Get() builds a List.
        /// </summary>
        public Laboratorio GetByCv3Id(int cv3EdlId)
        {
            var list = Get() as List<Laboratorio>;

            return list != null ? list.Find(x => x.Cv3EdlId == cv3EdlId) : null;
        }
    }
}
