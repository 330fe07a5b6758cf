/*
 * Reads and writes rows of the LK_CIE_CAT category table in a Firebird database. Get(DataRow) maps
 * each row to a CieCategoria, and every query method reuses it. Categories have a string key,
 * CATEGORIAID, and may point to a parent through PARENTCATEGORIAID, so Get(bool, string) can
 * return either the root categories or the direct children of one parent. Deleting is logical:
 * Remove sets IsDeleted to 1 and calls Save, and every read filters on ISDELETED = 0. Add takes
 * the next key from the LK_CIE_CAT_ID_GEN generator before inserting, and each write opens and
 * closes its own CvSecurity connection.
 */
using System.Collections.Generic;
using System.Data;
using RENTENOR.Core.Entities;
using FirebirdSql.Data.FirebirdClient;

namespace RENTENOR.Data.DataProvider
{
    public class CieCategoriaDataProvider : BaseDataProvider<CieCategoria>
    {
        /// <summary>
        /// Maps one result row. The text columns go through ToString, so a DBNull value becomes an
        /// empty string rather than null.
        /// </summary>
        public override CieCategoria Get(DataRow row)
        {
            var item = new CieCategoria
            {
                CategoriaId = row["CATEGORIAID"].ToString(),
                ParentCategoriaId = row["PARENTCATEGORIAID"].ToString(),
                Categoria = row["CATEGORIA"].ToString()
            };

            // Convert.ToDateTime throws on DBNull or an unconvertible value. In either case the
            // row still maps, with the date parsed from Functions.DefaultDate.
            try
            {
                item.FechaDeCreacion = System.Convert.ToDateTime(row["FECHADECREACION"]);
            }
            catch
            {
                item.FechaDeCreacion = System.DateTime.Parse(Functions.DefaultDate);
            }

            // When the column is null, IsDeleted keeps its default value. The unboxing cast only
            // succeeds when the provider returns the column as a short.
            if (!System.Convert.IsDBNull(row["ISDELETED"])) item.IsDeleted = (short)row["ISDELETED"];
            return item;
        }

        /// <summary>
        /// Categories are keyed by strings, so lookup by integer throws. Use Get(string) instead.
        /// </summary>
        public override CieCategoria Get(int id)
        {
            throw new System.NotSupportedException();
        }

        public override IList<CieCategoria> Get()
        {
            var query = $"SELECT * FROM LK_CIE_CAT WHERE ISDELETED = 0;";
            var dataSet = GetDataSet(query);

            var list = new List<CieCategoria>();
            // An empty result gives an empty list, never null.
            if (dataSet.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow row in dataSet.Tables[0].Rows)
                {
                    var item = Get(row);
                    list.Add(item);
                }
            }
            return list;
        }

        public override CieCategoria Save(CieCategoria cieCategoria)
        {
            // A null or empty CategoriaId matches no row, so the object is returned unchanged and
            // nothing is written.
            if (string.IsNullOrEmpty(cieCategoria.CategoriaId)) return cieCategoria;
            var query = @"UPDATE    LK_CIE_CAT 
                 SET        PARENTCATEGORIAID  = @PARENTCATEGORIAID,
                            CATEGORIA    = @CATEGORIA,                            
                            ISDELETED    = @ISDELETED
                WHERE       CATEGORIAID  = @CATEGORIAID;";
            // Each value is passed through Functions.RemoveSpecialCharacters before binding,
            // including the key used in the WHERE clause. The update therefore targets the cleaned
            // key, and the `?? string.Empty` fallbacks bind "" if the cleaned value is null.
            string parentCategoriaId = Functions.RemoveSpecialCharacters(cieCategoria.ParentCategoriaId);
            string categoria = Functions.RemoveSpecialCharacters(cieCategoria.Categoria);
            string categoriaId = Functions.RemoveSpecialCharacters(cieCategoria.CategoriaId);

            // Se copian estas líneas en cada SAVE para partir un query en un lote de transacciones
            var cvs = new CvSecurity();
            cvs.Connect(CvSecurity.Database.MiConsultorio);
            // The update runs in its own transaction. If ExecuteNonQuery throws, Commit is
            // skipped, and the finally block still disconnects.
            var t = cvs.Connection.BeginTransaction();
            var cmd = new FbCommand(query, cvs.Connection, t) { CommandType = CommandType.Text };
            cmd.Parameters.AddWithValue("@PARENTCATEGORIAID", parentCategoriaId ?? string.Empty);
            cmd.Parameters.AddWithValue("@CATEGORIA", categoria ?? string.Empty);
            cmd.Parameters.AddWithValue("@ISDELETED", cieCategoria.IsDeleted);
            cmd.Parameters.AddWithValue("@CATEGORIAID", categoriaId ?? string.Empty);
            try
            {
                cmd.ExecuteNonQuery();
                t.Commit();
                t.Dispose();
            }
            finally
            {
                // Siempre  hay que desconectarse cuanto se termina de trabajar, para no gastar el recurso de conexiones
                cvs.Disconnect();
            }
            return cieCategoria;
        }

        public override void Remove(CieCategoria cieCategoria)
        {
            // Se copia en cada una de las clases DataProvider
            cieCategoria.IsDeleted = 1;
            // Soft delete: Save writes the whole current state of the object, so any other changed
            // fields are stored too. An object without a CategoriaId is left untouched.
            Save(cieCategoria);
        }

        public override CieCategoria Add(CieCategoria cieCategoria)
        {
            var cvs = new CvSecurity();
            cvs.Connect(CvSecurity.Database.MiConsultorio);

            // GEN_ID with step 1 increments the generator and returns the new value. rdb$database
            // has exactly one row, so the select yields a single ID.
            const string generatorSql = "SELECT GEN_ID(LK_CIE_CAT_ID_GEN,1) AS ID FROM rdb$database; ";
            var generatorCmd = new FbCommand(generatorSql, cvs.Connection) { CommandType = CommandType.Text };
            try
            {
                var generatorReader = generatorCmd.ExecuteReader();
                // If no row is read, the object comes back unchanged and nothing is inserted. The
                // finally block still disconnects.
                if (!generatorReader.Read()) return cieCategoria;
                
                // The generated number is kept as text to fit the string key; for example, 57
                // becomes "57".
                var cieId = generatorReader["ID"].ToString();
                // Only the key, parent and name are inserted. The other columns, such as
                // FECHADECREACION and ISDELETED, get whatever the table gives unspecified columns.
                var query = @"INSERT INTO LK_CIE_CAT (CATEGORIAID, PARENTCATEGORIAID, CATEGORIA) VALUES (@CATEGORIAID, @PARENTCATEGORIAID, @CATEGORIA);";
                string sCategoriaId = Functions.RemoveSpecialCharacters(cieId);
                string sCategoria = Functions.RemoveSpecialCharacters(cieCategoria.Categoria);

                var fbTransaction = cvs.Connection.BeginTransaction();
                var cmd = new FbCommand(query, cvs.Connection, fbTransaction) { CommandType = CommandType.Text };
                cmd.Parameters.AddWithValue("@CATEGORIAID", sCategoriaId ?? string.Empty);
                cmd.Parameters.AddWithValue("@PARENTCATEGORIAID", Functions.RemoveSpecialCharacters(cieCategoria.ParentCategoriaId) ?? string.Empty);
                cmd.Parameters.AddWithValue("@CATEGORIA", sCategoria ?? string.Empty);

                cmd.ExecuteNonQuery();
                fbTransaction.Commit();
                fbTransaction.Dispose();

                // The caller's object receives the new key only after the commit succeeds, so a
                // failed insert leaves its CategoriaId as it was.
                cieCategoria.CategoriaId = cieId;
            }
            finally
            {
                cvs.Disconnect();
            }
            return cieCategoria;
        }

        /// <summary>
        /// Looks up one active category by its cleaned string key. When nothing matches, it returns
        /// a new empty CieCategoria instead of null, so callers should test CategoriaId.
        /// </summary>
        public CieCategoria Get(string id)
        {
            // Se copia en cada una de las clases DataProvider
            id = Functions.RemoveSpecialCharacters(id);
            const string query = "SELECT FIRST 1 * FROM LK_CIE_CAT WHERE CATEGORIAID = @CATEGORIAID AND ISDELETED = 0;";
            var dataSet = GetDataSetByParameter(query, "@CATEGORIAID", id ?? string.Empty);
            var item = new CieCategoria();
            if (dataSet.Tables[0].Rows.Count > 0)
            {
                item = Get(dataSet.Tables[0].Rows[0]);
            }
            return item;
        }

        /// <summary>
        /// Obtiene las categorias correspondientes al nivel inmediato superior
        /// </summary>
        /// <param name="includeSubCategorias">true si desea obtener la categoría proporcionada más sus hijos del próximo nivel, false si sólo los hijos</param>
        /// <param name="parentCategoriaId">ID de la categoría superior</param>
        /// <returns></returns>
        public IList<CieCategoria> Get(bool includeSubCategorias, string parentCategoriaId)
        {
            string query;
            DataSet dataSet;
            // With true, returns only the direct children of parentCategoriaId. With false,
            // parentCategoriaId is ignored and the root categories are returned.
            if (includeSubCategorias)
            {
                parentCategoriaId = Functions.RemoveSpecialCharacters(parentCategoriaId ?? string.Empty);
                query = "SELECT * FROM LK_CIE_CAT WHERE PARENTCATEGORIAID = @PARENTCATEGORIAID AND ISDELETED = 0;";
                dataSet = GetDataSetByParameter(query, "@PARENTCATEGORIAID", parentCategoriaId ?? string.Empty);
            }
            else
            {
                // A root may hold either '' or NULL as its parent. Add and Save bind an empty
                // string when the cleaned parent is null, so both forms are matched.
                query = "SELECT * FROM LK_CIE_CAT WHERE (PARENTCATEGORIAID = '' OR PARENTCATEGORIAID IS NULL) AND ISDELETED = 0;";
                dataSet = GetDataSet(query);
            }
            var list = new List<CieCategoria>();
            if (dataSet.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow row in dataSet.Tables[0].Rows)
                {
                    var item = Get(row);
                    list.Add(item);
                }
            }
            return list;
        }

        /// <summary>
        /// Runs a one-parameter query on a fresh connection. The adapter copies every row into the
        /// DataSet, so the connection can be closed in finally before the caller reads the data.
        /// </summary>
        private static DataSet GetDataSetByParameter(string query, string parameterName, string value)
        {
            var cvs = new CvSecurity();
            cvs.Connect(CvSecurity.Database.MiConsultorio);
            try
            {
                var cmd = new FbCommand(query, cvs.Connection) { CommandType = CommandType.Text };
                cmd.Parameters.AddWithValue(parameterName, value);
                var dataSet = new DataSet();
                using (var adapter = new FbDataAdapter(cmd))
                {
                    adapter.Fill(dataSet);
                }
                return dataSet;
            }
            finally
            {
                cvs.Disconnect();
            }
        }
    }
}
