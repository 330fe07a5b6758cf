/*
 * Stores laboratory studies attached to a consulta in TBL_ESTUDIO. Each row links a CONSULTAID to
 * a laboratory (EDLID) and holds free-text notes. Row mapping resolves the linked Laboratorio
 * through the shared LaboratorioDataProvider instance, so each row read makes one more provider
 * call. Reads filter on ISDELETED = 0. Remove flags the row and reuses Save, and Save rewrites an
 * existing row with SQL text. Add inserts through the SP_CONSULTA_INS_LABORATORIO stored procedure
 * with typed parameters and takes the new PKID from an output parameter. GetByConsultaId returns
 * the live studies of one consulta.
 */
using System;
using System.Collections.Generic;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using RENTENOR.Core.Entities;

namespace RENTENOR.Data.DataProvider
{
    public class ConsultaLaboratorioDataProvider : BaseDataProvider<ConsultaLaboratorio>
    {
        /// <summary>
        /// PKID, CONSULTAID and EDLID are cast straight to int, so each must be a non-null 32-bit
        /// integer. The Laboratorio object comes from LaboratorioDataProvider.Get, called once for
        /// each mapped row.
        /// </summary>
        public override ConsultaLaboratorio Get(DataRow row)
        {
            var estudioLaboratorio = new ConsultaLaboratorio
            {
                Id = (int) row["PKID"],
                ConsultaId = (int) row["CONSULTAID"],
                Laboratorio = GenericSingleton<LaboratorioDataProvider>.GetInstance().Get((int)row["EDLID"]),
                Notas = row["NOTAS"].ToString()
            };

            // Any failure converting the creation date substitutes Functions.DefaultDate.
            try { estudioLaboratorio.FechaDeCreacion = Convert.ToDateTime(row["FECHADECREACION"]); }
            catch { estudioLaboratorio.FechaDeCreacion = DateTime.Parse(Functions.DefaultDate); }

            // IsDeleted is set only when the column is not null, and it must arrive as a short.
            if (!Convert.IsDBNull(row["ISDELETED"])) estudioLaboratorio.IsDeleted = (short)row["ISDELETED"];

            // Devolvemos el objeto
            return estudioLaboratorio;
        }

        /// <summary>
        /// Obtenemos un estudioLaboratorio por el id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public override ConsultaLaboratorio Get(int id)
        {
            // Creamos la consulta
            string query = string.Format("SELECT FIRST 1 * FROM TBL_ESTUDIO WHERE PKID = {0} AND ISDELETED = 0;", id);

            // Obtenemos el data set
            DataSet dst = GetDataSet(query);

            // creamos el objeto de retorno
            ConsultaLaboratorio estudioLaboratorio = new ConsultaLaboratorio();

            // A miss returns a blank ConsultaLaboratorio with Id 0 instead of null.
            if (dst.Tables[0].Rows.Count > 0)
            {
                estudioLaboratorio = Get(dst.Tables[0].Rows[0]);
            }

            return estudioLaboratorio;
        }

        /// <summary>
        /// Obtenemos todos los estudios de laboratorio
        /// </summary>
        /// <returns></returns>
        public override IList<ConsultaLaboratorio> Get()
        {
            // Creamos la consulta
            string query = "SELECT * FROM TBL_ESTUDIO WHERE ISDELETED = 0;";

            // Obtenemos el data set
            DataSet dst = GetDataSet(query);

            // creamos el objeto de retorno
            List<ConsultaLaboratorio> lista = new List<ConsultaLaboratorio>();

            // Each row goes through Get(DataRow), so a list of n studies makes n calls to the
            // laboratory provider. No rows gives an empty list.
            if (dst.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow row in dst.Tables[0].Rows)
                {
                    ConsultaLaboratorio estudio = Get(row);

                    // Lo agregamos a la lista
                    lista.Add(estudio);
                }
            }

            return lista;
        }

        /// <summary>
        /// Guardamos un estudio de laboratorio
        /// </summary>
        /// <param name="estudioLaboratorio"></param>
        /// <returns></returns>
        public override ConsultaLaboratorio Save(ConsultaLaboratorio estudioLaboratorio)
        {
            // Evaluamos
            if (estudioLaboratorio.Id == 0)
                return estudioLaboratorio;

            // Save needs a non-zero Id, checked above, and a non-null Laboratorio, whose Id is
            // written to EDLID.
            string query = @"UPDATE    TBL_ESTUDIO 
                 SET        CONSULTAID      = {0},
                            EDLID           = {1},                            
                            NOTAS           = '{2}',                            
                            ISDELETED       = {3}
                WHERE       PKID            = {4};";

            // Preparamos variables
            string pNotas = Functions.RemoveSpecialCharacters(estudioLaboratorio.Notas);

            // Arguments follow the placeholders: {0} ConsultaId, {1} Laboratorio.Id, {2} cleaned
            // notes, {3} IsDeleted, {4} Id as the WHERE key.
            query = string.Format(query,
                                estudioLaboratorio.ConsultaId, estudioLaboratorio.Laboratorio.Id, pNotas, estudioLaboratorio.IsDeleted, estudioLaboratorio.Id
                                );

            // Creamos la seguiridad
            CvSecurity sec = new CvSecurity();
            // Each save opens its own connection to MiConsultorio.
            sec.Connect(CvSecurity.Database.MiConsultorio);

            // creamos transaccion y comando
            FbTransaction tran = sec.Connection.BeginTransaction();
            FbCommand cmd = new FbCommand(query, sec.Connection, tran) { CommandType = CommandType.Text };

            try
            {
                // The commit happens only if the update returns without throwing.
                cmd.ExecuteNonQuery();
                tran.Commit();
                tran.Dispose();
            }
            finally
            {
                // In this method the command and the transaction are also disposed in finally, so
                // they are released when the update throws too.
                cmd.Dispose();
                tran.Dispose();
                sec.Disconnect();
            }

            // Returns the same instance; nothing is read back from the database.
            return estudioLaboratorio;
        }

        /// <summary>
        /// Eliminamos un estudio de laboratorio
        /// </summary>
        /// <param name="estudioLaboratorio"></param>
        /// <returns></returns>
        public override void Remove(ConsultaLaboratorio estudioLaboratorio)
        {
            // Cambiamos el valor
            estudioLaboratorio.IsDeleted = 1;

            // Guardamos el estudio
            Save(estudioLaboratorio);
        }

        /// <summary>
        /// Agregamos un estudio de laboratorio
        /// </summary>
        /// <param name="estudioLaboratorio"></param>
        /// <returns></returns>
        public override ConsultaLaboratorio Add(ConsultaLaboratorio estudioLaboratorio)
        {
            // Creamos la seguiridad
            CvSecurity sec = new CvSecurity();
            sec.Connect(CvSecurity.Database.MiConsultorio);

            // Creamos transaccion y comando
            FbTransaction tran = sec.Connection.BeginTransaction();
            // The command is tied to the transaction through its Transaction property. The stored
            // procedure performs the insert and hands back the key.
            FbCommand cmd = new FbCommand("SP_CONSULTA_INS_LABORATORIO", sec.Connection) { CommandType = CommandType.StoredProcedure, Transaction = tran };

            // asignamos los parametros
            FbParameter param1 = new FbParameter
            {
                ParameterName = "@CONSULTAID",
                FbDbType = FbDbType.Integer,
                Value = estudioLaboratorio.ConsultaId,
                Direction = ParameterDirection.Input
            };

            // Laboratorio must be non-null here, because its Id is read for EDLID.
            FbParameter param2 = new FbParameter
            {
                ParameterName = "@EDLID",
                FbDbType = FbDbType.Integer,
                Value = estudioLaboratorio.Laboratorio.Id,
                Direction = ParameterDirection.Input
            };

            // Notas must be non-null, since its Length is read. Notes are cut to the
            // 1000-character parameter size, so a 1200-character note keeps its first 1000
            // characters.
            var notas = estudioLaboratorio.Notas;
            FbParameter param3 = new FbParameter
            {
                ParameterName = "@NOTAS",
                FbDbType = FbDbType.VarChar,
                Size = 1000,
                Value = notas.Length > 1000 ? notas.Substring(0, 1000) : notas,
                Direction =  ParameterDirection.Input
            };

            // The output parameter receives the PKID returned by the procedure.
            FbParameter param5 = new FbParameter
            {
                ParameterName = "@PKID",
                FbDbType = FbDbType.Integer,
                Direction = ParameterDirection.Output
            };

            // The three inputs and the output are attached in this order before execution.
            cmd.Parameters.Add(param1);
            cmd.Parameters.Add(param2);
            cmd.Parameters.Add(param3);
            cmd.Parameters.Add(param5);

            // Guardamos el estudio
            try
            {
                // Id is updated from the output parameter only after the commit. If execution
                // throws, the object keeps its previous Id.
                cmd.ExecuteNonQuery();
                tran.Commit();
                tran.Dispose();

                // asignamos el nuevo id
                estudioLaboratorio.Id = (int)param5.Value;
            }
            finally
            {
                // Cerramos la conexion
                sec.Disconnect();
            }

            // Returns the caller's object, now carrying the key from the procedure.
            return estudioLaboratorio;
        }

        /// <summary>
        /// Returns the live studies of one consulta in the order the query yields them, and an
        /// empty list when there are none. The consulta id is formatted into the SQL as a plain
        /// integer.
        /// </summary>
        public IList<ConsultaLaboratorio> GetByConsultaId(int consultaId)
        {
            // Creamos la consulta
            string query = string.Format("SELECT * FROM TBL_ESTUDIO WHERE CONSULTAID = {0} AND ISDELETED = 0;", consultaId);

            // Obtenemos el data set
            DataSet dst = GetDataSet(query);

            // creamos el objeto de retorno
            List<ConsultaLaboratorio> lista = new List<ConsultaLaboratorio>();

            // Each row is mapped through Get(DataRow), which also loads its Laboratorio.
            if (dst.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow row in dst.Tables[0].Rows)
                {
                    ConsultaLaboratorio estudio = Get(row);

                    // Lo agregamos a la lista
                    lista.Add(estudio);
                }
            }

            // Never null; an empty list means the consulta has no live studies.
            return lista;
        }
    }
}
