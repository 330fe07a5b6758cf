/*
 * Maps rows of the Firebird table TBL_SOFTWARE to Software objects and writes them back, with soft
 * deletion through the ISDELETED flag. Every read goes through Get(DataRow), which turns an
 * unreadable user id into -1 and an unreadable date into DefaultDate. Save turns DefaultDate back
 * into SQL NULL, so absent dates survive a read-save round trip. A Software with Id 0 first gets a
 * row from Add, which draws a key from the TBL_SOFTWARE_ID_GEN generator and inserts only the key
 * and user id; Save then fills in the other columns with an UPDATE.
 */
using System;
using System.Collections.Generic;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using RENTENOR.Core.Entities;

namespace RENTENOR.Data.DataProvider
{
    public class SoftwareDataProvider : BaseDataProvider<Software>
    {
        /// <summary>
        /// The direct casts need SOFTWAREID to arrive as a 32-bit integer and ISDELETED as a 16-bit
        /// integer, because unboxing to a different type throws. Null string columns become empty
        /// strings, since DBNull.ToString returns an empty string.
        /// </summary>
        public override Software Get (DataRow row)
        {
            var softwareData = new Software {
                Id = (int)row["SOFTWAREID"],
                Email = row["EMAIL"].ToString (),
                FullName = row["FULLNAME"].ToString (),
                ActivationKey = row["ACTIVATIONKEY"].ToString (),
                Announcements = row["ANNOUNCEMENTS"].ToString (),
                LastestVersion = row["LATESTVERSION"].ToString ()
            };

            // Convert.ToInt32 throws on DBNull, so a null USERID lands in the catch and becomes
            // -1.
            try {
                softwareData.UserId = Convert.ToInt32 (row ["USERID"]);
            }
            catch {
                softwareData.UserId = -1;
            }

            try {
                softwareData.SupportExpirationDate = Convert.ToDateTime (row ["SUPPORTEXPIRATIONDATE"]);
            }
            catch {
                softwareData.SupportExpirationDate = DateTime.Parse (Functions.DefaultDate);
            }

            try {
                softwareData.AnnouncementsDate = Convert.ToDateTime (row ["ANNOUNCEMENTSDATE"]);
            }
            catch {
                softwareData.AnnouncementsDate = DateTime.Parse (Functions.DefaultDate);
            }

            try {
                softwareData.LastRefreshedDate = Convert.ToDateTime (row ["LASTREFRESHDATE"]);
            }
            catch {
                softwareData.LastRefreshedDate = DateTime.Parse (Functions.DefaultDate);
            }

            // FECHADECREACION is read here, but neither Save nor Add writes it.
            try {
                softwareData.FechaDeCreacion = Convert.ToDateTime (row ["FECHADECREACION"]);
            }
            catch {
                softwareData.FechaDeCreacion = DateTime.Parse (Functions.DefaultDate);
            }
            // IsDeleted keeps its initial value when the column is null.
            if (!Convert.IsDBNull (row ["ISDELETED"])) {
                softwareData.IsDeleted = (int)(short)row ["ISDELETED"];
            }
            return softwareData;
        }

        /// <summary>
        /// With no live row for the id, this returns an empty Software with Id 0, and saving that
        /// result would go through Add and create a new row.
        /// </summary>
        public override Software Get (int id)
        {
            var query = string.Format ("SELECT FIRST 1 * FROM TBL_SOFTWARE WHERE SOFTWAREID = {0} AND ISDELETED = 0;", id);   
            var dataSet = GetDataSet (query);
            var software = new Software ();
            if (dataSet.Tables [0].Rows.Count > 0) {
                software = Get (dataSet.Tables [0].Rows [0]);
            }  
            return software;
        }

        public override IList<Software> Get ()
        {
            var query = "SELECT * FROM TBL_SOFTWARE WHERE ISDELETED = 0;";   
            var dataSet = GetDataSet (query);
            var softwareList = new List<Software> ();
            if (dataSet.Tables [0].Rows.Count > 0) {
                foreach (DataRow row in dataSet.Tables [0].Rows) {
                    var software = Get (row);
                    softwareList.Add (software);
                }
            }
            return softwareList;
        }

        /// <summary>
        /// For a new entity, Add runs first on its own connection and commits, and then this method
        /// opens a second connection for the UPDATE. If Add reads no generator value, Id stays 0
        /// and the UPDATE targets SOFTWAREID 0.
        /// </summary>
        public override Software Save (Software software)
        {
            if (software.Id == 0) {
                software = Add (software);
            }

            var query = @"UPDATE    TBL_SOFTWARE 	  
                SET 	    EMAIL = @EMAIL,
                            FULLNAME = @FULLNAME,
                            ACTIVATIONKEY = @ACTIVATIONKEY,
                            USERID = {0},
                            SUPPORTEXPIRATIONDATE = {1},
                            ANNOUNCEMENTS = @ANNOUNCEMENTS,
                            ANNOUNCEMENTSDATE = {2},
                            LASTREFRESHDATE = {3}, 
                            LATESTVERSION = @LATESTVERSION,
                            ISDELETED = {4}
                WHERE       SOFTWAREID = {5};";

            // Dates are written into the SQL as quoted yyyy-MM-dd literals, so the time of day is
            // dropped. A DefaultDate becomes the unquoted NULL keyword.
            string supportExpirationDateString;
            if (Functions.IsDefaultDate(software.SupportExpirationDate))
            {
                supportExpirationDateString = "NULL";
            } else {
                supportExpirationDateString = "'" + software.SupportExpirationDate.ToString("yyyy-MM-dd") + "' ";
            }

            string announcementsDateString;
            if (Functions.IsDefaultDate(software.AnnouncementsDate))
            {
                announcementsDateString = "NULL";
            } else {
                announcementsDateString = "'" + software.AnnouncementsDate.ToString ("yyyy-MM-dd") + "' ";
            }

            string lastRefreshedDateString;
            if (Functions.IsDefaultDate(software.LastRefreshedDate))
            {
                lastRefreshedDateString = "NULL";
            } else {
                lastRefreshedDateString = "'" +software.LastRefreshedDate.ToString("yyyy-MM-dd") + "' ";
            }
                     
            // Only the announcements text goes through RemoveSpecialCharacters; the other string
            // parameters go in unchanged, with null replaced by an empty string.
            var announcements = software.Announcements;
            announcements = Functions.RemoveSpecialCharacters (announcements);

            query = string.Format (query, software.UserId, 
                supportExpirationDateString,
                announcementsDateString,
                lastRefreshedDateString, 
                software.IsDeleted, 
                software.Id);
            
            // The commit is reached only if ExecuteNonQuery succeeds, and the finally block
            // disconnects either way.
            var security = new CvSecurity ();
            security.Connect (CvSecurity.Database.MiConsultorio);
            var transaction = security.Connection.BeginTransaction ();
            var command = new FbCommand (query, security.Connection, transaction) { CommandType = CommandType.Text };
            command.Parameters.AddWithValue ("@EMAIL", software.Email ?? string.Empty);
            command.Parameters.AddWithValue ("@FULLNAME", software.FullName ?? string.Empty);
            command.Parameters.AddWithValue ("@ACTIVATIONKEY", software.ActivationKey ?? string.Empty);
            command.Parameters.AddWithValue ("@ANNOUNCEMENTS", announcements ?? string.Empty);
            command.Parameters.AddWithValue ("@LATESTVERSION", software.LastestVersion ?? string.Empty);
            try {
                command.ExecuteNonQuery ();
                transaction.Commit ();
                transaction.Dispose ();
            } 
            finally {
                security.Disconnect ();
            }
            return software;
        }

        /// <summary>
        /// This is a soft delete: the row stays in the table with ISDELETED = 1, and the filtered
        /// Get queries stop returning it. A Software with Id 0 is first inserted by Save and then
        /// marked deleted.
        /// </summary>
        public override void Remove (Software software)
        {
            software.IsDeleted = 1;      
            Save (software);
        }

        /// <summary>
        /// GEN_ID increments the generator by one and returns the new value, which is read from the
        /// single-row rdb$database table. The reader is disposed before the INSERT runs on the same
        /// connection. If no row is read, nothing is inserted and Id is left unchanged.
        /// </summary>
        public override Software Add (Software software)
        {           
            var security = new CvSecurity ();
            security.Connect (CvSecurity.Database.MiConsultorio);                  
            var comm = new FbCommand ("SELECT GEN_ID(TBL_SOFTWARE_ID_GEN,1) AS ID FROM rdb$database; ", security.Connection) { CommandType = CommandType.Text };
            
            try {
                var reader = comm.ExecuteReader ();
                if (reader.Read ()) {                  
                    var id = Convert.ToInt32 (reader ["ID"]);                  
                    reader.Dispose ();
                    var query = "INSERT INTO TBL_SOFTWARE (SOFTWAREID, USERID) VALUES ({0},{1});";
                    query = string.Format (query, id, software.UserId);
                   
                    var transaction = security.Connection.BeginTransaction ();
                    comm = new FbCommand (query, security.Connection, transaction) { CommandType = CommandType.Text };
                    comm.ExecuteNonQuery ();
                    transaction.Commit ();
                    transaction.Dispose ();

                    software.Id = id;
                }
            } finally {
                security.Disconnect ();
            }
            return software;
        }

        /// <summary>
        /// The query has no ORDER BY, so the database decides which live row comes first. With no
        /// live rows, this returns an empty Software with Id 0.
        /// </summary>
        public Software GetFirst ()
        {
            var softwareList = Get ();
            if (softwareList.Count == 0) {
                return new Software ();
            }
            if (softwareList.Count >= 1) {
                return softwareList [0];
            }
            return new Software ();
        }
    }
}
