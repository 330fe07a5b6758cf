/*
 * Stores the medicines prescribed in a consultation, with rows read from and updated in
 * TBL_MEDICAMENTO. Get(DataRow) maps each row to a ConsultaMedicamento and fills its Medicamento
 * by calling MedicamentoDataProvider.Get(int) with the row's MEDICAMENTOID. GetByConsultaId
 * returns all active entries of one consultation. Add inserts through the
 * SP_CONSULTA_INS_MEDICAMENTO stored procedure and reads the new key from its output parameter.
 * Save runs an inline UPDATE keyed by PKID, and Remove is a soft delete through Save.
 */
using System.Collections.Generic;
using System.Data;
using RENTENOR.Core.Entities;
using FirebirdSql.Data.FirebirdClient;

namespace RENTENOR.Data.DataProvider
{
    public class ConsultaMedicamentoDataProvider : BaseDataProvider<ConsultaMedicamento>
    {
        /// <summary>
        /// The (int) casts on PKID, CONSULTAID and MEDICAMENTOID throw if a column is null or is
        /// not returned as a 32-bit integer.
        /// </summary>
        public override ConsultaMedicamento Get(DataRow row)
        {
            var item = new ConsultaMedicamento
            {
                Id = (int)row["PKID"],
                ConsultaId = (int)row["CONSULTAID"],
                Dosis = row["DOSIS"].ToString(),
                Observaciones = row["OBSERVACIONES"].ToString()
            };

            // Every mapped row makes one MedicamentoDataProvider lookup, so mapping a list of 10
            // rows makes 10 such calls.
            var medicamentoId = (int)row["MEDICAMENTOID"];
            item.Medicamento = GenericSingleton<MedicamentoDataProvider>.GetInstance().Get(medicamentoId);

            // A null or unreadable creation date falls back to Functions.DefaultDate instead of
            // failing the row.
            try
            {
                item.FechaDeCreacion = System.Convert.ToDateTime(row["FECHADECREACION"]);
            }
            catch
            {
                item.FechaDeCreacion = System.DateTime.Parse(Functions.DefaultDate);
            }

            if (!System.Convert.IsDBNull(row["ISDELETED"])) item.IsDeleted = (short)row["ISDELETED"];

            return item;
        }

        /// <summary>
        /// When no active row matches, it returns an empty ConsultaMedicamento with Id 0, which
        /// Save later ignores.
        /// </summary>
        public override ConsultaMedicamento Get(int id)
        {
            // Se copia en cada una de las clases DataProvider
            var query = $"SELECT FIRST 1 * FROM TBL_MEDICAMENTO WHERE PKID = {id} AND ISDELETED = 0;";
            var dataSet = GetDataSet(query);
            var consultaMedicamento = new ConsultaMedicamento();
            if (dataSet.Tables[0].Rows.Count > 0)
            {
                consultaMedicamento = Get(dataSet.Tables[0].Rows[0]);
            }
            return consultaMedicamento;
        }

        public override IList<ConsultaMedicamento> Get()
        {
            const string query = "SELECT * FROM TBL_MEDICAMENTO WHERE ISDELETED = 0;";
            var dataSet = GetDataSet(query);

            var list = new List<ConsultaMedicamento>();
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

        public override ConsultaMedicamento Save(ConsultaMedicamento consultaMedicamento)
        {
            // Id 0 means the entry was never added, so there is no row to update.
            if (consultaMedicamento.Id == 0) return consultaMedicamento;
            var query = @"UPDATE    TBL_MEDICAMENTO 
                 SET        CONSULTAID      = @CONSULTAID,
                            MEDICAMENTOID   = @MEDICAMENTOID,
                            DOSIS           = @DOSIS,
                            OBSERVACIONES   = @OBSERVACIONES,                            
                            ISDELETED       = @ISDELETED
                WHERE       PKID    = @PKID;";
            // Only the two text fields are cleaned; the IDs are bound as integers.
            string dosis = Functions.RemoveSpecialCharacters(consultaMedicamento.Dosis);
            string observaciones = Functions.RemoveSpecialCharacters(consultaMedicamento.Observaciones);

            // Se copian estas líneas en cada SAVE para partir un query en un lote de transacciones
            var cvs = new CvSecurity();
            cvs.Connect(CvSecurity.Database.MiConsultorio);
            var t = cvs.Connection.BeginTransaction();
            var cmd = new FbCommand(query, cvs.Connection, t) { CommandType = CommandType.Text };
            cmd.Parameters.AddWithValue("@CONSULTAID", consultaMedicamento.ConsultaId);
            // Medicamento must not be null here, because its Id is read directly.
            cmd.Parameters.AddWithValue("@MEDICAMENTOID", consultaMedicamento.Medicamento.Id);
            cmd.Parameters.AddWithValue("@DOSIS", dosis ?? string.Empty);
            cmd.Parameters.AddWithValue("@OBSERVACIONES", observaciones ?? string.Empty);
            cmd.Parameters.AddWithValue("@ISDELETED", consultaMedicamento.IsDeleted);
            cmd.Parameters.AddWithValue("@PKID", consultaMedicamento.Id);
            // If the update throws, Commit is never reached, but the finally block still
            // disconnects.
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
            return consultaMedicamento;
        }

        public override void Remove(ConsultaMedicamento consultaMedicamento)
        {
            // Se copia en cada una de las clases DataProvider
            consultaMedicamento.IsDeleted = 1;
            // Sets IsDeleted on the object and writes it through Save, so an entry with Id 0 is
            // not written.
            Save(consultaMedicamento);
        }

        public override ConsultaMedicamento Add(ConsultaMedicamento consultaMedicamento)
        {
            var cvs = new CvSecurity();
            cvs.Connect(CvSecurity.Database.MiConsultorio);
            var t = cvs.Connection.BeginTransaction();
            // Unlike Save, this passes Dosis and Observaciones without cleaning them, as VarChar
            // parameters of size 200. @PKID is an output parameter that carries the key the
            // procedure creates.
            var cmd = new FbCommand("SP_CONSULTA_INS_MEDICAMENTO", cvs.Connection) { CommandType = CommandType.StoredProcedure, Transaction = t };
            var cmdCONSULTAID = new FbParameter { ParameterName = "@CONSULTAID", FbDbType = FbDbType.Integer, Value = consultaMedicamento.ConsultaId, Direction = ParameterDirection.Input };
            var cmdMEDICAMENTOID = new FbParameter { ParameterName = "@MEDICAMENTOID", FbDbType = FbDbType.Integer, Value = consultaMedicamento.Medicamento.Id, Direction = ParameterDirection.Input };
            var cmdDOSIS = new FbParameter { ParameterName = "@DOSIS", FbDbType = FbDbType.VarChar, Size = 200, Value = consultaMedicamento.Dosis, Direction = ParameterDirection.Input };
            var cmdOBSERVACIONES = new FbParameter { ParameterName = "@OBSERVACIONES", FbDbType = FbDbType.VarChar, Size = 200, Value = consultaMedicamento.Observaciones, Direction = ParameterDirection.Input };
            var cmdID = new FbParameter { ParameterName = "@PKID", FbDbType = FbDbType.Integer, Direction = ParameterDirection.Output };
            cmd.Parameters.Add(cmdCONSULTAID);
            cmd.Parameters.Add(cmdMEDICAMENTOID);
            cmd.Parameters.Add(cmdDOSIS);
            cmd.Parameters.Add(cmdOBSERVACIONES);
            cmd.Parameters.Add(cmdID);
            try
            {
                cmd.ExecuteNonQuery();
                t.Commit();
                t.Dispose();
                // The key is read only after the commit. The cast requires the procedure to return
                // an integer in @PKID.
                consultaMedicamento.Id = (int)cmdID.Value;
            }
            finally
            {
                cvs.Disconnect();
            }
            return consultaMedicamento;
        }

        /// <summary>
        /// Obtiene los medicamentos de una consulta por su ID
        /// </summary>
        /// <param name="consultaId">ID de la consulta</param>
        /// <returns>Lista de consultaMedicamento</returns>
        public IList<ConsultaMedicamento> GetByConsultaId(int consultaId)
        {
            // Se copia en cada una de las clases DataProvider
            var query = $"SELECT * FROM TBL_MEDICAMENTO WHERE CONSULTAID = {consultaId} AND ISDELETED = 0;";
            // A consultation with no active rows gives an empty list.
            var dataSet = GetDataSet(query);

            var list = new List<ConsultaMedicamento>();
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
    }
}
