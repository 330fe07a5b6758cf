/*
 * Reads and writes LK_CARGO_CONCEPTO rows as CargoConcepto entities, keyed by CONCEPTOID. List and
 * single-id reads use GetDataSet with text queries and ignore rows whose ISDELETED is not 0. Save
 * rewrites the description and flag of a row that already has an id, and Remove marks the entity
 * deleted and delegates to Save. Add first reserves a key from LK_CARGO_CONCEPTO_ID_GEN and then
 * inserts the row under that key in its own transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using RENTENOR.Core.Entities;
using FirebirdSql.Data.FirebirdClient;

namespace RENTENOR.Data.DataProvider
{
    public class CargoConceptoDataProvider : BaseDataProvider<CargoConcepto>
    {
        public override CargoConcepto Get(DataRow row)
        {
            // CONCEPTOID must be a non-null Int32 for the direct cast; a DBNull or another numeric
            // type throws.
            var cargoConcepto = new CargoConcepto()
            {
                Id = (int)row["CONCEPTOID"],
                Descripcion = row["DESCRIPCION"].ToString(),
            };

            // A missing or unconvertible FECHADECREACION yields Functions.DefaultDate rather than
            // an exception.
            try
            {
                cargoConcepto.FechaDeCreacion = Convert.ToDateTime(row["FECHADECREACION"]);
            }
            catch
            {
                cargoConcepto.FechaDeCreacion = DateTime.Parse(Functions.DefaultDate);    
            }
         
            if (!Convert.IsDBNull(row["ISDELETED"]))
            {
                // ISDELETED arrives boxed as Int16, so casting to int would throw; a DBNull value
                // leaves the entity default.
                cargoConcepto.IsDeleted = (Int16)row["ISDELETED"];
            }

            return cargoConcepto;
        }

        public override CargoConcepto Get(int id)
        {
            // Rows flagged as deleted are filtered out, so a removed concept looks the same as a
            // missing one.
            string sql = string.Format("SELECT FIRST 1 * FROM LK_CARGO_CONCEPTO WHERE CONCEPTOID = {0} AND ISDELETED = 0;", id);
            var dataSet = GetDataSet(sql);
            // A missing row yields a fresh CargoConcepto, never null.
            var concepto = new CargoConcepto();
            if (dataSet.Tables[0].Rows.Count > 0)
            {
                 concepto = Get(dataSet.Tables[0].Rows[0]);
            }

            return concepto;
        }

        public override IList<CargoConcepto> Get()
        {
            string sql = "SELECT * FROM LK_CARGO_CONCEPTO WHERE ISDELETED = 0;";
            var dataSet = GetDataSet(sql);
            var conceptos = new List<CargoConcepto>();
            if (dataSet.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dataRow in dataSet.Tables[0].Rows)
                {
                    var cargoConcepto = Get(dataRow);
                    conceptos.Add(cargoConcepto);
                }
            }

            return conceptos;
        }

        public override CargoConcepto Save(CargoConcepto cargoConcepto)
        {
            // An unsaved entity with Id 0 is handed back with no update, which also makes Remove a
            // no-op in the database for it.
            if (cargoConcepto.Id == 0)
            {
                return cargoConcepto;
            }

            string sql = @"UPDATE    LK_CARGO_CONCEPTO 
                 SET        DESCRIPCION  = @DESCRIPCION,
                            ISDELETED   = {0}
                WHERE       CONCEPTOID    = {1};";

            // The cleaned description is bound as @DESCRIPCION, while IsDeleted and Id are written
            // into the statement text.
            var nombre = Functions.RemoveSpecialCharacters(cargoConcepto.Descripcion);
            sql = string.Format(sql, cargoConcepto.IsDeleted, cargoConcepto.Id);

            CvSecurity cvSecurity = new CvSecurity();
            cvSecurity.Connect(CvSecurity.Database.MiConsultorio);
            // The update runs in its own transaction, which is committed only when ExecuteNonQuery
            // returns; Disconnect runs in finally regardless.
            FbTransaction dbTransaction = cvSecurity.Connection.BeginTransaction();
            FbCommand cmd = new FbCommand(sql, cvSecurity.Connection, dbTransaction) { CommandType = CommandType.Text };
            cmd.Parameters.AddWithValue("@DESCRIPCION", nombre);
            
            try
            {
                cmd.ExecuteNonQuery();

                dbTransaction.Commit();
                dbTransaction.Dispose();
            }
            finally
            {
                cvSecurity.Disconnect();
            }  

            return cargoConcepto;
        }

        public override void Remove(CargoConcepto cargoConcepto)
        {
            cargoConcepto.IsDeleted = 1;
            Save(cargoConcepto);
        }

        public override CargoConcepto Add(CargoConcepto cargoConcepto)
        {
            CvSecurity cvSecurity = new CvSecurity();
            cvSecurity.Connect(CvSecurity.Database.MiConsultorio);
            // Incrementing the generator by 1 returns the next key; selecting from the single-row
            // rdb$database yields exactly one value.
            string sql = "SELECT GEN_ID(LK_CARGO_CONCEPTO_ID_GEN,1) AS ID FROM rdb$database; "; 
            FbCommand cmd = new FbCommand(sql, cvSecurity.Connection) { CommandType = CommandType.Text };
            try
            {
                using (var reader = cmd.ExecuteReader())
                if (reader.Read())
                {
                    var newId = Convert.ToInt32(reader["ID"]);
                    // The reader is closed before the insert command is created on the same
                    // connection.
                    reader.Close();
                    
                    // The insert sets only the key and the description.
                    sql = "INSERT INTO LK_CARGO_CONCEPTO (CONCEPTOID, DESCRIPCION) VALUES ({0},@DESCRIPCION);";

                    var name = Functions.RemoveSpecialCharacters(cargoConcepto.Descripcion);
                    sql = string.Format(sql, newId);

                    FbTransaction dbTransaction = cvSecurity.Connection.BeginTransaction();
                    cmd = new FbCommand(sql, cvSecurity.Connection, dbTransaction) { CommandType = CommandType.Text };
                    cmd.Parameters.AddWithValue("@DESCRIPCION", name);
                    cmd.ExecuteNonQuery();
                    dbTransaction.Commit();
                    dbTransaction.Dispose();

                    // Id is assigned after the commit; if no generator row is read, the entity
                    // keeps its previous Id.
                    cargoConcepto.Id = newId;
                }

            }
            finally
            {
                cvSecurity.Disconnect();  
            }

            return cargoConcepto;
        }
    }
}
