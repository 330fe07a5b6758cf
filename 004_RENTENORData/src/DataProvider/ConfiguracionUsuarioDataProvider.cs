/*
 * Maps rows of TBL_CONFIG_USUARIO to ConfigUsuario objects and writes changes back to the Firebird
 * database. Reads go through the inherited GetDataSet and skip rows whose ISDELETED is not 0.
 * Writes open a CvSecurity connection to MiConsultorio, run one command inside a transaction,
 * commit, and disconnect in a finally block. Add takes a new key from a generator before
 * inserting, Save updates only entities that already have an Id, and Remove deletes the row
 * outright. The lookup by user and category loads every non-deleted row and searches them in
 * memory.
 */
using System;
using System.Collections.Generic;
using System.Data;
using RENTENOR.Core.Entities;
using RENTENOR.Data.DataSets;
using FirebirdSql.Data.FirebirdClient;

namespace RENTENOR.Data.DataProvider
{
    public class ConfiguracionUsuarioDataProvider : BaseDataProvider<ConfigUsuario>
    {
        /// <summary>
        /// PKID is cast directly, so the column must arrive as a boxed Int32, while the other ids
        /// go through Convert. VALOR uses ToString, so a DBNull value becomes an empty string.
        /// </summary>
        public override ConfigUsuario Get(DataRow row)
        {
            var item = new ConfigUsuario
                           {
                               Id = (int) (row["PKID"]),
                               UsuarioId = Convert.ToInt32(row["USUARIOID"]),
                               CategoriaId = (ConfigUsuarioCategoria)Convert.ToInt32(row["CATEGORIAID"]),
                               Valor = row["VALOR"].ToString(),
                           };

            // A null or unconvertible creation date makes Convert throw, and the catch substitutes
            // the parsed Functions.DefaultDate instead.
            try
            {
                item.FechaDeCreacion = Convert.ToDateTime(row["FECHADECREACION"]);
            }
            catch
            {
                item.FechaDeCreacion = DateTime.Parse(Functions.DefaultDate);
            }

            // A null ISDELETED leaves IsDeleted unset, and the cast needs the column to come back
            // as a short.
            if (!Convert.IsDBNull(row["ISDELETED"]))
            {
                item.IsDeleted = (short) row["ISDELETED"];
            }

            return item;
        }

        /// <summary>
        /// When no non-deleted row has this PKID, the result is a new, unfilled ConfigUsuario
        /// rather than null.
        /// </summary>
        public override ConfigUsuario Get(int id)
        {
            var sql = string.Format("SELECT FIRST 1 * FROM TBL_CONFIG_USUARIO WHERE PKID = {0} AND ISDELETED = 0;", id);

            var ds = GetDataSet(sql);

            var item = new ConfigUsuario();

            if (ds.Tables[0].Rows.Count > 0)
            {
                item = Get(ds.Tables[0].Rows[0]);
            }

            return item;
        }

        /// <summary>
        /// With no matching rows, the result is an empty list.
        /// </summary>
        public override IList<ConfigUsuario> Get()
        {
            var ds = GetDataSet("SELECT * FROM TBL_CONFIG_USUARIO WHERE ISDELETED = 0;");

            var list = new List<ConfigUsuario>();

            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    var item = Get(row);
                    list.Add(item);
                }
            }

            return list;
        }

        public override ConfigUsuario Save(ConfigUsuario configUsuario)
        {
            // An Id of 0 means the entity was never added, so it is returned without touching the
            // database; new records go through Add.
            if (configUsuario.Id == 0)
            {
                return configUsuario;
            }

            var sql = @"UPDATE    TBL_CONFIG_USUARIO 
                 SET        USUARIOID           = {0},
                            CATEGORIAID         = {1},
                            VALOR               = @VALOR,                                                      
                            ISDELETED           = {2}
                WHERE       PKID                = {3};";

            // Valor is bound as the @VALOR parameter rather than formatted into the SQL, and a
            // null result is sent as DBNull.
            var valor = Functions.RemoveSpecialCharacters(configUsuario.Valor);

            // The argument order must match placeholders {0} to {3}, and the enum is cast so its
            // numeric value is written.
            sql = string.Format(sql,
                                configUsuario.UsuarioId,
                                (int) configUsuario.CategoriaId,
                                configUsuario.IsDeleted,
                                configUsuario.Id);

            var security = new CvSecurity();

            security.Connect(CvSecurity.Database.MiConsultorio);

            var tr = security.Connection.BeginTransaction();

            var cmd = new FbCommand(sql, security.Connection, tr)
                          {
                              CommandType = CommandType.Text
                          };

            cmd.Parameters.Add(new FbParameter
                                   {
                                       ParameterName = "@VALOR",
                                       Value = (object) valor ?? DBNull.Value
                                   });

            // If ExecuteNonQuery throws, Commit is skipped, and the finally block still
            // disconnects.
            try
            {
                cmd.ExecuteNonQuery();
                tr.Commit();
                tr.Dispose();
            }
            finally
            {
                security.Disconnect();
            }

            return configUsuario;
        }

        /// <summary>
        /// The row is physically deleted, unlike the reads, which only filter on ISDELETED; a soft
        /// delete means setting IsDeleted and calling Save.
        /// </summary>
        public override void Remove(ConfigUsuario configUsuario)
        {
            var security = new CvSecurity();

            try
            {
                security.Connect(CvSecurity.Database.MiConsultorio);

                var sql = @"DELETE FROM TBL_CONFIG_USUARIO WHERE PKID = {0};";

                sql = string.Format(sql, configUsuario.Id);

                var tr = security.Connection.BeginTransaction();

                var cmd = new FbCommand(sql, security.Connection, tr)
                              {
                                  CommandType = CommandType.Text
                              };

                cmd.ExecuteNonQuery();
                tr.Commit();
                tr.Dispose();
            }
            finally
            {
                security.Disconnect();
            }
        }

        public override ConfigUsuario Add(ConfigUsuario configUsuario)
        {
            var security = new CvSecurity();

            security.Connect(CvSecurity.Database.MiConsultorio);

            // GEN_ID increments the generator outside the insert transaction, so a failed insert
            // still consumes the number.
            var cmd = new FbCommand("SELECT GEN_ID(TBL_CONFIG_USUARIO_PKID_GEN,1) AS ID FROM rdb$database; ", security.Connection)
                          {
                              CommandType = CommandType.Text
                          };

            try
            {
                using (var dr = cmd.ExecuteReader())
                if (dr.Read())
                {
                    var id = Convert.ToInt32(dr["ID"]);
                    // The reader is closed before the same connection is reused for the insert.
                    dr.Close();
                    // ISDELETED and FECHADECREACION are not set by this insert.
                    var sql = @"INSERT INTO TBL_CONFIG_USUARIO (PKID, USUARIOID, CATEGORIAID, VALOR) VALUES ({0},{1},{2},@VALOR);";

                    sql = string.Format(sql, id, configUsuario.UsuarioId, (int)configUsuario.CategoriaId);

                    var tr = security.Connection.BeginTransaction();

                    cmd = new FbCommand(sql, security.Connection, tr)
                              {
                                  CommandType = CommandType.Text
                              };
                    cmd.Parameters.Add(new FbParameter { ParameterName = "@VALOR", Value = Functions.RemoveSpecialCharacters(configUsuario.Valor) });

                    cmd.ExecuteNonQuery();
                    tr.Commit();
                    tr.Dispose();

                    // The new key is stored only after the commit; if the generator query returns
                    // no row, the entity comes back unchanged.
                    configUsuario.Id = id;
                }
            }
            finally
            {
                security.Disconnect();
            }

            return configUsuario;
        }

        /// <summary>
        /// For example, Get(5, categoria) loads all non-deleted rows and returns the first with
        /// UsuarioId 5 and that category, or null if none matches. The cast works because Get()
        /// builds a List.
        /// </summary>
        public ConfigUsuario Get(int usuarioId, ConfigUsuarioCategoria categoria)
        {
            var lista = (List<ConfigUsuario>)Get();

            return lista.Find(item => item.UsuarioId == usuarioId && item.CategoriaId == categoria);
        }
    }
}
