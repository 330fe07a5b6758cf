/*
 * Maps rows of LK_VACUNA_CAT to VacunaCategoria objects and writes them back, each write opening
 * its own Firebird connection and disconnecting in finally. Reads keep only rows with ISDELETED =
 * 0 and return an empty entity or an empty list on no match. Add reserves a key from
 * LK_VACUNA_CAT_ID_GEN and inserts, Save updates an existing row, and Remove is a soft delete
 * routed through Save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using RENTENOR.Core.Entities;
using FirebirdSql.Data.FirebirdClient;

namespace RENTENOR.Data.DataProvider
{
    public class VacunaCategoriaDataProvider : BaseDataProvider<VacunaCategoria>
    {
        /// <summary>
        /// Shared mapper for both reads. VACUNACATID and CV3_VACUNACATID are unboxed directly, so
        /// they must come back as int. A null CATEGORIA becomes an empty string, and a null
        /// CV3_VACUNACATID or ISDELETED leaves the entity default.
        /// </summary>
        public override VacunaCategoria Get(DataRow row)
        {
            VacunaCategoria vacunaCategoria = new VacunaCategoria
            {
                Id = (int)row["VACUNACATID"],
                Categoria = row["CATEGORIA"].ToString()
            };
            // A null or unconvertible FECHADECREACION falls back to Functions.DefaultDate.
            try
            {
                vacunaCategoria.FechaDeCreacion = Convert.ToDateTime(row["FECHADECREACION"]);
            }
            catch
            {
                vacunaCategoria.FechaDeCreacion = DateTime.Parse(Functions.DefaultDate);
            }
            if (!Convert.IsDBNull(row["ISDELETED"]))
            {
                vacunaCategoria.IsDeleted = (short)row["ISDELETED"];
            }

            if (!Convert.IsDBNull(row["CV3_VACUNACATID"]))
            {
                vacunaCategoria.Cv3VacunaCatId = (int)row["CV3_VACUNACATID"];
            }

            return vacunaCategoria;
        }

        /// <summary>
        /// Returns a new, empty VacunaCategoria rather than null when no undeleted row has this id.
        /// </summary>
        public override VacunaCategoria Get(int id)
        {
            string cmdText = "SELECT FIRST 1 * FROM LK_VACUNA_CAT WHERE VACUNACATID = " + id + " AND ISDELETED = 0;";
            DataSet dataSet = GetDataSet(cmdText);
            VacunaCategoria vacunaCategoria = new VacunaCategoria();
            if (dataSet.Tables[0].Rows.Count > 0)
            {
                vacunaCategoria = Get(dataSet.Tables[0].Rows[0]);
            }
            return vacunaCategoria;
        }

        public override IList<VacunaCategoria> Get()
        {
            DataSet dataSet = GetDataSet("SELECT * FROM LK_VACUNA_CAT WHERE ISDELETED = 0;");
            List<VacunaCategoria> vacunaCategoriaList = new List<VacunaCategoria>();
            if (dataSet.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow row in dataSet.Tables[0].Rows)
                {
                    VacunaCategoria item = Get(row);
                    vacunaCategoriaList.Add(item);
                }
            }
            return vacunaCategoriaList;
        }

        /// <summary>
        /// An Id of 0 means the category was never added, so nothing is written. CATEGORIA is a
        /// parameter, and the other values are formatted in this order: Cv3VacunaCatId, IsDeleted,
        /// Id. For example, 5, 0 and 3 produce CV3_VACUNACATID = 5, ISDELETED = 0 WHERE VACUNACATID
        /// = 3.
        /// </summary>
        public override VacunaCategoria Save(VacunaCategoria vacunaCategoria)
        {
            if (vacunaCategoria.Id == 0)
                return vacunaCategoria;

            string cmdText = @"UPDATE    LK_VACUNA_CAT 
                 SET        CATEGORIA         = @CATEGORIA,                            
                            CV3_VACUNACATID   = {0},                            
                            ISDELETED         = {1}
                WHERE       VACUNACATID       = {2};";
            string categoria = Functions.RemoveSpecialCharacters(vacunaCategoria.Categoria);
            cmdText = String.Format(cmdText, vacunaCategoria.Cv3VacunaCatId, vacunaCategoria.IsDeleted, vacunaCategoria.Id);
            CvSecurity cvs = new CvSecurity();
            cvs.Connect(CvSecurity.Database.MiConsultorio);
            FbTransaction t = cvs.Connection.BeginTransaction();
            FbCommand command = new FbCommand(cmdText, cvs.Connection, t) { CommandType = CommandType.Text };
            command.Parameters.AddWithValue("@CATEGORIA", categoria ?? string.Empty);
            // Commit runs only when the update succeeds. On an exception, only the Disconnect in
            // finally runs.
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
            return vacunaCategoria;
        }

        /// <summary>
        /// Soft delete. It sets IsDeleted to 1 on the passed object and relies on Save, so an
        /// unsaved category with Id 0 is not written.
        /// </summary>
        public override void Remove(VacunaCategoria vacunaCategoria)
        {
            vacunaCategoria.IsDeleted = 1;
            Save(vacunaCategoria);
        }

        /// <summary>
        /// GEN_ID advances the generator by one before the insert, and that step stands even if the
        /// insert fails. Nothing is inserted if the query returns no row.
        /// </summary>
        public override VacunaCategoria Add(VacunaCategoria vacunaCategoria)
        {
            CvSecurity cvs = new CvSecurity();
            cvs.Connect(CvSecurity.Database.MiConsultorio);
            FbCommand command = new FbCommand("SELECT GEN_ID(LK_VACUNA_CAT_ID_GEN,1) AS ID FROM rdb$database; ", cvs.Connection) { CommandType = CommandType.Text };
            try
            {
                FbDataReader dataReader = command.ExecuteReader();
                if (dataReader.Read())
                {
                    // The new key is narrowed to short. A generator value above 32767 throws
                    // OverflowException before any insert, although the generator has already
                    // advanced.
                    short vacunaCatId = Convert.ToInt16(dataReader["ID"]);

                    // Only the key and CATEGORIA are inserted. CV3_VACUNACATID and ISDELETED are
                    // left to whatever the table provides.
                    string cmdText = "INSERT INTO LK_VACUNA_CAT (VACUNACATID, CATEGORIA) VALUES ({0},@CATEGORIA);";
                    string categoria = Functions.RemoveSpecialCharacters(vacunaCategoria.Categoria);

                    cmdText = String.Format(cmdText, vacunaCatId);
                    FbTransaction t = cvs.Connection.BeginTransaction();
                    command = new FbCommand(cmdText, cvs.Connection, t) { CommandType = CommandType.Text };
                    command.Parameters.AddWithValue("@CATEGORIA", categoria ?? string.Empty);
                    command.ExecuteNonQuery();
                    t.Commit();
                    t.Dispose();
                    // The key is set on the object only after the insert commits, so a failed
                    // insert leaves Id at its previous value.
                    vacunaCategoria.Id = vacunaCatId;
                }
            }
            finally
            {
                cvs.Disconnect();
            }
            return vacunaCategoria;
        }
    }
}
