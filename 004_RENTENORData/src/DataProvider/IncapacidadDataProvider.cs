/*
 * Maps rows of TBL_INCAPACIDAD to Incapacidad objects and writes them back over a Firebird
 * connection. Every read builds SQL text, fetches a DataSet through GetDataSet and converts each
 * row with Get(DataRow), so the single-row, full-list, per-patient and per-doctor queries all
 * share one mapping. Add reserves a key from a generator and inserts only that key and the
 * patient, so the other fields reach the table only through a later Save, which updates by key.
 * Remove is a soft delete: it sets IsDeleted to 1 and calls Save, and each query here filters on
 * ISDELETED = 0.
 */
using System;
using System.Collections.Generic;
using FirebirdSql.Data.FirebirdClient;
using System.Data;
using RENTENOR.Core.Entities;
using RENTENOR.Data.Extensions;

namespace RENTENOR.Data.DataProvider
{
    public class IncapacidadDataProvider : BaseDataProvider<Incapacidad>
    {
        /// <summary>
        /// Builds an entity from one row. INCAPACIDADID is cast directly, so it must be a non-null
        /// integer. FOLIO and NOTAS go through ToString, so a DBNull becomes an empty string.
        /// PACIENTEID, MEDICOID and ISDELETED are copied only when not DBNull, so a null column
        /// leaves the entity's default value.
        /// </summary>
        public override Incapacidad Get(DataRow row)
        {
            Incapacidad item = new Incapacidad
            {
                Id      = (int)row["INCAPACIDADID"],                
                Folio   = row["FOLIO"].ToString(),
                Notas   = row["NOTAS"].ToString()                
            };

            if (!Convert.IsDBNull(row["PACIENTEID"]))
            {
                item.PacienteId = (int)row["PACIENTEID"];
            }

            if (!Convert.IsDBNull(row["MEDICOID"]))
            {
                item.MedicoId = (int)row["MEDICOID"];
            }

            // Convert.ToDateTime throws on DBNull, so a null or unconvertible date falls back to
            // Functions.DefaultDate. Save treats a date for which IsDefaultDate is true as "no
            // date" and writes it as NULL.
            try
            {
                item.FechaInicial = Convert.ToDateTime(row["FECHAINICIAL"]);
            }
            catch
            {
                item.FechaInicial = DateTime.Parse(Functions.DefaultDate);
            }

            try
            {
                item.FechaFinal = Convert.ToDateTime(row["FECHAFINAL"]);
            }
            catch
            {
                item.FechaFinal = DateTime.Parse(Functions.DefaultDate);
            }

            try
            {
                // Save never writes FECHADECREACION. It is read here so GetLastFolio can order
                // rows by creation time.
                item.FechaDeCreacion = Convert.ToDateTime(row["FECHADECREACION"]);
            }
            catch
            {
                item.FechaDeCreacion = DateTime.Parse(Functions.DefaultDate);
            }

            if (!Convert.IsDBNull(row["ISDELETED"]))
            {
                // The unboxing cast requires the column to arrive as a 16-bit integer; any other
                // numeric type throws InvalidCastException.
                item.IsDeleted = (short)row["ISDELETED"];
            }

            return item;
        }

        /// <summary>
        /// When no undeleted row has this id, the result is a new, empty Incapacidad with Id 0
        /// rather than null, so callers should test Id, not null.
        /// </summary>
        public override Incapacidad Get(int id)
        {
            string baseCommand = "SELECT FIRST 1 * FROM TBL_INCAPACIDAD WHERE INCAPACIDADID = {0} AND ISDELETED = 0;";

            string cmd = String.Format(baseCommand, id);
            DataSet dataSet = GetDataSet(cmd);

            Incapacidad item = new Incapacidad();
            if (dataSet.Tables[0].Rows.Count > 0)
            {
                item = Get(dataSet.Tables[0].Rows[0]);
            }
            return item;
        }

        /// <summary>
        /// Maps every undeleted row in table order. The result is an empty list, never null, when
        /// the table has none.
        /// </summary>
        public override IList<Incapacidad> Get()
        {
            string cmd = "SELECT * FROM TBL_INCAPACIDAD WHERE ISDELETED = 0;";
            
            DataSet dataSet = GetDataSet(cmd);
            List<Incapacidad> list = new List<Incapacidad>();
            if (dataSet.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dataRow in dataSet.Tables[0].Rows)
                {
                    Incapacidad item = Get(dataRow);
                    list.Add(item);
                }
            }
            return list;
        }

        /// <summary>
        /// An Id of 0 marks an entity that was never added. It is returned unchanged without
        /// touching the database, so Add must run before Save has any effect.
        /// </summary>
        public override Incapacidad Save(Incapacidad incapacidad)
        {
            if (incapacidad.Id == 0)
            {
                return incapacidad;
            }

            string baseCommand = @"UPDATE    TBL_INCAPACIDAD 	  
                SET 	    PACIENTEID = {0},
                            MEDICOID = {1},
                            FOLIO = @FOLIO,
                            FECHAINICIAL = {2},
                            FECHAFINAL = {3},                            
                            NOTAS = @NOTAS,                            
                            ISDELETED = {4}
                WHERE       INCAPACIDADID = {5};";

            string initialDate;
            // A default date is written as SQL NULL. Any other date is quoted in yyyy-MM-dd form,
            // so only the date part is stored and the time of day is dropped.
            if (incapacidad.FechaInicial.IsDefaultDate())
            {
                initialDate = "NULL";
            }
            else
            {
                initialDate = "'" + incapacidad.FechaInicial.ToString("yyyy-MM-dd") + "' ";
            }

            string finalDate;
            if (incapacidad.FechaFinal.IsDefaultDate())
            {
                finalDate = "NULL";
            }
            else
            {
                finalDate = "'" + incapacidad.FechaFinal.ToString("yyyy-MM-dd") + "' ";
            }

            var folio  = Functions.RemoveSpecialCharacters(incapacidad.Folio);
            var notas  = Functions.RemoveSpecialCharacters(incapacidad.Notas);

            // The placeholders fill in order: {0} PacienteId, {1} MedicoId, {2} and {3} the two
            // date literals, {4} IsDeleted and {5} Id. FOLIO and NOTAS stay as @-parameters and
            // are bound below.
            baseCommand = String.Format(baseCommand, 
                incapacidad.PacienteId,
                incapacidad.MedicoId,
                initialDate,
                finalDate,
                incapacidad.IsDeleted,
                incapacidad.Id);


            CvSecurity cvSecurity = new CvSecurity();
            cvSecurity.Connect(CvSecurity.Database.MiConsultorio);
            // Each save opens its own connection and transaction. The finally block disposes the
            // command and transaction and disconnects whether ExecuteNonQuery succeeds or throws.
            FbTransaction dataTransaction = cvSecurity.Connection.BeginTransaction();
            FbCommand dataCommand = new FbCommand(baseCommand, cvSecurity.Connection, dataTransaction) { CommandType = CommandType.Text };
            dataCommand.Parameters.AddWithValue("@FOLIO", folio);
            dataCommand.Parameters.AddWithValue("@NOTAS", notas);
            try
            {
                dataCommand.ExecuteNonQuery();
                dataTransaction.Commit();
                dataTransaction.Dispose();
            }
            finally
            {
                dataCommand.Dispose();
                dataTransaction.Dispose();
                cvSecurity.Disconnect();
            }
            return incapacidad;
        }

        /// <summary>
        /// Soft delete: the row stays in the table, and the read queries stop returning it because
        /// they filter on ISDELETED = 0.
        /// </summary>
        public override void Remove(Incapacidad incapacidad)
        {
            incapacidad.IsDeleted = 1;
            Save(incapacidad);
        }

        /// <summary>
        /// Reserves the next key by advancing the TBL_INCAPACIDAD_GENID generator by 1, reading it
        /// from the single-row rdb$database, then inserts a row holding only that key and
        /// PacienteId and copies the key into the entity. Folio, doctor, dates and notes are not
        /// written here, so a Save must follow. If the generator query returns no row, the entity
        /// comes back with its Id unchanged.
        /// </summary>
        public override Incapacidad Add(Incapacidad incapacidad)
        {
            CvSecurity cvSecurity = new CvSecurity();
            cvSecurity.Connect(CvSecurity.Database.MiConsultorio);

            var cmd = "SELECT GEN_ID(TBL_INCAPACIDAD_GENID,1) AS ID FROM rdb$database; ";
            FbCommand dataCommand = new FbCommand(cmd, cvSecurity.Connection);
            dataCommand.CommandType = CommandType.Text;
            FbDataReader dataReader = null;

            try
            {
                dataReader = dataCommand.ExecuteReader();
                if (dataReader.Read())
                {
                    var id = Convert.ToInt32(dataReader["ID"]);
                    // The reader is disposed before the insert command runs on the same
                    // connection. The finally block also disposes it on paths that skip this line.
                    dataReader.Dispose();
                    string baseCommand = @"INSERT INTO TBL_INCAPACIDAD (INCAPACIDADID, PACIENTEID) 
                                        VALUES ({0}, {1});";
                    baseCommand = String.Format(baseCommand, id, incapacidad.PacienteId);

                    FbTransaction dataTransaction = cvSecurity.Connection.BeginTransaction();
                    dataCommand = new FbCommand(baseCommand, cvSecurity.Connection, dataTransaction);
                    dataCommand.CommandType = CommandType.Text;
                    dataCommand.ExecuteNonQuery();
                    dataTransaction.Commit();
                    dataTransaction.Dispose();
                    incapacidad.Id = id;
                }
            }
            finally
            {
                if (dataReader != null)
                {
                    dataReader.Dispose();
                }
                cvSecurity.Disconnect();
            }
            return incapacidad;
        }

        /// <summary>
        /// Loads every undeleted row and searches in memory for an exact, case-sensitive Folio
        /// match. Unlike Get(int), this returns null when nothing matches. The cast works because
        /// Get() builds a List.
        /// </summary>
        public Incapacidad GetByFolio(string folio)
        {
            var list = (List<Incapacidad>) Get();
            return list.Find(i => i.Folio == folio);
        }

        /// <summary>
        /// Same row mapping as Get(), limited to one patient. Returns an empty list when that
        /// patient has no undeleted rows.
        /// </summary>
        public List<Incapacidad> GetByPacienteId(int pacienteId)
        {
            string cmd = String.Format("SELECT * FROM TBL_INCAPACIDAD WHERE PACIENTEID = {0} AND ISDELETED = 0;", pacienteId);
            DataSet dataSet = GetDataSet(cmd);
            List<Incapacidad> list = new List<Incapacidad>();
            if (dataSet.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dataRow in dataSet.Tables[0].Rows)
                {
                    Incapacidad item = Get(dataRow);
                    list.Add(item);
                }
            }
            return list;
        }

        /// <summary>
        /// Same as GetByPacienteId, but filtered on MEDICOID.
        /// </summary>
        public List<Incapacidad> GetByMedicoId(int medicoId)
        {
            string cmd = String.Format("SELECT * FROM TBL_INCAPACIDAD WHERE MEDICOID = {0} AND ISDELETED = 0;", medicoId);
            DataSet dataSet = GetDataSet(cmd);
            List<Incapacidad> list = new List<Incapacidad>();
            if (dataSet.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dataRow in dataSet.Tables[0].Rows)
                {
                    Incapacidad item = Get(dataRow);
                    list.Add(item);
                }
            }
            return list;
        }

        /// <summary>
        /// Returns the folio of the most recently created undeleted row whose folio starts with
        /// "IN-", or an empty string when none exists. Ordering is by FECHADECREACION, not by folio
        /// text or key.
        /// </summary>
        public string GetLastFolio()
        {
            string cmd = "SELECT FIRST 1 * FROM TBL_INCAPACIDAD WHERE ISDELETED = 0 AND FOLIO LIKE 'IN-%' ORDER BY FECHADECREACION DESC;";
            DataSet dataSet = GetDataSet(cmd);
            Incapacidad item;
            string folio = string.Empty;
            if (dataSet.Tables[0].Rows.Count > 0)
            {
                item = Get( dataSet.Tables[0].Rows[0]);
                folio = item != null ? item.Folio : string.Empty;
            }
            
            return folio;
        }
    }
}
