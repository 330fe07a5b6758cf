/*
 * Maps rows of LK_EDL_CAT to LaboratorioCategoria objects and writes them back over a Firebird
 * connection. Reads go through GetDataSet and share the row mapping in Get(DataRow). Save updates
 * an existing row by key, and Remove soft-deletes by setting IsDeleted to 1 and calling Save. Add
 * inserts through the SP_EDL_INS_CATEGORIA stored procedure, which returns the new key in an
 * output parameter.
 */
using System;
using System.Collections.Generic;
using FirebirdSql.Data.FirebirdClient;
using System.Data;
using RENTENOR.Core.Entities;

namespace RENTENOR.Data.DataProvider
{
    public class LaboratorioCategoriaDataProvider : BaseDataProvider<LaboratorioCategoria>
    {
        /// <summary>
        /// EDL_CATID is cast directly and must be a non-null integer. CATEGORIA becomes an empty
        /// string when null. CV3_EDL_CATID and ISDELETED are copied only when present; otherwise
        /// the entity defaults stay.
        /// </summary>
        public override LaboratorioCategoria Get(DataRow row)
        {
            LaboratorioCategoria item = new LaboratorioCategoria
            {
                Id = (int)row["EDL_CATID"],
                Categoria = row["CATEGORIA"].ToString()
            };

            if (!Convert.IsDBNull(row["CV3_EDL_CATID"]))
            {
                item.Cv3EdlCatId = (int)row["CV3_EDL_CATID"];
            }
         
            // A null or unconvertible creation date falls back to Functions.DefaultDate instead of
            // throwing.
            try
            {
                item.FechaDeCreacion = Convert.ToDateTime(row["FECHADECREACION"]);
            }
            catch
            {
                item.FechaDeCreacion = DateTime.Parse(Functions.DefaultDate);
            }

            if (!Convert.IsDBNull(row["ISDELETED"]))
            {
                item.IsDeleted = (short)row["ISDELETED"];
            }
     
            return item;
        }

        /// <summary>
        /// Returns an empty LaboratorioCategoria with Id 0, not null, when the id is missing or
        /// soft-deleted. LaboratorioListaDataProvider relies on this when it resolves categories.
        /// </summary>
        public override LaboratorioCategoria Get(int id)
        {
            string baseCommand = "SELECT FIRST 1 * FROM LK_EDL_CAT WHERE EDL_CATID = {0} AND ISDELETED = 0;";

            string cmd = String.Format(baseCommand, id);
            DataSet dataSet = GetDataSet(cmd);

            LaboratorioCategoria item = new LaboratorioCategoria();
            if (dataSet.Tables[0].Rows.Count > 0)
            {
                item = Get(dataSet.Tables[0].Rows[0]);
            }
            return item;
        }

        public override IList<LaboratorioCategoria> Get()
        {
            string cmd = "SELECT * FROM LK_EDL_CAT WHERE ISDELETED = 0;";

            DataSet dataSet = GetDataSet(cmd);
            List<LaboratorioCategoria> list = new List<LaboratorioCategoria>();
            if (dataSet.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dataRow in dataSet.Tables[0].Rows)
                {
                    LaboratorioCategoria item = Get(dataRow);
                    list.Add(item);
                }
            }
            return list;
        }

        public override LaboratorioCategoria Save(LaboratorioCategoria laboratorioCategoria)
        {
            if (laboratorioCategoria.Id == 0)
            {
                return laboratorioCategoria;
            }

            string baseCommand = @"UPDATE    LK_EDL_CAT 
                 SET        CATEGORIA     = @CATEGORIA,                            
                            CV3_EDL_CATID = {0},                            
                            ISDELETED     = {1}
                WHERE       EDL_CATID     = {2};";
            
            var categoria = Functions.RemoveSpecialCharacters(laboratorioCategoria.Categoria);
            baseCommand = String.Format(baseCommand, laboratorioCategoria.Cv3EdlCatId, laboratorioCategoria.IsDeleted, laboratorioCategoria.Id);

            CvSecurity cvSecurity = new CvSecurity();
            cvSecurity.Connect(CvSecurity.Database.MiConsultorio);
            // The update runs in its own transaction on a fresh connection, and the finally block
            // disconnects whether or not execution throws.
            FbTransaction dataTransaction = cvSecurity.Connection.BeginTransaction();
            FbCommand dataCommand = new FbCommand(baseCommand, cvSecurity.Connection, dataTransaction) { CommandType = CommandType.Text };
            dataCommand.Parameters.AddWithValue("@CATEGORIA", categoria);
            try
            {
                dataCommand.ExecuteNonQuery();
                dataTransaction.Commit();
                dataTransaction.Dispose();
            }
            finally
            {
                cvSecurity.Disconnect();
            }
            return laboratorioCategoria;
        }

        public override void Remove(LaboratorioCategoria laboratorioCategoria)
        {
            laboratorioCategoria.IsDeleted = 1;
            Save(laboratorioCategoria);
        }

        /// <summary>
        /// Unlike Save, Add passes the category text without RemoveSpecialCharacters. It keeps at
        /// most the first 100 characters: a 150-character name is cut to characters 0–99, even
        /// though the parameter is declared with size 200. Categoria must be non-null, because its
        /// Length is read.
        /// </summary>
        public override LaboratorioCategoria Add(LaboratorioCategoria laboratorioCategoria)
        {
            CvSecurity cvSecurity = new CvSecurity();
            cvSecurity.Connect(CvSecurity.Database.MiConsultorio);

            FbTransaction dataTransaction = cvSecurity.Connection.BeginTransaction();
            FbCommand dataCommand = new FbCommand("SP_EDL_INS_CATEGORIA", cvSecurity.Connection, dataTransaction);           
            dataCommand.CommandType = CommandType.StoredProcedure;

            string categoria = laboratorioCategoria.Categoria;

            var param1 = new FbParameter
            {
                ParameterName = "@CATEGORIA",
                FbDbType = FbDbType.VarChar,
                Size = 200,
                Value = categoria.Length > 100 ? categoria.Substring(0, 100) : categoria,
                Direction = ParameterDirection.Input
            };

            var param2 = new FbParameter
            {
                ParameterName = "@CV3_EDL_CATID",
                FbDbType = FbDbType.Integer,                
                Value = laboratorioCategoria.Cv3EdlCatId,
                Direction = ParameterDirection.Input
            };

            var param3 = new FbParameter
            {
                ParameterName = "@EDL_CATID",
                FbDbType = FbDbType.Integer,
                Direction = ParameterDirection.Output
            };

            dataCommand.Parameters.Add(param1);
            dataCommand.Parameters.Add(param2);
            dataCommand.Parameters.Add(param3);

            try
            {
                dataCommand.ExecuteNonQuery();
                dataTransaction.Commit();
                dataTransaction.Dispose();
                // The procedure writes the generated key into the output parameter, which is read
                // after commit. The cast requires the value to be a boxed Int32.
                laboratorioCategoria.Id = (Int32)param3.Value;
            }
            finally
            {
                cvSecurity.Disconnect();
            }
            return laboratorioCategoria;
        }
    }
}
