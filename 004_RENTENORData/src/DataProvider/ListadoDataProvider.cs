/*
 * Reads and edits small lookup lists in a Firebird database, one list per Enums.Listado value.
 * Each public method maps the list type to a table and key column through its own switch. It then
 * opens a fresh CvSecurity connection to the MiConsultorio database, runs one statement and
 * disconnects in a finally block, so no connection is kept between calls. Exists reuses
 * GetListado, which gets its query from GetListadoSql. Deletion only sets ISDELETED to 1, and
 * every read filters on ISDELETED = 0, so deleted entries drop out of the lists while the rows
 * stay in the tables.
 */
using System;
using System.Data;
using RENTENOR.Core;
using Enums = RENTENOR.Core.Enums;

namespace RENTENOR.Data.DataProvider
{
    public class ListadoDataProvider
    {
        /// <summary>
        /// Holds the one shared instance, created on the first read of Instance and reused
        /// afterwards.
        /// </summary>
        private static ListadoDataProvider _instance;

        public static ListadoDataProvider Instance
        {
            get { return _instance ?? (_instance = new ListadoDataProvider()); }
        }

        /// <summary>
        /// Returns the active entries as a DataSet holding a table named TABLE, with columns ID and
        /// DESCRIPCION whatever the source columns are called. For a type with no query, the
        /// DataSet comes back with no tables at all.
        /// </summary>
        public DataSet GetListado(Enums.Listado type)
        {
            var itemSql = GetListadoSql(type);

            var ds = new DataSet();

            if (!string.IsNullOrEmpty(itemSql))
            {
                var sec = new CvSecurity();
                sec.Connect(CvSecurity.Database.MiConsultorio);

                var command = new FirebirdSql.Data.FirebirdClient.FbCommand(itemSql, sec.Connection)
                {
                    CommandType = CommandType.Text
                };

                try
                {
                    var dataAdapter = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(command);
                    dataAdapter.Fill(ds, "TABLE");
                }
                finally
                {
                    // Runs even when the query throws, so a failed read still releases the
                    // connection.
                    sec.Disconnect();
                }
            }

            return ds;
        }

        public bool Save(Enums.Listado type, int id, string value)
        {
            value = Functions.RemoveSpecialCharacters(value);

            string sql = string.Empty;

            switch (type)
            {
                case Enums.Listado.CargoConcepto:
                    sql = "UPDATE LK_CARGO_CONCEPTO SET DESCRIPCION = @VALUE WHERE CONCEPTOID = " + id + ";";
                    break;
                case Enums.Listado.CargoTipo:
                    sql = "UPDATE LK_CARGO_TIPO SET DESCRIPCION = @VALUE WHERE CARGO_TIPOID = " + id + ";";
                    break;
                case Enums.Listado.Parametro:
                    sql = "UPDATE LK_PARAMETRO SET PARAMETRO = @VALUE WHERE PARAMETROID = " + id + ";";
                    break;
                case Enums.Listado.FormaDePago:
                    sql = "UPDATE LK_FORMA_PAGO SET DESCRIPCION = @VALUE WHERE FORMAPAGOID = " + id + ";";
                    break;
                case Enums.Listado.Ciudad:
                    sql = "UPDATE LK_CIUDAD SET DESCRIPCION = @VALUE WHERE CIUDADID = " + id + ";";
                    break;
                // PAIS entries live in LK_ESTADO under ESTADOID, and every method here maps PAIS
                // to that table.
                case Enums.Listado.Estado:
                    sql = "UPDATE LK_ESTADO SET DESCRIPCION = @VALUE WHERE ESTADOID = " + id + ";";
                    break;
                case Enums.Listado.Empresa:
                    sql = "UPDATE LK_EMPRESA SET DESCRIPCION = @VALUE WHERE EMPRESAID = " + id + ";";
                    break;
                // Tags and comments share LK_LISTADO_GENERAL and are told apart by CATEGORIA,
                // which holds the enum name: type ETIQUETAS writes the text ETIQUETAS. The update
                // also rewrites CATEGORIA to that name.
                case Enums.Listado.ETIQUETAS:
                case Enums.Listado.COMENTARIOS:
                    sql = "UPDATE LK_LISTADO_GENERAL SET DESCRIPCION = @VALUE, CATEGORIA ='" + type.ToString() + "' WHERE LISTADOID = " + id + ";";
                    break;
            }

            var sec = new CvSecurity();
            sec.Connect(CvSecurity.Database.MiConsultorio);

            var command = new FirebirdSql.Data.FirebirdClient.FbCommand(sql, sec.Connection)
            {
                CommandType = CommandType.Text
            };
            // A null value is stored as an empty string, not as a database null.
            command.Parameters.AddWithValue("@VALUE", value ?? string.Empty);
            try
            {
                command.ExecuteNonQuery();
            }
            finally
            {
                sec.Disconnect();
            }
            return true;
        }

        /// <summary>
        /// Inserts a new entry with the cleaned text. No key column is written, only the text
        /// column and, for tags and comments, CATEGORIA. Add does not call Exists, so checking for
        /// duplicates is left to the caller.
        /// </summary>
        public bool Add(Enums.Listado type, string value)
        {
            value = Functions.RemoveSpecialCharacters(value);

            string sql = string.Empty;

            switch (type)
            {
                case Enums.Listado.CargoConcepto:
                    sql = "INSERT INTO LK_CARGO_CONCEPTO(DESCRIPCION) VALUES (@VALUE);";
                    break;
                    
                case Enums.Listado.CargoTipo:
                    sql = "INSERT INTO LK_CARGO_TIPO(DESCRIPCION) VALUES(@VALUE);";
                    break;
                    
                case Enums.Listado.Parametro:
                    sql = "INSERT INTO LK_PARAMETRO(PARAMETRO) VALUES(@VALUE);";
                    break;
                    
                case Enums.Listado.FormaDePago:
                    sql = "INSERT INTO LK_FORMA_PAGO(DESCRIPCION) VALUES(@VALUE);";
                    break;
                    
                case Enums.Listado.Ciudad:
                    sql = "INSERT INTO LK_CIUDAD(DESCRIPCION) VALUES(@VALUE);";
                    break;
                case Enums.Listado.Estado:
                    sql = "INSERT INTO LK_ESTADO(DESCRIPCION) VALUES(@VALUE);";
                    break;
                case Enums.Listado.Empresa:
                    sql = "INSERT INTO LK_EMPRESA(DESCRIPCION) VALUES(@VALUE);";
                    break;
                case Enums.Listado.ETIQUETAS:
                case Enums.Listado.COMENTARIOS:
                    // The CATEGORIA literal matches the filter in GetListadoSql, so a new tag
                    // appears only in the ETIQUETAS list.
                    sql = "INSERT INTO LK_LISTADO_GENERAL(DESCRIPCION, CATEGORIA) VALUES(@VALUE,'" + type.ToString() + "');";
                    break;
            }

            var sec = new CvSecurity();
            sec.Connect(CvSecurity.Database.MiConsultorio);

            var command = new FirebirdSql.Data.FirebirdClient.FbCommand(sql, sec.Connection)
            {
                CommandType = CommandType.Text
            };
            command.Parameters.AddWithValue("@VALUE", value ?? string.Empty);
            try
            {
                command.ExecuteNonQuery();
            }
            finally
            {
                sec.Disconnect();
            }
            return true;
        }

        /// <summary>
        /// Marks the entry deleted by setting ISDELETED to 1 rather than removing the row. Only
        /// parameters, cities, PAIS, companies, tags and comments get a statement here.
        /// </summary>
        public bool Delete(Enums.Listado type, int id)
        {
            string sql = string.Empty;

            switch (type)
            {
                case Enums.Listado.Ciudad:
                    sql = "UPDATE LK_CIUDAD SET ISDELETED = 1 WHERE CIUDADID = " + id + ";";
                    break;
                case Enums.Listado.Estado:
                    sql = "UPDATE LK_ESTADO SET ISDELETED = 1 WHERE ESTADOID = " + id +  ";";
                    break;
                case Enums.Listado.Empresa:
                    sql = "UPDATE LK_EMPRESA SET ISDELETED = 1 WHERE EMPRESAID = " + id +  ";";
                    break;
                case Enums.Listado.Parametro:
                    sql = "UPDATE LK_PARAMETRO SET ISDELETED = 1 WHERE PARAMETROID = " + id + ";";
                    break;
                case Enums.Listado.ETIQUETAS:
                case Enums.Listado.COMENTARIOS:
                    sql = "UPDATE LK_LISTADO_GENERAL SET ISDELETED = 1 WHERE LISTADOID = " + id + ";";
                    break;
            }

            var sec = new CvSecurity();
            sec.Connect(CvSecurity.Database.MiConsultorio);

            var command = new FirebirdSql.Data.FirebirdClient.FbCommand(sql, sec.Connection)
            {
                CommandType = CommandType.Text
            };
            try
            {
                command.ExecuteNonQuery();
            }
            finally
            {
                sec.Disconnect();
            }
            return true;
        }

        /// <summary>
        /// Reports whether a tag or comment with the same text already exists in that category. It
        /// loads the whole list through GetListado and compares the rows one by one, ignoring case
        /// under the invariant culture, so "Urgente" matches "URGENTE".
        /// </summary>
        public bool Exists(Enums.Listado type, string description)
        {
            var field = string.Empty;

            switch (type)
            {
                case Enums.Listado.ETIQUETAS:
                case Enums.Listado.COMENTARIOS:
                    field = "DESCRIPCION";
                    break;
                default:
                    // Si no existe no realiza la comparacion.
                    return false;
            }

            var ds = GetListado(type);

            // TABLE is always present here, because both accepted types have a query in
            // GetListadoSql.
            foreach (DataRow row in ds.Tables["TABLE"].Rows)
            {
                // Only non-deleted rows are loaded, so text that was deleted earlier counts as
                // new.
                if (row[field].ToString().Equals(description, StringComparison.InvariantCultureIgnoreCase))
                    return true;
            }

            return false;
        }


        /// <summary>
        /// Builds the SELECT for a list type. It aliases every key to ID and every text column to
        /// DESCRIPCION so all lists share one shape, and it orders the rows by their text. Any
        /// other type yields an empty string, which GetListado treats as nothing to read.
        /// </summary>
        private static string GetListadoSql(Enums.Listado type)
        {
            string itemSql = string.Empty;

            switch (type)
            {
                case Enums.Listado.CargoConcepto:
                    itemSql = "SELECT CONCEPTOID AS ID, DESCRIPCION FROM LK_CARGO_CONCEPTO WHERE ISDELETED = 0 ORDER BY DESCRIPCION;";
                    break;
                case Enums.Listado.CargoTipo:
                    itemSql = "SELECT CARGO_TIPOID AS ID, DESCRIPCION FROM LK_CARGO_TIPO WHERE ISDELETED = 0 ORDER BY DESCRIPCION;";
                    break;
                case Enums.Listado.Parametro:
                    // Parameters keep their text in the PARAMETRO column, so it is aliased here,
                    // while Save and Add write PARAMETRO directly.
                    itemSql = "SELECT PARAMETROID AS ID, PARAMETRO AS DESCRIPCION FROM LK_PARAMETRO WHERE ISDELETED = 0 ORDER BY PARAMETRO;";
                    break;
                case Enums.Listado.FormaDePago:
                    itemSql = "SELECT FORMAPAGOID AS ID, DESCRIPCION FROM LK_FORMA_PAGO WHERE ISDELETED = 0 ORDER BY DESCRIPCION;";
                    break;
                case Enums.Listado.Ciudad:
                    itemSql = "SELECT CIUDADID AS ID, DESCRIPCION FROM LK_CIUDAD WHERE ISDELETED = 0 ORDER BY DESCRIPCION;";
                    break;
                case Enums.Listado.Estado:
                    itemSql = "SELECT ESTADOID AS ID, DESCRIPCION FROM LK_ESTADO WHERE ISDELETED = 0 ORDER BY DESCRIPCION;";
                    break;
                case Enums.Listado.Empresa:
                    itemSql = "SELECT EMPRESAID AS ID, DESCRIPCION FROM LK_EMPRESA WHERE ISDELETED = 0 ORDER BY DESCRIPCION;";
                    break;
                case Enums.Listado.ETIQUETAS:
                case Enums.Listado.COMENTARIOS:
                    // Filters on the enum name, the same literal that Add and Save write, so tags
                    // and comments never show up in each other's lists.
                    itemSql = "SELECT LISTADOID AS ID, DESCRIPCION FROM LK_LISTADO_GENERAL WHERE ISDELETED = 0 AND CATEGORIA = '" + type.ToString() + "' ORDER BY DESCRIPCION;";
                    break;
            }
            return itemSql;
        }


        /// <summary>
        /// Parameters, cities, PAIS and companies allow deletion; charge types, charge concepts and
        /// payment methods do not. Every other type, tags and comments included, falls to the
        /// default and returns false.
        /// </summary>
        public bool CanBeDeleted(Enums.Listado type)
        {
            switch (type)
            {
                case Enums.Listado.CargoTipo:
                case Enums.Listado.CargoConcepto:
                case Enums.Listado.FormaDePago:
                    return false;

                case Enums.Listado.Parametro:
                case Enums.Listado.Ciudad:
                case Enums.Listado.Estado:
                case Enums.Listado.Empresa:
                    return true;

                default:
                    return false;
            }
        }
    }
}
