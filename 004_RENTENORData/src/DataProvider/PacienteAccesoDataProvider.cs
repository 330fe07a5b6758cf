/*
 * Reads and writes TBL_PACIENTE_ACCESO rows, each identified by a USUARIOID and MEDICOID pair
 * rather than a single id. Reads go through GetDataSet and Get(DataRow); Add and Remove each open
 * a CvSecurity connection, run one statement in a transaction and disconnect in a finally block.
 * There is no update path: Save hands the object back unchanged, and Remove deletes rows outright
 * instead of flagging them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using RENTENOR.Core.Entities;

namespace RENTENOR.Data.DataProvider
{
    public class PacienteAccesoDataProvider : BaseDataProvider<PacienteAcceso>
    {
        #region Data Methods

        /// <summary>
        /// Only the two keys and the creation date are mapped; a creation date Convert.ToDateTime
        /// rejects, DBNull included, becomes the parsed Functions.DefaultDate.
        /// </summary>
        public override PacienteAcceso Get(DataRow row)
        {
            var pacienteAcceso = new PacienteAcceso
            {
                UsuarioId = (int)row["USUARIOID"],
                MedicoId = (int)row["MEDICOID"],
            };

            try
            {
                pacienteAcceso.FechaDeCreacion = Convert.ToDateTime(row["FECHADECREACION"]);
               
            }
            catch
            {
                pacienteAcceso.FechaDeCreacion = DateTime.Parse(Functions.DefaultDate);
            }
            
            return pacienteAcceso;
        }

        /// <summary>
        /// One integer cannot identify a row here, so this overload always throws; Get(usuarioId,
        /// medicoId) is the lookup.
        /// </summary>
        public override PacienteAcceso Get(int id)
        {
            throw new InvalidOperationException("Invalid Method for PacienteAcceso");
        }

        /// <summary>
        /// Unlike Get(), this lookup does not filter on ISDELETED, and with no match it returns a
        /// new PacienteAcceso rather than null.
        /// </summary>
        public PacienteAcceso Get(int usuarioId, int medicoId)
        {
            string sql = string.Format("SELECT FIRST 1 * FROM TBL_PACIENTE_ACCESO WHERE USUARIOID = {0} AND MEDICOID = {1};",
                usuarioId, medicoId);

            var ds = GetDataSet(sql);

       
            var pacienteAcceso = new PacienteAcceso();

            if (ds.Tables[0].Rows.Count > 0)
                pacienteAcceso = Get(ds.Tables[0].Rows[0]);

            return pacienteAcceso;
        }


        public override IList<PacienteAcceso> Get()
        {
            var ds = GetDataSet("SELECT * FROM TBL_PACIENTE_ACCESO WHERE ISDELETED = 0;");

            var lst = new List<PacienteAcceso>();

            if (ds.Tables[0].Rows.Count > 0)
                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    PacienteAcceso pacienteAcceso = Get(r);
                    lst.Add(pacienteAcceso);
                }

            return lst;

        }

        /// <summary>
        /// Writes nothing and returns the argument; a pair can only be inserted or deleted.
        /// </summary>
        public override PacienteAcceso Save(PacienteAcceso pacienteAcceso)
        {            
            return pacienteAcceso;
        }

        /// <summary>
        /// Every row with this pair is deleted, so neither Get overload finds it afterwards.
        /// Connect sits inside the try, so Disconnect runs even if connecting fails.
        /// </summary>
        public override void Remove(PacienteAcceso pacienteAcceso)
        {
            
            var sec = new CvSecurity();
            
            try
            {
                sec.Connect(CvSecurity.Database.MiConsultorio);
                
                var sql = @"DELETE FROM TBL_PACIENTE_ACCESO "+
                        "WHERE USUARIOID = {0} AND MEDICOID = {1};";

                sql = string.Format(sql, pacienteAcceso.UsuarioId,
                       pacienteAcceso.MedicoId);

                var transaction = sec.Connection.BeginTransaction();
                var command = new FirebirdSql.Data.FirebirdClient.FbCommand(sql, sec.Connection, transaction);
                command.CommandType = CommandType.Text;

                command.ExecuteNonQuery();
                transaction.Commit();
                transaction.Dispose();
            }
            finally
            {
                sec.Disconnect();
            }

        }

        public override PacienteAcceso Add(PacienteAcceso pacienteAcceso)
        {
         
            var sec = new CvSecurity();

            try
            {
                sec.Connect(CvSecurity.Database.MiConsultorio);

               // Only the pair is inserted; the object's FechaDeCreacion is not sent, and the same
               // object is returned without being reloaded.
               var sql = @"INSERT INTO TBL_PACIENTE_ACCESO (USUARIOID, MEDICOID) VALUES ({0},{1});";
                                             
                sql = string.Format(sql, pacienteAcceso.UsuarioId, pacienteAcceso.MedicoId);

                var transaction = sec.Connection.BeginTransaction();
                var command = new FirebirdSql.Data.FirebirdClient.FbCommand(sql, sec.Connection, transaction);

                command.CommandType = CommandType.Text;

                command.ExecuteNonQuery();

                transaction.Commit();

                transaction.Dispose();
                
            }
            finally
            {
                sec.Disconnect();
            }

            return pacienteAcceso;
        }

        #endregion
    }
}
