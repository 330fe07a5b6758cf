/*
 * Maps rows of the LK_VACUNA_LISTA table, each pairing a vaccine with a vaccine category, to
 * VacunaLista entities and writes them back to Firebird. Reads go through the base class's
 * GetDataSet and keep only rows with ISDELETED = 0. Get(DataRow) builds each entity and asks the
 * category and vaccine providers for the linked objects. Writes open a CvSecurity connection, run
 * their command in a transaction and disconnect in a finally block. Remove is a soft delete that
 * goes through Save, while Add takes its key from a generator before inserting.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using RENTENOR.Core.Entities;
using FirebirdSql.Data.FirebirdClient;

#endregion

namespace RENTENOR.Data.DataProvider
{
    public class VacunaListaDataProvider : BaseDataProvider<VacunaLista>
    {
        #region Methods

        public override VacunaLista Get(DataRow row)
        {
            // Each row calls the category and vaccine providers once, so listing N rows makes 2N
            // further lookups.
            var entity = new VacunaLista
                             {
                                 Id = (int) row["PKID"],
                                 Categoria = GenericSingleton<VacunaCategoriaDataProvider>.GetInstance().Get((int) row["VACUNACATID"]),
                                 Vacuna = GenericSingleton<VacunaDataProvider>.GetInstance().Get((int) row["VACUNAID"])
                             };

            // A creation date that Convert.ToDateTime cannot read, such as DBNull, is replaced by
            // Functions.DefaultDate.
            try
            {
                entity.FechaDeCreacion = Convert.ToDateTime(row["FECHADECREACION"]);
            }
            catch
            {
                entity.FechaDeCreacion = DateTime.Parse(Functions.DefaultDate);
            }

            // A null ISDELETED leaves the property at its default; the cast to Int16 expects a
            // smallint column.
            if (Convert.IsDBNull(row["ISDELETED"]) == false)
            {
                entity.IsDeleted = (Int16) row["ISDELETED"];
            }

            return entity;
        }


        /// <summary>
        /// Returns a fresh, unfilled entity instead of null when no active row has this id.
        /// </summary>
        public override VacunaLista Get(int id)
        {
            string query =
                "SELECT FIRST 1 * FROM LK_VACUNA_LISTA WHERE PKID = " +
                id + " AND ISDELETED = 0;";

            DataSet ds = GetDataSet(query);

            var entity = new VacunaLista();

            if (ds.Tables[0].Rows.Count > 0)
            {
                entity = Get(ds.Tables[0].Rows[0]);
            }

            return entity;
        }

        public override IList<VacunaLista> Get()
        {
            DataSet ds = GetDataSet("SELECT * FROM LK_VACUNA_LISTA WHERE ISDELETED = 0;");

            var entities = new List<VacunaLista>();

            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    VacunaLista entity = Get(row);
                    entities.Add(entity);
                }
            }

            return entities;
        }


        public override VacunaLista Save(VacunaLista vacunaLista)
        {
            // An Id of 0 marks an entity that was never stored, so it is returned as-is and
            // nothing is written; new entities must go through Add.
            if (vacunaLista.Id == 0)
            {
                return vacunaLista;
            }

            string sql = @"UPDATE    LK_VACUNA_LISTA 
                 SET        VACUNACATID       = {0},                            
                            VACUNAID          = {1},                                                        
                            ISDELETED         = {2}
                WHERE       PKID              = {3};";

            // Categoria and Vacuna must both be set, since their Id values are formatted into the
            // statement.
            sql = string.Format(sql, vacunaLista.Categoria.Id, vacunaLista.Vacuna.Id, vacunaLista.IsDeleted, vacunaLista.Id);

            var security = new CvSecurity();
            security.Connect(CvSecurity.Database.MiConsultorio);

            FbTransaction fbTransaction = security.Connection.BeginTransaction();

            var fbCommand = new FbCommand(sql, security.Connection, fbTransaction)
                                {
                                    CommandType = CommandType.Text
                                };

            try
            {
                fbCommand.ExecuteNonQuery();
                fbTransaction.Commit();
                fbTransaction.Dispose();
            }
            finally
            {
                // Disconnect runs whether or not the update succeeded.
                security.Disconnect();
            }

            return vacunaLista;
        }

        public override void Remove(VacunaLista vacunaLista)
        {
            // The row stays in the table but is hidden from both Get queries, because they filter
            // on ISDELETED = 0.
            vacunaLista.IsDeleted = 1;
            Save(vacunaLista);
        }

        public override VacunaLista Add(VacunaLista vacunaLista)

        {
            var security = new CvSecurity();

            security.Connect(CvSecurity.Database.MiConsultorio);

            // GEN_ID(...,1) increments the generator and returns the new value through the single
            // row of rdb$database; a generator at 41 yields 42.
            var fbCommand = new FbCommand("SELECT GEN_ID(LK_VACUNA_LISTA_PKID_GEN,1) AS ID FROM rdb$database; ",
                                          security.Connection)
                                {
                                    CommandType = CommandType.Text
                                };

            try
            {
                FbDataReader reader = fbCommand.ExecuteReader();

                if (reader.Read())
                {
                    var vacunaListaId = Convert.ToInt32(reader["ID"]);

                    string sql = "INSERT INTO LK_VACUNA_LISTA (PKID, VACUNACATID, VACUNAID) VALUES ({0},{1},{2});";

                    sql = string.Format(sql, vacunaListaId, vacunaLista.Categoria.Id, vacunaLista.Vacuna.Id);

                    FbTransaction fbTransaction = security.Connection.BeginTransaction();

                    fbCommand = new FbCommand(sql, security.Connection, fbTransaction)
                                    {
                                        CommandType = CommandType.Text
                                    };

                    fbCommand.ExecuteNonQuery();
                    fbTransaction.Commit();
                    fbTransaction.Dispose();

                    // The generated key is copied to the entity only after the commit; if the
                    // reader returns no row, the entity comes back with its old Id.
                    vacunaLista.Id = vacunaListaId;
                }
            }
            finally
            {
                security.Disconnect();
            }

            return vacunaLista;
        }

        #endregion
    }
}
