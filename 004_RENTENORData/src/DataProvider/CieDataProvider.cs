/*
 * Maps rows of table LK_CIE to Cie objects and writes them back to the Firebird database. Each
 * read runs a query through the inherited GetDataSet and passes every row to Get(DataRow), so the
 * column-to-property mapping lives in one place. Save and Add build literal SQL text from values
 * passed through Functions.RemoveSpecialCharacters. They then open a CvSecurity connection to
 * MiConsultorio, run the statement inside a transaction and disconnect in a finally block. Remove
 * only flags a row: it sets IsDeleted to 1 and reuses Save. Every read query filters on ISDELETED
 * = 0, so removed rows no longer appear in Get or GetByCodigo.
 */
using System;
using System.Collections.Generic;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using RENTENOR.Core.Entities;

namespace RENTENOR.Data.DataProvider
{
    public class CieDataProvider : BaseDataProvider<Cie>
    {
        /// <summary>
        /// Every read method in this class builds its Cie objects here. String columns are read
        /// with ToString, so a DBNull value becomes an empty string, not null.
        /// </summary>
        public override Cie Get(System.Data.DataRow row)
        {
            Cie ocie = new Cie
            {
                CieId = row["CIEID"].ToString(),
                Descripcion = row["CIE"].ToString(),
                Codigo = row["CODIGO"].ToString(),
                CategoriaId = row["CATEGORIAID"].ToString()
            };

            // A missing or unconvertible creation date falls back to Functions.DefaultDate instead
            // of failing the whole row. Convert.ToDateTime throws on DBNull, for example.
            try { ocie.FechaDeCreacion = System.Convert.ToDateTime(row["FECHADECREACION"]); }
            catch { ocie.FechaDeCreacion = DateTime.Parse(Functions.DefaultDate); }

            // IsDeleted keeps its default when the column is null. The direct cast needs the
            // column to arrive as a 16-bit integer, otherwise it throws InvalidCastException.
            if (!System.Convert.IsDBNull(row["ISDELETED"])) ocie.IsDeleted = (short)row["ISDELETED"];

            // Devolvemos el objeto
            return ocie;
        }

        /// <summary>
        /// Obtenemos un Cie
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Cie Get(string id)
        {
            // Creamos la consulta
            string query = string.Format("SELECT FIRST 1 * FROM LK_CIE WHERE CIEID = '{0}' AND ISDELETED = 0;", (id ?? string.Empty).Replace("'", "''"));

            // Obtenemos el data set
            DataSet dst = GetDataSet(query);

            // creamos el objeto de retorno
            Cie Cie = new Cie();

            // The id is quoted with single quotes doubled, so O'B is sent as 'O''B', and a null id
            // becomes an empty string. When no live row matches, the caller gets the blank Cie
            // created above, not null.
            if (dst.Tables[0].Rows.Count > 0)
            {
                Cie = Get(dst.Tables[0].Rows[0]);
            }

            return Cie;
        }

        /// <summary>
        /// Obtenemos un Cie por el id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public override Cie Get(int id)
        {
            // Creamos la consulta
            string query = string.Format("SELECT FIRST 1 * FROM LK_CIE WHERE CIEID = {0} AND ISDELETED = 0;", id);

            // Obtenemos el data set
            DataSet dst = GetDataSet(query);

            // creamos el objeto de retorno
            Cie Cie = new Cie();

            // The int overload writes the id unquoted into the CIEID comparison. As in the string
            // overload, a miss returns a blank Cie, not null.
            if (dst.Tables[0].Rows.Count > 0)
            {
                Cie = Get(dst.Tables[0].Rows[0]);
            }

            return Cie;
        }

        /// <summary>
        /// Obtenemos todos los Cie
        /// </summary>
        /// <returns></returns>
        public override IList<Cie> Get()
        {
            // Creamos la consulta
            string query = "SELECT * FROM LK_CIE WHERE ISDELETED = 0;";

            // Obtenemos el data set
            DataSet dst = GetDataSet(query);

            // creamos el objeto de retorno
            List<Cie> ocie = new List<Cie>();

            // A query with no rows returns an empty list, never null.
            if (dst.Tables[0].Rows.Count > 0)
            {
                Cie oCie;
                foreach (DataRow row in dst.Tables[0].Rows)
                {
                    oCie = Get(row);

                    // Lo agregamos a la lista
                    ocie.Add(oCie);
                }
            }

            return ocie;
        }

        /// <summary>
        /// Guardamos un Cie
        /// </summary>
        /// <param name="cie"></param>
        /// <returns></returns>
        public override Cie Save(Cie cie)
        {
            // CieId
            string pcieid = Functions.RemoveSpecialCharacters(cie.CieId);

            // Evaluamos
            if (string.IsNullOrEmpty(pcieid))
                return cie;

            // Save only updates an existing row keyed by CIEID. A cie whose cleaned id is empty
            // was already returned unchanged above. If no row has that id, the UPDATE affects zero
            // rows and nothing is inserted.
            string query = @"UPDATE    LK_CIE 
                 SET        CIE                 = '{0}',
                            CODIGO              = '{1}',
                            CATEGORIAID         = '{2}',                            
                            ISDELETED           = {3}
                WHERE       CIEID               = '{4}';";

            // Preparamos variables
            string pCodigo = Functions.RemoveSpecialCharacters(cie.Codigo);
            string pCategoriaId = Functions.RemoveSpecialCharacters(cie.CategoriaId);
            string pDescripcion = Functions.RemoveSpecialCharacters(cie.Descripcion);
            var pIsDeleted = cie.IsDeleted;

            // Placeholders are filled in order: {0} description, {1} code, {2} category, {3}
            // IsDeleted, {4} the cleaned id used as the WHERE key.
            query = string.Format(query,
                                pDescripcion, pCodigo, pCategoriaId,
                                pIsDeleted, pcieid
                                );

            // Creamos la seguiridad
            CvSecurity sec = new CvSecurity();
            // Each write opens its own connection. Disconnect in the finally block closes it even
            // when the statement throws.
            sec.Connect(CvSecurity.Database.MiConsultorio);

            // creamos transaccion y comando
            FbTransaction tran = sec.Connection.BeginTransaction();
            FbCommand cmd = new FbCommand(query, sec.Connection, tran) { CommandType = CommandType.Text };

            try
            {
                // The commit runs only after ExecuteNonQuery returns. If the statement throws, the
                // commit is skipped and the exception propagates once the finally block has
                // disconnected.
                cmd.ExecuteNonQuery();
                tran.Commit();
                tran.Dispose();
            }
            finally
            {
                sec.Disconnect();
            }

            // Returns the same instance that was passed in; the row is not read back.
            return cie;
        }

        /// <summary>
        /// Eliminamos un Cie
        /// </summary>
        /// <param name="cie"></param>
        /// <returns></returns>
        public override void Remove(Cie cie)
        {
            // Cambiamos el valor
            cie.IsDeleted = 1;

            // Guardamos el cie
            Save(cie);
        }

        /// <summary>
        /// Guardamos un Cie
        /// </summary>
        /// <param name="cie"></param>
        /// <returns></returns>
        public override Cie Add(Cie cie)
        {
            // Creamos la seguiridad
            CvSecurity sec = new CvSecurity();
            sec.Connect(CvSecurity.Database.MiConsultorio);

            string query;
            // The insert supplies only CIEID, CIE, CODIGO and CATEGORIAID. ISDELETED and
            // FECHADECREACION are not set here, and reads return the row only if ISDELETED ends up
            // as 0.
            query = "INSERT INTO LK_CIE (CIEID, CIE, CODIGO, CATEGORIAID) VALUES ('{0}','{1}','{2}','{3}');";
            // CieId
            string pcieid = Functions.RemoveSpecialCharacters(cie.CieId);
            string pDescripcion = Functions.RemoveSpecialCharacters(cie.Descripcion);
            string pCodigo = Functions.RemoveSpecialCharacters(cie.Codigo);
            string pCategoriaid = Functions.RemoveSpecialCharacters(cie.CategoriaId);

            // Values are placed in column order: id, description, code, category.
            query = string.Format(query,
                pcieid, pDescripcion, pCodigo, pCategoriaid
                );

            // creamos transaccion y comando
            FbTransaction tran = sec.Connection.BeginTransaction();
            FbCommand cmd = new FbCommand(query, sec.Connection, tran) { CommandType = CommandType.Text };

            try
            {
                cmd.ExecuteNonQuery();
                tran.Commit();
                tran.Dispose();
            }
            finally
            {
                sec.Disconnect();
            }

            // Returns the caller's instance as given.
            return cie;
        }

        /// <summary>
        /// Loads every live Cie and searches the list in memory for the first exact, case-sensitive
        /// match on Codigo. It returns null when nothing matches, unlike the Get overloads, which
        /// return a blank Cie. The cast depends on Get() returning a List&lt;Cie&gt;.
        /// </summary>
        public Cie GetByCodigo(string codigo)
        {
            List<Cie> list = (List<Cie>)Get();
            return list.Find(item => item.Codigo == codigo);
        }
    }

}
