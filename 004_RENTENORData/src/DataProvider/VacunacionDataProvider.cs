/*
 * Reads and writes vaccination records in TBL_VACUNACION, each linking a consultation id to a
 * vaccine, with soft deletion through ISDELETED. Get(DataRow) builds every entity and resolves its
 * vaccine by VACUNAID through the shared VacunaDataProvider instance, so each row read triggers
 * one lookup there. New records are created only by Add, which draws a key from the
 * TBL_VACUNACION_PKID_GEN generator and inserts all columns at once. Save updates existing rows
 * and ignores entities whose Id is 0.
 */
using System;
using System.Collections.Generic;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using RENTENOR.Core.Entities;
using RENTENOR.Core;

namespace RENTENOR.Data.DataProvider
{       
    public class VacunacionDataProvider : BaseDataProvider<ConsultaVacuna>
    {      
        /// <summary>
        /// PKID, CONSULTAID and VACUNAID must arrive as 32-bit integers and ISDELETED as a 16-bit
        /// integer for these unboxing casts to succeed. A null NOTAS becomes an empty string.
        /// </summary>
        public override ConsultaVacuna Get (DataRow row)
        {  
            var vacunacion = new ConsultaVacuna {
                Id = (int)row ["PKID"],
                ConsultaId = (int)row ["CONSULTAID"],
                Vacuna = GenericSingleton<VacunaDataProvider>.GetInstance ().Get ((int)row ["VACUNAID"]),
                Notas = row ["NOTAS"].ToString ()
            };
            // Convert.ToDateTime throws on DBNull, so a null creation date becomes DefaultDate.
            try {
                vacunacion.FechaDeCreacion = Convert.ToDateTime (row ["FECHADECREACION"]);
            } catch {
                vacunacion.FechaDeCreacion = DateTime.Parse (Functions.DefaultDate);
            }
            if (!Convert.IsDBNull (row ["ISDELETED"])) {
                vacunacion.IsDeleted = (short)row ["ISDELETED"];
            }           
            return vacunacion;
        }

        /// <summary>
        /// The id is concatenated into the SQL text. A missing or deleted record yields an empty
        /// ConsultaVacuna with Id 0.
        /// </summary>
        public override ConsultaVacuna Get (int id)
        {
            var query = "SELECT FIRST 1 * FROM TBL_VACUNACION WHERE PKID = " + id + " AND ISDELETED = 0;";   
            var dataSet = GetDataSet (query);
            var vacunacion = new ConsultaVacuna ();
            if (dataSet.Tables [0].Rows.Count > 0) {
                vacunacion = Get (dataSet.Tables [0].Rows [0]);
            }  
            return vacunacion;
        }

        public override IList<ConsultaVacuna> Get ()
        {
            var query = "SELECT * FROM TBL_VACUNACION WHERE ISDELETED = 0;";   
            var dataSet = GetDataSet (query);
            var vacunacionList = new List<ConsultaVacuna> ();
            if (dataSet.Tables [0].Rows.Count > 0) {
                foreach (DataRow row in dataSet.Tables [0].Rows) {
                    var vacunacion = Get (row);
                    vacunacionList.Add (vacunacion);
                }
            }
            return vacunacionList;
        }

        /// <summary>
        /// An entity with Id 0 comes back unchanged and nothing is written, so a record needs its
        /// key from Add before this method stores any change.
        /// </summary>
        public override ConsultaVacuna Save (ConsultaVacuna consultaVacuna)
        {
            if (consultaVacuna.Id == 0) {
                return consultaVacuna;
                //Discard new data created. 
                //We allow only create new data in Add method. 
                //Here we only update the actual entity.
            }

            // Vacuna must be non-null, because its Id is read for VACUNAID. NOTAS is cleaned by
            // RemoveSpecialCharacters and sent as a parameter, while the numeric values are
            // formatted into the text.
            var query = @"UPDATE    TBL_VACUNACION 
                 SET        CONSULTAID        = {0},                            
                            VACUNAID          = {1},   
                            NOTAS             = @NOTAS,
                            ISDELETED         = {2}
                WHERE       PKID              = {3};";
                        
            var notas = Functions.RemoveSpecialCharacters (consultaVacuna.Notas);

            query = string.Format (query, consultaVacuna.ConsultaId, 
                consultaVacuna.Vacuna.Id, 
                consultaVacuna.IsDeleted, 
                consultaVacuna.Id);
            
            // The commit happens only after the update succeeds, and the finally block disconnects
            // either way.
            var security = new CvSecurity ();
            security.Connect (CvSecurity.Database.MiConsultorio);
            var transaction = security.Connection.BeginTransaction ();
            var command = new FbCommand (query, security.Connection, transaction) { CommandType = CommandType.Text };
            command.Parameters.AddWithValue ("@NOTAS", notas ?? string.Empty);
            try {
                command.ExecuteNonQuery ();
                transaction.Commit ();
                transaction.Dispose ();
            } 
            finally {
                security.Disconnect ();
            }
            return consultaVacuna;
        }

        /// <summary>
        /// This is a soft delete routed through Save, so an entity with Id 0 is left untouched and
        /// nothing is written.
        /// </summary>
        public override void Remove (ConsultaVacuna consultaVacuna)
        {
            consultaVacuna.IsDeleted = 1;      
            Save (consultaVacuna);
        }

        /// <summary>
        /// The reader is closed before the INSERT is issued on the same connection. If the
        /// generator query returns no row, nothing is inserted and Id stays unchanged. Every column
        /// is written in the INSERT itself, so no follow-up update is needed.
        /// </summary>
        public override ConsultaVacuna Add (ConsultaVacuna consultaVacuna)
        {           
            var security = new CvSecurity ();
            security.Connect (CvSecurity.Database.MiConsultorio);                  
            var comm = new FbCommand ("SELECT GEN_ID(TBL_VACUNACION_PKID_GEN,1) AS ID FROM rdb$database; ", security.Connection) { CommandType = CommandType.Text };
            
            try {
                var reader = comm.ExecuteReader ();
                if (reader.Read ()) {                  
                    var id = Convert.ToInt32 (reader ["ID"]);                  
                    reader.Close ();
                    var query = "INSERT INTO TBL_VACUNACION (PKID, CONSULTAID, VACUNAID, NOTAS) VALUES ({0},{1},{2},@NOTAS);";
                    query = string.Format (query, id, consultaVacuna.ConsultaId, consultaVacuna.Vacuna.Id);
                    var notas = Functions.RemoveSpecialCharacters (consultaVacuna.Notas);
                   
                    var transaction = security.Connection.BeginTransaction ();
                    comm = new FbCommand (query, security.Connection, transaction) { CommandType = CommandType.Text };
                    comm.Parameters.AddWithValue ("@NOTAS", notas ?? string.Empty);
                    comm.ExecuteNonQuery ();
                    transaction.Commit ();
                    transaction.Dispose ();

                    consultaVacuna.Id = id;
                }
            } finally {
                security.Disconnect ();
            }
            return consultaVacuna;
        }

        /// <summary>
        /// Returns the live vaccinations of one consultation, or an empty list if there are none.
        /// Rows with ISDELETED other than 0 are left out.
        /// </summary>
        public IList<ConsultaVacuna> GetByConsultaId (int consultaId)
        {
            var query = string.Format ("SELECT * FROM TBL_VACUNACION WHERE CONSULTAID = {0} AND ISDELETED = 0;", consultaId);   
            var dataSet = GetDataSet (query);
            var vacunacionList = new List<ConsultaVacuna> ();
            if (dataSet.Tables [0].Rows.Count > 0) {
                foreach (DataRow row in dataSet.Tables [0].Rows) {
                    var vacunacion = Get (row);
                    vacunacionList.Add (vacunacion);
                }
            }
            return vacunacionList;
        }
    }
}
