/*
 * Reads and writes LK_REPORTE_CAT rows as ReporteCategoria entities on the MiConsultorio Firebird
 * database. Read methods use the inherited GetDataSet, skip soft-deleted rows and map each row
 * through Get(DataRow). Add takes its key from the LK_REPORTE_CATID_GEN generator before
 * inserting, Save updates the row matching the entity's Id, and Remove flags the entity as deleted
 * and delegates to Save. Each write opens a CvSecurity connection of its own and releases it in a
 * finally block.
 */
using RENTENOR.Core.Entities;
using System;
using System.Collections.Generic;
using FirebirdSql.Data.FirebirdClient;
using System.Data;


namespace RENTENOR.Data.DataProvider
{
    public class ReporteCategoriaDataProvider : BaseDataProvider<ReporteCategoria>
    {

        /// <summary>
        /// REPORTECATID must arrive boxed as a 32-bit integer and ISDELETED as a 16-bit one,
        /// because both are unboxed with direct casts.
        /// </summary>
        public override ReporteCategoria Get(DataRow row)
        {
            ReporteCategoria item = new ReporteCategoria()
            {
                Id = (int)row["REPORTECATID"],
                Categoria = row["CATEGORIA"].ToString()

            };

            // A missing or unconvertible creation date does not fail the mapping. In that case the
            // entity gets the parsed Functions.DefaultDate instead.
            try
            {
                item.FechaDeCreacion = Convert.ToDateTime(row["FECHADECREACION"]);
            }
            catch
            {
                item.FechaDeCreacion = DateTime.Parse(Functions.DefaultDate);
            }
            
            if (!(Convert.IsDBNull(row["ISDELETED"])))
                item.IsDeleted = (short)row["ISDELETED"];
            return item;
        }
        public override ReporteCategoria Get(int id)
        {
            // The id is formatted straight into the SQL text, and FIRST 1 limits the result to a
            // single row.
            string query = string.Format("SELECT FIRST 1 * FROM LK_REPORTE_CAT WHERE REPORTECATID = {0} AND ISDELETED = 0;", id);
            DataSet dataSet = GetDataSet(query);
            ReporteCategoria categoria = new ReporteCategoria();
            // If the id is unknown or the row is soft-deleted, the caller receives a blank
            // ReporteCategoria with the default Id instead of null.
            if (dataSet.Tables[0].Rows.Count > 0)
                categoria = this.Get(dataSet.Tables[0].Rows[0]);
            return categoria;
        }
        public override IList<ReporteCategoria> Get()
        {
            DataSet dataSet = this.GetDataSet("SELECT * FROM LK_REPORTE_CAT WHERE ISDELETED = 0;");
            List<ReporteCategoria> categoriaList = new List<ReporteCategoria>();
            // With no active rows the method returns an empty list, never null.
            if (dataSet.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow row in dataSet.Tables[0].Rows)
                {
                    ReporteCategoria reporteCategoria = this.Get(row);
                    categoriaList.Add(reporteCategoria);
                }
            }
            return categoriaList;
        }

        public override ReporteCategoria Save(ReporteCategoria reporteCategoria)
        {
            // Unsaved entities (Id 0) are handed back as they are, and no statement is run, so
            // only Add creates rows.
            if (reporteCategoria.Id == 0)
                return reporteCategoria;

            string query = @"UPDATE    LK_REPORTE_CAT 	  
                SET 	    CATEGORIA           = @CATEGORIA,                            
                            ISDELETED           = @ISDELETED
                WHERE       REPORTECATID        = @REPORTECATID;";
            //Se limpia el string de caracteres no permitidos
            string description = Functions.RemoveSpecialCharacters(reporteCategoria.Categoria);

            CvSecurity cvSecurity = new CvSecurity();
            cvSecurity.Connect(CvSecurity.Database.MiConsultorio);

            FbTransaction internalTransaction = cvSecurity.Connection.BeginTransaction();
            FbCommand fbCommand = new FbCommand(query, cvSecurity.Connection, internalTransaction);
            fbCommand.CommandType = CommandType.Text;
            fbCommand.Parameters.AddWithValue("@CATEGORIA", description);
            fbCommand.Parameters.AddWithValue("@ISDELETED", reporteCategoria.IsDeleted);
            fbCommand.Parameters.AddWithValue("@REPORTECATID", reporteCategoria.Id);
            // The commit is reached only when ExecuteNonQuery returns normally. Whether or not it
            // does, the finally disposes the transaction and disconnects.
            try
            {
                fbCommand.ExecuteNonQuery();
                internalTransaction.Commit();
                internalTransaction.Dispose();
            }
            finally
            {
                internalTransaction.Dispose();
                cvSecurity.Disconnect();
            }

            return reporteCategoria;
        }

        public override void Remove(ReporteCategoria reporteCategoria)
        {
            // This is a soft delete: once IsDeleted 1 is stored, the row no longer appears in
            // either Get query. An entity with Id 0 is only flagged in memory, because Save
            // ignores it.
            reporteCategoria.IsDeleted = 1;
            this.Save(reporteCategoria);
        }

        public override ReporteCategoria Add(ReporteCategoria reporteCategoria)
        {
            //Se obtiene el id con el generador.
            CvSecurity cvSecurity = new CvSecurity();
            cvSecurity.Connect(CvSecurity.Database.MiConsultorio);
            // Each call advances LK_REPORTE_CATID_GEN by one, so the key is reserved before the
            // insert runs and stays consumed even if the insert fails.
            FbCommand fbCommand = new FbCommand("SELECT GEN_ID(LK_REPORTE_CATID_GEN,1) AS ID FROM rdb$database; ", cvSecurity.Connection);
            fbCommand.CommandType = CommandType.Text;
            try
            {
                // The using has no braces, so it encloses the whole if. The reader is closed
                // explicitly before the insert and then disposed when that statement ends.
                using (FbDataReader reader = fbCommand.ExecuteReader())

                if (reader.Read())
                {
                    // Convert.ToInt32 throws OverflowException if the generator passes
                    // Int32.MaxValue.
                    int id = Convert.ToInt32(reader["ID"]);
                    reader.Close();

                    string query = @"INSERT INTO LK_REPORTE_CAT (REPORTECATID, CATEGORIA) 
                                        VALUES (@REPORTECATID, @CATEGORIA);";

                    string description = Functions.RemoveSpecialCharacters(reporteCategoria.Categoria);

                    // The insert runs in its own transaction and omits ISDELETED, leaving that
                    // column to the table definition.
                    FbTransaction internalTransaction = cvSecurity.Connection.BeginTransaction();
                    fbCommand = new FbCommand(query, cvSecurity.Connection, internalTransaction);
                    fbCommand.CommandType = CommandType.Text;
                    fbCommand.Parameters.AddWithValue("@REPORTECATID", id);
                    fbCommand.Parameters.AddWithValue("@CATEGORIA", description);
                    fbCommand.ExecuteNonQuery();
                    internalTransaction.Commit();
                    internalTransaction.Dispose();
                    // The new key is copied onto the entity only after the commit. If Read
                    // returned no row, the entity comes back with its original Id.
                    reporteCategoria.Id = id;

                }
            }
            finally
            {
                cvSecurity.Disconnect();
            }


            return reporteCategoria;
        }
    }
}
