/*
 * Stores parameter values recorded for a consulta in TBL_PARAMETRO. Each row links a CONSULTAID to
 * a parameter definition (PARAMETROID) and holds the value as text. Row mapping resolves the
 * definition through the shared ParametroDataProvider instance, so each row read makes one more
 * provider call. Reads filter ISDELETED = 0. Remove flags the row and reuses Save, and Save
 * rewrites an existing row with SQL text. Add inserts through the SP_CONSULTA_INS_PARAMETRO stored
 * procedure and reads the new PKID back from an output parameter. GetByConsultaId returns the live
 * values of one consulta.
 */
using System;
using System.Collections.Generic;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using RENTENOR.Core.Entities;

namespace RENTENOR.Data.DataProvider
{
    public class ConsultaParametroDataProvider : BaseDataProvider<ConsultaParametro>
    {
        /// <summary>
        /// PKID, CONSULTAID and PARAMETROID are cast straight to int and must be non-null. The
        /// definition is loaded with ParametroDataProvider.Get for every mapped row. PARAMETROVALUE
        /// becomes an empty string when null.
        /// </summary>
        public override ConsultaParametro Get(DataRow row)
        {
            var parametro = new ConsultaParametro
            {
                Id = (int)row["PKID"],
                ConsultaId = (int)row["CONSULTAID"],
                OParametro = GenericSingleton<ParametroDataProvider>.GetInstance().Get((int)row["PARAMETROID"]),
                ParametroValue = row["PARAMETROVALUE"].ToString()
            };

            // Creation dates that cannot be converted fall back to Functions.DefaultDate.
            try { parametro.FechaDeCreacion = Convert.ToDateTime(row["FECHADECREACION"]); }
            catch { parametro.FechaDeCreacion = DateTime.Parse(Functions.DefaultDate); }

            // A null ISDELETED leaves the default; otherwise the column must be a short for the
            // cast.
            if (!Convert.IsDBNull(row["ISDELETED"])) parametro.IsDeleted = (short)row["ISDELETED"];

            // Devolvemos el objeto
            return parametro;
        }

        /// <summary>
        /// Obtenemos un parametro por el id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public override ConsultaParametro Get(int id)
        {
            // Creamos la consulta
            string query = string.Format("SELECT FIRST 1 * FROM TBL_PARAMETRO WHERE PKID = {0} AND ISDELETED = 0;", id);

            // Obtenemos el data set
            DataSet dst = GetDataSet(query);

            // creamos el objeto de retorno
            ConsultaParametro parametro = new ConsultaParametro();

            // A miss returns a blank ConsultaParametro with Id 0, which Save would skip.
            if (dst.Tables[0].Rows.Count > 0)
            {
                parametro = Get(dst.Tables[0].Rows[0]);
            }

            return parametro;
        }

        /// <summary>
        /// Obtenemos todos los parametros
        /// </summary>
        /// <returns></returns>
        public override IList<ConsultaParametro> Get()
        {
            // Creamos la consulta
            string query = "SELECT * FROM TBL_PARAMETRO WHERE ISDELETED = 0;";

            // Obtenemos el data set
            DataSet dst = GetDataSet(query);

            // creamos el objeto de retorno
            List<ConsultaParametro> lista = new List<ConsultaParametro>();

            // Each row costs one call to the parameter provider. No rows gives an empty list.
            if (dst.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow row in dst.Tables[0].Rows)
                {
                    ConsultaParametro parametro = Get(row);

                    // Lo agregamos a la lista
                    lista.Add(parametro);
                }
            }

            return lista;
        }

        /// <summary>
        /// Guardamos un parametro
        /// </summary>
        /// <param name="parametro"></param>
        /// <returns></returns>
        public override ConsultaParametro Save(ConsultaParametro parametro)
        {
            // Evaluamos
            if (parametro.Id == 0)
                return parametro;

            // Only rows with a non-zero Id reach this update. OParametro must be non-null, because
            // its ParametroId is written to PARAMETROID.
            string query = @"UPDATE    TBL_PARAMETRO 
                 SET        CONSULTAID      = {0},
                            PARAMETROID     = {1},                            
                            PARAMETROVALUE  = '{2}',                            
                            ISDELETED       = {3}
                WHERE       PKID            = {4};";

            // Preparamos variables
            string pParametroValue = Functions.RemoveSpecialCharacters(parametro.ParametroValue);

            // Arguments map {0} ConsultaId, {1} OParametro.ParametroId, {2} cleaned value, {3}
            // IsDeleted and {4} Id, the WHERE key.
            query = string.Format(query,
                                parametro.ConsultaId, parametro.OParametro.ParametroId, pParametroValue, parametro.IsDeleted, parametro.Id
                                );

            // Creamos la seguiridad
            CvSecurity sec = new CvSecurity();
            // Each save opens a separate connection, which the finally block closes.
            sec.Connect(CvSecurity.Database.MiConsultorio);

            // creamos transaccion y comando
            FbTransaction tran = sec.Connection.BeginTransaction();
            FbCommand cmd = new FbCommand(query, sec.Connection, tran) { CommandType = CommandType.Text };

            try
            {
                // Commit runs only after the update succeeds. An exception skips it and propagates
                // after the disconnect.
                cmd.ExecuteNonQuery();
                tran.Commit();
                tran.Dispose();
            }
            finally
            {
                sec.Disconnect();
            }

            // Returns the same instance without reading the row back.
            return parametro;
        }

        /// <summary>
        /// Eliminamos un parametro
        /// </summary>
        /// <param name="parametro"></param>
        /// <returns></returns>
        public override void Remove(ConsultaParametro parametro)
        {            
            // Cambiamos el valor
            parametro.IsDeleted = 1;

            // Guardamos el parametro
            Save(parametro);
        }

        /// <summary>
        /// Agregamos un parametro
        /// </summary>
        /// <param name="parametro"></param>
        /// <returns></returns>
        public override ConsultaParametro Add(ConsultaParametro parametro)
        {
            // Creamos la seguiridad
            CvSecurity sec = new CvSecurity();
            sec.Connect(CvSecurity.Database.MiConsultorio);

            // Creamos transaccion y comando
            FbTransaction tran = sec.Connection.BeginTransaction();
            // The stored procedure does the insert, and the transaction is attached through the
            // Transaction property.
            FbCommand cmd = new FbCommand("SP_CONSULTA_INS_PARAMETRO", sec.Connection) { CommandType = CommandType.StoredProcedure, Transaction = tran };

            // asignamos los parametros
            FbParameter param1 = new FbParameter
            {
                ParameterName = "@CONSULTAID",
                FbDbType = FbDbType.Integer,
                Value = parametro.ConsultaId,
                Direction = ParameterDirection.Input
            };

            // OParametro must be non-null, since its ParametroId is sent as PARAMETROID.
            FbParameter param2 = new FbParameter
            {
                ParameterName = "@PARAMETROID",
                FbDbType = FbDbType.Integer,
                Value = parametro.OParametro.ParametroId,
                Direction = ParameterDirection.Input
            };

            // ParametroValue must be non-null, since its Length is read. Values are cut to the
            // 100-character parameter size, so a 130-character value keeps its first 100
            // characters.
            var parametroValue = parametro.ParametroValue;
            FbParameter param3 = new FbParameter
            {
                ParameterName = "@PARAMETROVALUE",
                FbDbType = FbDbType.VarChar,
                Size = 100,
                Value = parametroValue.Length > 100 ? parametroValue.Substring(0, 100) : parametroValue,
                Direction = ParameterDirection.Input
            };

            // The output parameter carries back the PKID the procedure returns.
            FbParameter param5 = new FbParameter
            {
                ParameterName = "@PKID",
                FbDbType = FbDbType.Integer,
                Direction = ParameterDirection.Output
            };

            // The inputs and the output are added before the command executes.
            cmd.Parameters.Add(param1);
            cmd.Parameters.Add(param2);
            cmd.Parameters.Add(param3);
            cmd.Parameters.Add(param5);

            // Guardamos el parametro
            try
            {
                // The new Id is copied from the output parameter only after the commit. If
                // execution throws, the object keeps its old Id.
                cmd.ExecuteNonQuery();
                tran.Commit();
                tran.Dispose();

                // asignamos el nuevo id
                parametro.Id = (int)param5.Value;
            }
            finally
            {
                // Cerramos la conexion
                sec.Disconnect();
            }

            // Returns the caller's object with the key the procedure gave back.
            return parametro;
        }

        /// <summary>
        /// Returns every live parameter value for the given consulta. The id is formatted into the
        /// SQL as an integer, and no matches gives an empty list.
        /// </summary>
        public IList<ConsultaParametro> GetByConsultaId(int consultaId)
        {
            // Creamos la consulta
            string query = string.Format("SELECT * FROM TBL_PARAMETRO WHERE CONSULTAID = {0} AND ISDELETED = 0;", consultaId);

            // Obtenemos el data set
            DataSet dst = GetDataSet(query);

            // creamos el objeto de retorno
            List<ConsultaParametro> lista = new List<ConsultaParametro>();

            // Each row is mapped through Get(DataRow), which also loads its parameter definition.
            if (dst.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow row in dst.Tables[0].Rows)
                {
                    ConsultaParametro parametro = Get(row);

                    // Lo agregamos a la lista
                    lista.Add(parametro);
                }
            }

            // Never null; callers can iterate the result directly.
            return lista;
        }
    }
}
