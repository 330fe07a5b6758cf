/*
 * Reads and writes LK_CARGO_TIPO rows as CargoCategoria entities. Reads go through GetDataSet and
 * the row mapper and skip rows whose ISDELETED is not 0. Save updates the description and deletion
 * flag of an existing row. Remove is a soft delete that sets the flag and calls Save. Add draws a
 * new key from the LK_CARGO_TIPO_ID_GEN generator before inserting.
 */
using System;
using System.Collections.Generic;
using System.Data;
using RENTENOR.Core.Entities;
using FirebirdSql.Data.FirebirdClient;

namespace RENTENOR.Data.DataProvider
{
    public class CargoCategoriaDataProvider : BaseDataProvider<CargoCategoria>
    {
        public override CargoCategoria Get(DataRow row)
        {
            // The direct cast expects CARGO_TIPOID as a non-null Int32; a DBNull there throws
            // InvalidCastException.
            var categoria = new CargoCategoria()
            {
                Id = (int)row["CARGO_TIPOID"],
                Descripcion = row["DESCRIPCION"].ToString(),
            };

            // Any conversion failure, including a DBNull creation date, falls back to
            // Functions.DefaultDate instead of failing the whole row.
            try
            {
                categoria.FechaDeCreacion = Convert.ToDateTime(row["FECHADECREACION"]);
            }
            catch
            {
                categoria.FechaDeCreacion = DateTime.Parse(Functions.DefaultDate);    
            }
         
            if (!Convert.IsDBNull(row["ISDELETED"]))
            {
                // The flag comes back as a 16-bit value, so the unboxing cast must be Int16; a
                // null flag leaves the entity default in place.
                categoria.IsDeleted = (Int16)row["ISDELETED"];
            }

            return categoria;
        }

        public override CargoCategoria Get(int id)
        {
            // Soft-deleted rows are excluded, so a removed id returns the same empty entity as an
            // unknown id.
            string sql = string.Format("SELECT FIRST 1 * FROM LK_CARGO_TIPO WHERE CARGO_TIPOID = {0} AND ISDELETED = 0;", id);
            var dataSet = GetDataSet(sql);
            // When no row matches, callers get a new, unsaved instance instead of null.
            var categoria = new CargoCategoria();
            if (dataSet.Tables[0].Rows.Count > 0)
            {
                 categoria = Get(dataSet.Tables[0].Rows[0]);
            }

            return categoria;
        }

        public override IList<CargoCategoria> Get()
        {
            string sql = "SELECT * FROM LK_CARGO_TIPO WHERE ISDELETED = 0;";
            var dataSet = GetDataSet(sql);
            var categorias = new List<CargoCategoria>();
            if (dataSet.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dataRow in dataSet.Tables[0].Rows)
                {
                    var categoria = Get(dataRow);
                    categorias.Add(categoria);
                }
            }

            return categorias;
        }

        public override CargoCategoria Save(CargoCategoria cargoCategoria)
        {
            // An Id of 0 means the row was never added, so the entity is returned untouched with
            // no database call. In that case Remove changes only the in-memory flag.
            if (cargoCategoria.Id == 0)
            {
                return cargoCategoria;
            }

            // The description travels as a parameter after Functions.RemoveSpecialCharacters,
            // while the flag and id are formatted into the text.
            string sql = @"UPDATE    LK_CARGO_TIPO 
                 SET        DESCRIPCION  = @DESCRIPCION,
                            ISDELETED   = {0}
                WHERE       CARGO_TIPOID    = {1};";

            var nombre = Functions.RemoveSpecialCharacters(cargoCategoria.Descripcion);
            sql = string.Format(sql, cargoCategoria.IsDeleted, cargoCategoria.Id);

            CvSecurity cvSecurity = new CvSecurity();
            cvSecurity.Connect(CvSecurity.Database.MiConsultorio);
            // The transaction is committed only after the update succeeds; the finally block
            // disconnects either way.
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

            return cargoCategoria;
        }

        public override void Remove(CargoCategoria cargoCategoria)
        {
            cargoCategoria.IsDeleted = 1;
            Save(cargoCategoria);
        }

        public override CargoCategoria Add(CargoCategoria cargoCategoria)
        {
            CvSecurity cvSecurity = new CvSecurity();
            cvSecurity.Connect(CvSecurity.Database.MiConsultorio);
            // GEN_ID with step 1 advances the generator and returns its new value. rdb$database
            // has exactly one row, so exactly one id comes back.
            string sql = "SELECT GEN_ID(LK_CARGO_TIPO_ID_GEN,1) AS ID FROM rdb$database; "; 
            FbCommand cmd = new FbCommand(sql, cvSecurity.Connection) { CommandType = CommandType.Text };
            try
            {
                using (var reader = cmd.ExecuteReader())
                if (reader.Read())
                {
                    var newId = Convert.ToInt32(reader["ID"]);
                    
                    // Only the key and the description are supplied in the insert.
                    sql = "INSERT INTO LK_CARGO_TIPO (CARGO_TIPOID, DESCRIPCION) VALUES ({0},@DESCRIPCION);";

                    var name = Functions.RemoveSpecialCharacters(cargoCategoria.Descripcion);
                    sql = string.Format(sql, newId);

                    FbTransaction dbTransaction = cvSecurity.Connection.BeginTransaction();
                    cmd = new FbCommand(sql, cvSecurity.Connection, dbTransaction) { CommandType = CommandType.Text };
                    cmd.Parameters.AddWithValue("@DESCRIPCION", name);
                    cmd.ExecuteNonQuery();
                    dbTransaction.Commit();
                    dbTransaction.Dispose();

                    // The Id is set only after the commit. If the generator query returns no row,
                    // the entity comes back with its Id unchanged.
                    cargoCategoria.Id = newId;
                }

            }
            finally
            {
                // By this point cmd is the insert command if an insert ran, and otherwise still
                // the generator query.
                cmd.Dispose();
                cvSecurity.Disconnect();  
            }

            return cargoCategoria;
        }
    }
}
