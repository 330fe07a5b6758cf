/*
 * Reads and writes configuration values in TBL_CONFIG_CV, one row per category, where CATEGORIAID
 * is the key and becomes ConfigCv.Id. Reads run through GetDataSet and map each row with
 * Get(DataRow). Writes build SQL text, open a CvSecurity connection to MiConsultorio, execute
 * inside a transaction and disconnect in finally. Unlike the other providers in this document,
 * Remove issues a physical DELETE, while Save can still write ISDELETED. The ConfigCvCategoria
 * overload turns an enum value into a category id and searches the loaded list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using RENTENOR.Core.Entities;

namespace RENTENOR.Data.DataProvider
{
    public class ConfiguracionCvDataProvider : BaseDataProvider<ConfigCv>
    {
        /// <summary>
        /// CATEGORIAID is converted with Convert.ToInt32, so a null key throws. VALOR becomes an
        /// empty string when the column is null.
        /// </summary>
        public override ConfigCv Get(DataRow row)
        {
            var configCv = new ConfigCv
            {
                Id = Convert.ToInt32(row["CATEGORIAID"]),
                Valor = row["VALOR"].ToString()
            };

            // A missing or unconvertible creation date falls back to Functions.DefaultDate.
            try { configCv.FechaDeCreacion = Convert.ToDateTime(row["FECHADECREACION"]); }
            catch { configCv.FechaDeCreacion = DateTime.Parse(Functions.DefaultDate); }

            // A null ISDELETED leaves IsDeleted at its default. Otherwise the value must arrive as
            // a short for the cast to work.
            if (!Convert.IsDBNull(row["ISDELETED"])) configCv.IsDeleted = (short)row["ISDELETED"];

            // Devolvemos el objeto
            return configCv;
        }

        /// <summary>
        /// Obtenemos un Configuracion por el id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public override ConfigCv Get(int id)
        {
            // Creamos la consulta
            string query = string.Format("SELECT FIRST 1 * FROM TBL_CONFIG_CV WHERE CATEGORIAID = {0} AND ISDELETED = 0;", id);

            // Obtenemos el data set
            DataSet dst = GetDataSet(query);

            // creamos el objeto de retorno
            ConfigCv configCv = new ConfigCv();

            // If no live row matches, the result is a new ConfigCv with Id 0, which Save treats as
            // nothing to update.
            if (dst.Tables[0].Rows.Count > 0)
            {
                configCv = Get(dst.Tables[0].Rows[0]);
            }

            return configCv;
        }

        /// <summary>
        /// Obtenemos todos los Configuraciones
        /// </summary>
        /// <returns></returns>
        public override IList<ConfigCv> Get()
        {
            // Creamos la consulta
            string query = "SELECT * FROM TBL_CONFIG_CV WHERE ISDELETED = 0;";

            // Obtenemos el data set
            DataSet dst = GetDataSet(query);

            // creamos el objeto de retorno
            List<ConfigCv> listaConfigCv = new List<ConfigCv>();

            // A query with no rows returns an empty list.
            if (dst.Tables[0].Rows.Count > 0)
            {
                ConfigCv ocie;
                foreach (DataRow row in dst.Tables[0].Rows)
                {
                    ocie = Get(row);

                    // Lo agregamos a la lista
                    listaConfigCv.Add(ocie);
                }
            }

            return listaConfigCv;
        }

        /// <summary>
        /// Guardamos un Configuracion
        /// </summary>
        /// <param name="configCv"></param>
        /// <returns></returns>
        public override ConfigCv Save(ConfigCv configCv)
        {
            // Evaluamos
            if (configCv.Id == 0)
                return configCv;

            // Id 0 was turned back above, so only existing categories are updated. CATEGORIAID is
            // rewritten with its own value: {0} and {3} both receive configCv.Id.
            string query = @"UPDATE    TBL_CONFIG_CV 
                 SET        CATEGORIAID         = {0},
                            VALOR               = '{1}',                                                      
                            ISDELETED           = {2}
                WHERE       CATEGORIAID         = {3};";

            // Preparamos variables
            string pValor = Functions.RemoveSpecialCharacters(configCv.Valor);

            // For Id 3, Valor "abc" and IsDeleted 0, the statement sets CATEGORIAID = 3, VALOR =
            // 'abc', ISDELETED = 0 WHERE CATEGORIAID = 3. Valor is first passed through
            // Functions.RemoveSpecialCharacters.
            query = string.Format(query,
                                configCv.Id, pValor, configCv.IsDeleted, configCv.Id
                                );

            // Creamos la seguiridad
            CvSecurity sec = new CvSecurity();
            sec.Connect(CvSecurity.Database.MiConsultorio);

            // creamos transaccion y comando
            FbTransaction tran = sec.Connection.BeginTransaction();
            FbCommand cmd = new FbCommand(query, sec.Connection, tran) { CommandType = CommandType.Text };

            try
            {
                // Commit follows a successful execute. If the execute throws, the finally block
                // still disconnects.
                cmd.ExecuteNonQuery();
                tran.Commit();
                tran.Dispose();
            }
            finally
            {
                sec.Disconnect();
            }

            return configCv;
        }

        /// <summary>
        /// Eliminamos un Configuracion
        /// </summary>
        /// <param name="configCv"></param>
        /// <returns></returns>
        public override void Remove(ConfigCv configCv)
        {
            CvSecurity sec = new CvSecurity();

            // Connect sits inside the try here, so Disconnect runs even when connecting fails.
            try
            {
                sec.Connect(CvSecurity.Database.MiConsultorio);

                // The row is deleted outright rather than flagged, so it cannot be brought back
                // through Save afterwards.
                string query = @"DELETE FROM TBL_CONFIG_CV WHERE CATEGORIAID = {0};";

                // The int id is formatted directly, so Id 3 gives WHERE CATEGORIAID = 3.
                query = string.Format(query, configCv.Id);

                // creamos transaccion y comando
                FbTransaction tran = sec.Connection.BeginTransaction();
                FbCommand cmd = new FbCommand(query, sec.Connection, tran) { CommandType = CommandType.Text };
                cmd.ExecuteNonQuery();
                tran.Commit();
                tran.Dispose();
            }
            finally
            {
                sec.Disconnect();
            }
        }

        /// <summary>
        /// Guardamos un Configuracion
        /// </summary>
        /// <param name="configCv"></param>
        /// <returns></returns>
        public override ConfigCv Add(ConfigCv configCv)
        {
            // Creamos la seguiridad
            CvSecurity sec = new CvSecurity();
            // Here the connection opens before the try, so a failed Connect skips the finally
            // block.
            sec.Connect(CvSecurity.Database.MiConsultorio);

            try
            {
                string query;
                // Only CATEGORIAID and VALOR are inserted, and the caller supplies the category
                // id.
                query = "INSERT INTO TBL_CONFIG_CV (CATEGORIAID, VALOR) VALUES ({0},'{1}');";
                // Preparamos variables
                string pValor = Functions.RemoveSpecialCharacters(configCv.Valor);

                query = string.Format(query, configCv.Id, pValor);

                // creamos transaccion y comando
                FbTransaction tran = sec.Connection.BeginTransaction();
                FbCommand cmd = new FbCommand(query, sec.Connection, tran) { CommandType = CommandType.Text };
                cmd.ExecuteNonQuery();
                tran.Commit();
                tran.Dispose();
            }
            finally
            {
                sec.Disconnect();
            }

            // Returns the caller's instance unchanged; no key is read back.
            return configCv;
        }

        /// <summary>
        /// Casts the enum to int and matches it against Id over all live rows. A category whose
        /// value is 2 finds CATEGORIAID 2. Returns null when no live row exists for it.
        /// </summary>
        public ConfigCv Get(ConfigCvCategoria categoria)
        {
            List<ConfigCv> list = (List<ConfigCv>)Get();
            return list.Find(item => item.Id == (int) categoria);
        }
    }
}
