/*
 * Maps rows of LK_VACUNA to Vacuna objects and writes them back, each write opening its own
 * Firebird connection and disconnecting in finally. Reads keep only rows with ISDELETED = 0 and
 * return an empty entity or an empty list on no match, while GetByCv3VacunaId searches the loaded
 * list and can return null. Add reserves a key from LK_VACUNA_ID_GEN and inserts, Save updates an
 * existing row, and Remove is a soft delete routed through Save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using RENTENOR.Core.Entities;
using FirebirdSql.Data.FirebirdClient;

namespace RENTENOR.Data.DataProvider
{
    public class VacunaDataProvider : BaseDataProvider<Vacuna>
    {
        /// <summary>
        /// Shared mapper. VACUNAID is unboxed as an int. CV3_VACUNAID goes through Convert.ToInt16,
        /// so any numeric column type works as long as the value fits in a short. A null
        /// DESCRIPCION or NOTAS becomes an empty string.
        /// </summary>
        public override Vacuna Get(DataRow row)
        {
            Vacuna vacuna = new Vacuna
            {
                Id = (int)row["VACUNAID"],
                Descripcion = row["DESCRIPCION"].ToString(),
                Notas = row["NOTAS"].ToString()
            };
            // A null or unconvertible FECHADECREACION falls back to Functions.DefaultDate.
            try
            {
                vacuna.FechaDeCreacion = Convert.ToDateTime(row["FECHADECREACION"]);
            }
            catch
            {
                vacuna.FechaDeCreacion = DateTime.Parse(Functions.DefaultDate);
            }
            if (!Convert.IsDBNull(row["ISDELETED"]))
            {
                vacuna.IsDeleted = (short)row["ISDELETED"];
            }

            if (!Convert.IsDBNull(row["CV3_VACUNAID"]))
            {
                vacuna.Cv3VacunaId = Convert.ToInt16(row["CV3_VACUNAID"]);
            }

            return vacuna;
        }

        /// <summary>
        /// Returns a new, empty Vacuna rather than null when no undeleted row has this id.
        /// </summary>
        public override Vacuna Get(int id)
        {
            string cmdText = "SELECT FIRST 1 * FROM LK_VACUNA WHERE VACUNAID = " + id + " AND ISDELETED = 0;";
            DataSet dataSet = GetDataSet(cmdText);
            Vacuna vacuna = new Vacuna();
            if (dataSet.Tables[0].Rows.Count > 0)
            {
                vacuna = Get(dataSet.Tables[0].Rows[0]);
            }
            return vacuna;
        }

        public override IList<Vacuna> Get()
        {
            DataSet dataSet = GetDataSet("SELECT * FROM LK_VACUNA WHERE ISDELETED = 0;");
            List<Vacuna> vacunaList = new List<Vacuna>();
            if (dataSet.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow row in dataSet.Tables[0].Rows)
                {
                    Vacuna item = Get(row);
                    vacunaList.Add(item);
                }
            }
            return vacunaList;
        }

        /// <summary>
        /// An Id of 0 means the vaccine was never added, so nothing is written. The text fields are
        /// parameters, while CV3_VACUNAID, ISDELETED and the key are formatted into the SQL.
        /// </summary>
        public override Vacuna Save(Vacuna vacuna)
        {
            if (vacuna.Id == 0)
                return vacuna;

            string cmdText = @"UPDATE    LK_VACUNA 
                 SET        DESCRIPCION         = @DESCRIPCION,
                            NOTAS               = @NOTAS,
                            CV3_VACUNAID        = {0},                            
                            ISDELETED           = {1}
                WHERE       VACUNAID            = {2};";
            string descripcion = Functions.RemoveSpecialCharacters(vacuna.Descripcion);
            string notas = Functions.RemoveSpecialCharacters(vacuna.Notas);
            // The placeholders are filled in this order: Cv3VacunaId, IsDeleted, Id. For example,
            // 7, 0 and 12 produce CV3_VACUNAID = 7, ISDELETED = 0 WHERE VACUNAID = 12. A
            // Cv3VacunaId of 0 is written as 0, whereas Add stores it as NULL.
            cmdText = String.Format(cmdText, vacuna.Cv3VacunaId, vacuna.IsDeleted, vacuna.Id);
            CvSecurity cvs = new CvSecurity();
            cvs.Connect(CvSecurity.Database.MiConsultorio);
            FbTransaction t = cvs.Connection.BeginTransaction();
            FbCommand command = new FbCommand(cmdText, cvs.Connection, t) { CommandType = CommandType.Text };
            command.Parameters.AddWithValue("@DESCRIPCION", descripcion ?? string.Empty);
            command.Parameters.AddWithValue("@NOTAS", notas ?? string.Empty);
            try
            {
                command.ExecuteNonQuery();
                t.Commit();
                t.Dispose();
            }
            finally
            {
                cvs.Disconnect();
            }
            return vacuna;
        }

        /// <summary>
        /// Soft delete. It sets IsDeleted to 1 on the passed object and persists it through Save,
        /// which skips an object whose Id is 0.
        /// </summary>
        public override void Remove(Vacuna vacuna)
        {
            vacuna.IsDeleted = 1;
            Save(vacuna);
        }

        /// <summary>
        /// GEN_ID advances the generator before the insert, and that step is kept even if the
        /// insert fails. Nothing is inserted when the query returns no row.
        /// </summary>
        public override Vacuna Add(Vacuna vacuna)
        {
            CvSecurity cvs = new CvSecurity();
            cvs.Connect(CvSecurity.Database.MiConsultorio);
            FbCommand command = new FbCommand("SELECT GEN_ID(LK_VACUNA_ID_GEN,1) AS ID FROM rdb$database; ", cvs.Connection) { CommandType = CommandType.Text };
            try
            {
                FbDataReader dataReader = command.ExecuteReader();
                if (dataReader.Read())
                {
                    // The key is narrowed to short, so a generator value above 32767 throws
                    // OverflowException after the generator has already advanced.
                    short vacunaId = Convert.ToInt16(dataReader["ID"]);

                    string cmdText = "INSERT INTO LK_VACUNA (VACUNAID, DESCRIPCION, NOTAS, CV3_VACUNAID) VALUES ({0},@DESCRIPCION,@NOTAS,@CV3_VACUNAID);";
                    string descripcion = Functions.RemoveSpecialCharacters(vacuna.Descripcion);
                    string notas = Functions.RemoveSpecialCharacters(vacuna.Notas);

                    cmdText = String.Format(cmdText, vacunaId);
                    FbTransaction t = cvs.Connection.BeginTransaction();
                    command = new FbCommand(cmdText, cvs.Connection, t) { CommandType = CommandType.Text };
                    command.Parameters.AddWithValue("@DESCRIPCION", descripcion ?? string.Empty);
                    command.Parameters.AddWithValue("@NOTAS", notas ?? string.Empty);
                    // A Cv3VacunaId of 0 is stored as NULL. When read back, Get(DataRow) skips the
                    // null, so the entity keeps its default value.
                    command.Parameters.AddWithValue("@CV3_VACUNAID", vacuna.Cv3VacunaId == 0 ? DBNull.Value : (object)vacuna.Cv3VacunaId);
                    command.ExecuteNonQuery();
                    t.Commit();
                    t.Dispose();
                    // The key is set on the object only after the commit, so a failed insert
                    // leaves Id unchanged.
                    vacuna.Id = vacunaId;
                }
            }
            finally
            {
                cvs.Disconnect();
            }
            return vacuna;
        }

        /// <summary>
        /// Loads every undeleted vaccine and returns the first whose Cv3VacunaId matches. List.Find
        /// returns null when none matches, unlike Get(int), which returns an empty Vacuna.
        /// </summary>
        public Vacuna GetByCv3VacunaId(int cv3VacunaId)
        {
            List<Vacuna> list = (List<Vacuna>)Get();

            return list.Find(delegate (Vacuna x) { return x.Cv3VacunaId == cv3VacunaId; });
        }
    }
}
