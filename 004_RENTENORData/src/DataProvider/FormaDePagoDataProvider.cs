/*
 * Maps rows of LK_FORMA_PAGO to FormaDePago entities and writes them back through Firebird. Reads
 * use the inherited GetDataSet, skip rows whose ISDELETED is not 0, and turn each row into an
 * entity through Get(DataRow). Add takes a new key from a generator and inserts the row, Save
 * updates the row matching the entity's Id, and Remove is a soft delete that sets IsDeleted and
 * calls Save. Every write opens its own CvSecurity connection and disconnects in a finally block.
 */
using RENTENOR.Core.Entities;
using System;
using System.Collections.Generic;
using System.Data;
using FirebirdSql.Data.FirebirdClient;

namespace RENTENOR.Data.DataProvider
{
    public class FormaDePagoDataProvider : BaseDataProvider<FormaDePago>
    {
        /// <summary>
        /// The key column must come back boxed as a 16-bit integer, because unboxing to short
        /// throws InvalidCastException for any other boxed type, including DBNull.
        /// </summary>
        public override FormaDePago Get(DataRow row)
        {
            FormaDePago item = new FormaDePago()
            {
                Id = (short)row["FORMAPAGOID"],
                Descripcion = row["DESCRIPCION"].ToString()
            };

            // Any failure reading the creation date falls back to the parsed
            // Functions.DefaultDate, for example a DBNull value that Convert.ToDateTime cannot
            // turn into a date.
            try
            {
                item.FechaDeCreacion = Convert.ToDateTime(row["FECHADECREACION"]);
            }
            catch
            {
                item.FechaDeCreacion = DateTime.Parse(Functions.DefaultDate);
            }

            // A null ISDELETED leaves the entity's default value.
            if (!Convert.IsDBNull(row["ISDELETED"]))
                item.IsDeleted = (short)row["ISDELETED"];
            return item;
        }
        public override FormaDePago Get(int id)
        {
            string query = string.Format("SELECT FIRST 1 * FROM LK_FORMA_PAGO WHERE FORMAPAGOID = {0} AND ISDELETED = 0;", id);
            DataSet dataSet = GetDataSet(query);
            FormaDePago formaDePago = new FormaDePago();
            // When no active row matches the id, an empty new entity is returned rather than null,
            // so callers should check its Id.
            if (dataSet.Tables[0].Rows.Count > 0)
                formaDePago = this.Get(dataSet.Tables[0].Rows[0]);
            return formaDePago;
        }
        public override IList<FormaDePago> Get()
        {
            DataSet dataSet = this.GetDataSet("SELECT * FROM LK_FORMA_PAGO WHERE ISDELETED = 0;");
            List<FormaDePago> pagoList = new List<FormaDePago>();
            if (dataSet.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow row in dataSet.Tables[0].Rows)
                {
                    FormaDePago formaDePago = this.Get(row);
                    pagoList.Add(formaDePago);
                }
            }
            return pagoList;
        }

        public override FormaDePago Save(FormaDePago formaDePago)
        {
            // An Id of 0 marks an entity that is not yet stored. Save returns it untouched without
            // reaching the database, so new items must go through Add.
            if (formaDePago.Id == 0) return formaDePago;

            string query = @"UPDATE    LK_FORMA_PAGO 
                 SET        DESCRIPCION  = @DESCRIPCION,
                            ISDELETED   = @ISDELETED
                WHERE       FORMAPAGOID    = @FORMAPAGOID;";
            //Se limpia el string de caracteres no permitidos
            string description =
                Functions.RemoveSpecialCharacters(formaDePago.Descripcion);

            CvSecurity cvSecurity = new CvSecurity();
            cvSecurity.Connect(CvSecurity.Database.MiConsultorio);

            FbTransaction internalTransaction = cvSecurity.Connection.BeginTransaction();
            FbCommand fbCommand = new FbCommand(query, cvSecurity.Connection, internalTransaction);
            fbCommand.CommandType = CommandType.Text;
            fbCommand.Parameters.AddWithValue("@DESCRIPCION", description);
            fbCommand.Parameters.AddWithValue("@ISDELETED", formaDePago.IsDeleted);
            fbCommand.Parameters.AddWithValue("@FORMAPAGOID", formaDePago.Id);
            // The commit is reached only if the update returns normally, and the finally
            // disconnects in either case.
            try
            {
                fbCommand.ExecuteNonQuery();
                internalTransaction.Commit();
                internalTransaction.Dispose();
            }
            finally
            {
                cvSecurity.Disconnect();
            }

            return formaDePago;
        }

        public override void Remove(FormaDePago formaDePago)
        {
            // Rows are never deleted here. Once saved with IsDeleted 1, they drop out of both Get
            // queries, which filter on ISDELETED = 0.
            formaDePago.IsDeleted = 1;
            this.Save(formaDePago);
        }

        public override FormaDePago Add(FormaDePago formaDePago)
        {
            //Se obtiene el id con el generador.
            CvSecurity cvSecurity = new CvSecurity();
            cvSecurity.Connect(CvSecurity.Database.MiConsultorio);
            // GEN_ID increments the generator by 1 and returns the new value. Because rdb$database
            // holds a single row, the query yields one id.
            FbCommand fbCommand = new FbCommand(
              "SELECT GEN_ID(LK_FORMA_PAGO_ID_GEN,1) AS ID " +
                "FROM rdb$database; ", cvSecurity.Connection);
            fbCommand.CommandType = CommandType.Text;
            try
            {
                FbDataReader reader = fbCommand.ExecuteReader();

                if (reader.Read())
                {
                    // If the generator value exceeds Int32.MaxValue, Convert.ToInt32 throws
                    // OverflowException.
                    int id = Convert.ToInt32(reader["ID"]);
                    reader.Close();

                    // ISDELETED is not given, so the new row takes whatever value the table
                    // defines for it.
                    string query = @"INSERT INTO LK_FORMA_PAGO (FORMAPAGOID, DESCRIPCION) VALUES (@FORMAPAGOID, @DESCRIPCION);";
                    //Se limpia el string de caracteres no permitidos
                    string description =
                        Functions.RemoveSpecialCharacters(formaDePago.Descripcion);

                    FbTransaction internalTransaction = cvSecurity.Connection.BeginTransaction();
                    fbCommand = new FbCommand(query, cvSecurity.Connection, internalTransaction);
                    fbCommand.CommandType = CommandType.Text;
                    fbCommand.Parameters.AddWithValue("@FORMAPAGOID", id);
                    fbCommand.Parameters.AddWithValue("@DESCRIPCION", description);
                    fbCommand.ExecuteNonQuery();
                    internalTransaction.Commit();
                    internalTransaction.Dispose();
                    // Id is assigned only after the commit, so a failed insert leaves the entity's
                    // Id as it was, although the generator value is already consumed.
                    formaDePago.Id = id;

                }
            }
            finally
            {
                cvSecurity.Disconnect();
            }

            return formaDePago;
        }
    }
}
