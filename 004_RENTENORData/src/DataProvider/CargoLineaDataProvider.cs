/*
 * Maps rows of TBL_CARGO_LINEA to CargoLinea objects and writes them back through stored
 * procedures on a Firebird connection. Each read builds SQL text, passes it to the inherited
 * GetDataSet, and feeds each returned row to Get(DataRow), so all reads share one column mapping
 * and the filter ISDELETED = 0. Each write opens its own connection through CvSecurity, runs one
 * stored procedure inside a transaction, commits, and disconnects in a finally block. Remove does
 * not delete the row: it sets IsDeleted to 1 and reuses Save, and after that no query here returns
 * the line.
 */
using System;
using System.Collections.Generic;
using System.Data;
using RENTENOR.Core.Entities;
using FirebirdSql.Data.FirebirdClient;

namespace RENTENOR.Data.DataProvider
{
    /// <summary>
    /// Specializes BaseDataProvider for CargoLinea by overriding its get, save, add and remove
    /// members, and adds a lookup by ledger.
    /// </summary>
    public class CargoLineaDataProvider : BaseDataProvider<CargoLinea>
    {
        /// <summary>
        /// The row must contain every column named below, because indexing a DataRow by a missing
        /// column name throws. LINEA_CARGOID is the only column read without a DBNull check, so a
        /// null there makes the cast to int throw.
        /// </summary>
        public override CargoLinea Get(DataRow row)
        {
            var cargoLinea = new CargoLinea()
            {
                Id = (int)row["LINEA_CARGOID"],
            };


            // A nullable column is copied only when it is not DBNull, so a null leaves the
            // property at the value the new object was created with.
            if (!Convert.IsDBNull(row["CARGOID"]))
            {
                cargoLinea.CargoId = Convert.ToInt32(row["CARGOID"]);
            }

            if (!Convert.IsDBNull(row["LEDGERID"]))
            {
                cargoLinea.LedgerId = Convert.ToInt32(row["LEDGERID"]);
            }

            if (!Convert.IsDBNull(row["CONCEPTOID"]))
            {
                // Unlike the Convert.ToInt32 calls above, this unboxing cast succeeds only when
                // the column value is boxed exactly as int. NO_LINEA and ISDELETED below must
                // likewise arrive as Int16.
                cargoLinea.ConceptoId = (int)row["CONCEPTOID"];
            }

            if (!Convert.IsDBNull(row["NO_LINEA"]))
            {
                cargoLinea.NoLinea = (Int16)row["NO_LINEA"];
            }

            if (!Convert.IsDBNull(row["BASE"]))
            {
                cargoLinea.BaseAmount = Convert.ToDecimal(row["BASE"]);
            }

            if (!Convert.IsDBNull(row["IVA_PERCENT"]))
            {
                cargoLinea.IvaPercent = Convert.ToDecimal(row["IVA_PERCENT"]);
            }

            if (!Convert.IsDBNull(row["IVA_AMOUNT"]))
            {
                cargoLinea.IvaAmount = Convert.ToDecimal(row["IVA_AMOUNT"]);
            }

            if (!Convert.IsDBNull(row["TOTAL"]))
            {
                cargoLinea.Total = Convert.ToDecimal(row["TOTAL"]);
            }

            // The creation date has no DBNull check. A null or unconvertible value makes
            // Convert.ToDateTime throw, and the catch puts the date parsed from
            // Functions.DefaultDate in its place.
            try
            {
                cargoLinea.FechaDeCreacion = Convert.ToDateTime(row["FECHADECREACION"]);
            }
            catch
            {
                cargoLinea.FechaDeCreacion = DateTime.Parse(Functions.DefaultDate);
            }

            if (!Convert.IsDBNull(row["ISDELETED"]))
            {
                cargoLinea.IsDeleted = (Int16)row["ISDELETED"];
            }

            return cargoLinea;
        }

        /// <summary>
        /// Returns the first non-deleted line with this id. When nothing matches, it returns a
        /// freshly constructed CargoLinea rather than null, so callers must spot a miss from the
        /// object's field values.
        /// </summary>
        public override CargoLinea Get(int id)
        {
            string sql = string.Format("SELECT FIRST 1 * FROM TBL_CARGO_LINEA WHERE LINEA_CARGOID = {0} AND ISDELETED = 0;", id);
            var dataSet = GetDataSet(sql);
            var linea = new CargoLinea();
            if (dataSet.Tables[0].Rows.Count > 0)
            {
                linea = Get(dataSet.Tables[0].Rows[0]);
            }

            return linea;
        }

        /// <summary>
        /// Lists every non-deleted line. When the query returns no rows, the result is an empty
        /// list, not null.
        /// </summary>
        public override IList<CargoLinea> Get()
        {
            string sql = "SELECT * FROM TBL_CARGO_LINEA WHERE ISDELETED = 0;";
            var dataSet = GetDataSet(sql);
            var lineas = new List<CargoLinea>();
            if (dataSet.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dataRow in dataSet.Tables[0].Rows)
                {
                    var cargoLinea = Get(dataRow);
                    lineas.Add(cargoLinea);
                }
            }

            return lineas;
        }

        /// <summary>
        /// Passes every field, including Id and IsDeleted, to SP_CARGO_UPD_CARGO_LINEA, so it
        /// updates the line identified by Id. Remove also uses it for soft deletion. It returns the
        /// same instance it was given.
        /// </summary>
        public override CargoLinea Save(CargoLinea cargoLinea)
        {
            CvSecurity cvSecurity = new CvSecurity();
            cvSecurity.Connect(CvSecurity.Database.MiConsultorio);
            // The command below is bound to this transaction, so its write is kept only by the
            // Commit. If ExecuteNonQuery throws, Commit is skipped, the finally disconnects, and
            // the exception reaches the caller.
            FbTransaction dbTransaction = cvSecurity.Connection.BeginTransaction();
           
            FbCommand cmd = new FbCommand("SP_CARGO_UPD_CARGO_LINEA", cvSecurity.Connection, dbTransaction) { CommandType = CommandType.StoredProcedure };
            FbParameter filter1 = new FbParameter() { ParameterName = "@LINEA_CARGOID", FbDbType = FbDbType.Integer, Value = cargoLinea.Id, Direction = ParameterDirection.Input };
            FbParameter filter2 = new FbParameter() { ParameterName = "@CARGOID", FbDbType = FbDbType.Integer, Value = cargoLinea.CargoId, Direction = ParameterDirection.Input };
            FbParameter filter3 = new FbParameter() { ParameterName = "@NO_LINEA", FbDbType = FbDbType.Integer, Value = cargoLinea.NoLinea, Direction = ParameterDirection.Input };
            FbParameter filter4 = new FbParameter() { ParameterName = "@CONCEPTOID", FbDbType = FbDbType.Integer, Value = cargoLinea.ConceptoId, Direction = ParameterDirection.Input };
            // Each of the four amounts is sent as Numeric with Size 15, taken from the entity's
            // decimal properties.
            FbParameter filter5 = new FbParameter() { ParameterName = "@BASE", FbDbType = FbDbType.Numeric, Size = 15, Value = cargoLinea.BaseAmount, Direction = ParameterDirection.Input };
            FbParameter filter6 = new FbParameter() { ParameterName = "@IVA_PERCENT", FbDbType = FbDbType.Numeric, Size = 15, Value = cargoLinea.IvaPercent, Direction = ParameterDirection.Input };
            FbParameter filter7 = new FbParameter() { ParameterName = "@IVA_AMOUNT", FbDbType = FbDbType.Numeric, Size = 15, Value = cargoLinea.IvaAmount, Direction = ParameterDirection.Input };
            FbParameter filter8 = new FbParameter() { ParameterName = "@TOTAL", FbDbType = FbDbType.Numeric, Size = 15, Value = cargoLinea.Total, Direction = ParameterDirection.Input };
            FbParameter filter9 = new FbParameter() { ParameterName = "@LEDGERID", FbDbType = FbDbType.Integer, Value = cargoLinea.LedgerId, Direction = ParameterDirection.Input };
            FbParameter filter10 = new FbParameter() { ParameterName = "@ISDELETED", FbDbType = FbDbType.SmallInt, Value = cargoLinea.IsDeleted, Direction = ParameterDirection.Input };

            // Add sends a different parameter set in a different order: LEDGERID first, IVA_AMOUNT
            // before IVA_PERCENT, no ISDELETED, and LINEA_CARGOID as output. Keep each list in
            // step with its own procedure.
            cmd.Parameters.Add(filter1);
            cmd.Parameters.Add(filter2);
            cmd.Parameters.Add(filter3);
            cmd.Parameters.Add(filter4);
            cmd.Parameters.Add(filter5);
            cmd.Parameters.Add(filter6);
            cmd.Parameters.Add(filter7);
            cmd.Parameters.Add(filter8);
            cmd.Parameters.Add(filter9);
            cmd.Parameters.Add(filter10);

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

            return cargoLinea;
        }

        /// <summary>
        /// Changes the caller's object before saving. Its IsDeleted stays 1 even if Save then
        /// throws.
        /// </summary>
        public override void Remove(CargoLinea cargoLinea)
        {
            cargoLinea.IsDeleted = 1;
            Save(cargoLinea);
        }

        /// <summary>
        /// Inserts through SP_CARGO_INS_CARGO_LINEA. The incoming Id and IsDeleted are not sent,
        /// and the new key comes back through the LINEA_CARGOID output parameter.
        /// </summary>
        public override CargoLinea Add(CargoLinea cargoLinea)
        {
            CvSecurity cvSecurity = new CvSecurity();
            cvSecurity.Connect(CvSecurity.Database.MiConsultorio);

            FbTransaction dbTransaction = cvSecurity.Connection.BeginTransaction();

            FbCommand cmd = new FbCommand("SP_CARGO_INS_CARGO_LINEA", cvSecurity.Connection, dbTransaction) { CommandType = CommandType.StoredProcedure };
            FbParameter filter1 = new FbParameter() { ParameterName = "@LEDGERID", FbDbType = FbDbType.Integer, Value = cargoLinea.LedgerId, Direction = ParameterDirection.Input };
            FbParameter filter2 = new FbParameter() { ParameterName = "@CARGOID", FbDbType = FbDbType.Integer, Value = cargoLinea.CargoId, Direction = ParameterDirection.Input };
            FbParameter filter3 = new FbParameter() { ParameterName = "@NO_LINEA", FbDbType = FbDbType.Integer, Value = cargoLinea.NoLinea, Direction = ParameterDirection.Input };
            FbParameter filter4 = new FbParameter() { ParameterName = "@CONCEPTOID", FbDbType = FbDbType.Integer, Value = cargoLinea.ConceptoId, Direction = ParameterDirection.Input };
            FbParameter filter5 = new FbParameter() { ParameterName = "@BASE", FbDbType = FbDbType.Numeric, Size = 15, Value = cargoLinea.BaseAmount, Direction = ParameterDirection.Input };
            FbParameter filter6 = new FbParameter() { ParameterName = "@IVA_AMOUNT", FbDbType = FbDbType.Numeric, Size = 15, Value = cargoLinea.IvaAmount, Direction = ParameterDirection.Input };
            FbParameter filter7 = new FbParameter() { ParameterName = "@IVA_PERCENT", FbDbType = FbDbType.Numeric, Size = 15, Value = cargoLinea.IvaPercent, Direction = ParameterDirection.Input };
            FbParameter filter8 = new FbParameter() { ParameterName = "@TOTAL", FbDbType = FbDbType.Numeric, Size = 15, Value = cargoLinea.Total, Direction = ParameterDirection.Input };
            // Has no Value because the procedure fills it when the command executes. It is read
            // only after the commit below.
            FbParameter filter9 = new FbParameter() { ParameterName = "@LINEA_CARGOID", FbDbType = FbDbType.Integer, Direction = ParameterDirection.Output };
            
            cmd.Parameters.Add(filter1);
            cmd.Parameters.Add(filter2);
            cmd.Parameters.Add(filter3);
            cmd.Parameters.Add(filter4);
            cmd.Parameters.Add(filter5);
            cmd.Parameters.Add(filter6);
            cmd.Parameters.Add(filter7);
            cmd.Parameters.Add(filter8);
            cmd.Parameters.Add(filter9);

            try
            {
                cmd.ExecuteNonQuery();

                dbTransaction.Commit();
                dbTransaction.Dispose();
                
                // Id is assigned only after a successful commit, so on failure the entity keeps
                // its previous Id. The unboxing cast requires the procedure to return a non-null
                // integer.
                cargoLinea.Id = (int) filter9.Value;
            }
            finally
            {
                cvSecurity.Disconnect();
            }

            return cargoLinea;
        }

        /// <summary>
        /// Returns the non-deleted lines for one ledger, mapped through Get(DataRow), or an empty
        /// list when there are none. The ledger id is formatted into the SQL text the same way as
        /// in Get(int).
        /// </summary>
        public List<CargoLinea> GetByLedgerId(int ledgerId)
        {
            string sql = string.Format("SELECT * FROM TBL_CARGO_LINEA WHERE LEDGERID = {0} AND ISDELETED = 0;", ledgerId);
            var dataSet = GetDataSet(sql);
            var lineas = new List<CargoLinea>();
            if (dataSet.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dataRow in dataSet.Tables[0].Rows)
                {
                    var cargoLinea = Get(dataRow);
                    lineas.Add(cargoLinea);
                }
            }

            return lineas;
        }
    }
}
