/*
 * Maps LK_MEDICAMENTO_CAT rows to MedicamentoCategoria entities. Reads keep only rows with
 * ISDELETED = 0 and map each through Get(DataRow). Add calls SP_MEDICAMENTO_INS_CATEGORIA and
 * takes the new key from its output parameter, and Save updates the row by Id. Remove cascades:
 * before soft-deleting the category, it soft-deletes every list entry in that category and the
 * medicine each entry points to, using MedicamentoListaDataProvider and MedicamentoDataProvider.
 * Each write opens and closes its own CvSecurity connection and transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using RENTENOR.Core.Entities;
using FirebirdSql.Data.FirebirdClient;

namespace RENTENOR.Data.DataProvider
{
    public class MedicamentoCategoriaDataProvider : BaseDataProvider<MedicamentoCategoria>
    {
        /// <summary>
        /// Builds one category from a row. CATEGORIA goes through ToString, so DBNull becomes an
        /// empty string. CV3_MEDICAMENTOCATID and ISDELETED are skipped when they are DBNull and
        /// keep the entity defaults.
        /// </summary>
        public override MedicamentoCategoria Get(DataRow row)
        {
            var medicamentoCategoria = new MedicamentoCategoria
            {
                Id = (int)row["MEDICAMENTOCATID"],
                Categoria = row["CATEGORIA"].ToString()
            };

            // Any failure while converting FECHADECREACION falls back to Functions.DefaultDate, so
            // a single bad date does not abort a whole list load.
            try
            {
                medicamentoCategoria.FechaDeCreacion = Convert.ToDateTime(row["FECHADECREACION"]);
            }
            catch
            {
                medicamentoCategoria.FechaDeCreacion = DateTime.Parse(Functions.DefaultDate);
            }

            if (!Convert.IsDBNull(row["CV3_MEDICAMENTOCATID"]))
            {
                medicamentoCategoria.Cv3MedicamentoCatId = (int)row["CV3_MEDICAMENTOCATID"];
            }

            if (!Convert.IsDBNull(row["ISDELETED"]))
            {
                medicamentoCategoria.IsDeleted = (short)row["ISDELETED"];
            }

            return medicamentoCategoria;
        }

        /// <summary>
        /// When the id is missing or the row is soft-deleted, this returns a default-constructed
        /// category rather than null. MedicamentoListaDataProvider.Get(DataRow) calls this method
        /// for every list row, so list entries always receive a category object.
        /// </summary>
        public override MedicamentoCategoria Get(int id)
        {
            var q = string.Format("SELECT FIRST 1 * FROM LK_MEDICAMENTO_CAT WHERE MEDICAMENTOCATID = {0} AND ISDELETED = 0;", id);

            var dataSet = GetDataSet(q);

            var categoria = new MedicamentoCategoria();

            if (dataSet.Tables[0].Rows.Count > 0)
            {
                categoria = Get(dataSet.Tables[0].Rows[0]);
            }

            return categoria;
        }

        /// <summary>
        /// Maps every non-deleted category through Get(DataRow). An empty table yields an empty
        /// List, not null.
        /// </summary>
        public override IList<MedicamentoCategoria> Get()
        {
            const string q = @"SELECT * FROM LK_MEDICAMENTO_CAT WHERE ISDELETED = 0;";

            var ds = GetDataSet(q);
            var list = new List<MedicamentoCategoria>();

            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    var med = Get(row);
                    list.Add(med);
                }
            }

            return list;
        }

        public override MedicamentoCategoria Save(MedicamentoCategoria medicamentoCategoria)
        {
            // An Id of 0 marks an unsaved category, so it is returned without touching the
            // database.
            if (medicamentoCategoria.Id == 0)
            {
                return medicamentoCategoria;
            }

            var q = @"UPDATE    LK_MEDICAMENTO_CAT 
                 SET        CATEGORIA            = @CATEGORIA,                            
                            CV3_MEDICAMENTOCATID = {0},
                            ISDELETED            = {1}
                WHERE       MEDICAMENTOCATID     = {2};";

            // Only the value sent to the database is cleaned. The entity's Categoria property
            // keeps its original text.
            var categoria = Functions.RemoveSpecialCharacters(medicamentoCategoria.Categoria);

            q = string.Format(q, medicamentoCategoria.Cv3MedicamentoCatId, medicamentoCategoria.IsDeleted, medicamentoCategoria.Id);

            ////Abre la conexión a CvSecurity
            var cvs = new CvSecurity();

            cvs.Connect(CvSecurity.Database.MiConsultorio);
            // The UPDATE is committed only if ExecuteNonQuery returns normally. The finally block
            // closes the connection on both paths.
            var fbTran = cvs.Connection.BeginTransaction();

            var command = new FbCommand(q, cvs.Connection, fbTran) { CommandType = CommandType.Text };
            command.Parameters.AddWithValue("@CATEGORIA", categoria);

            try
            {
                command.ExecuteNonQuery();
                fbTran.Commit();
                fbTran.Dispose();
            }
            finally
            {
                cvs.Disconnect();
            }

            return medicamentoCategoria;
        }

        /// <summary>
        /// Loads all non-deleted list entries, each of which also resolves its catalog, category
        /// and medicine. It keeps the entries whose Categoria.Id equals this category's Id. For
        /// each match, it soft-deletes the entry and then the medicine, which is re-read by id. The
        /// category row is saved last. Every Save commits on its own connection, so if one throws,
        /// the deletes committed before it stay in place.
        /// </summary>
        public override void Remove(MedicamentoCategoria medicamentoCategoria)
        {
            medicamentoCategoria.IsDeleted = 1;

            var listaDataProvider = new MedicamentoListaDataProvider();
            var medicamentoDataProvider = new MedicamentoDataProvider();

            var medicamentos = listaDataProvider.Get() as List<MedicamentoLista>;
            if (medicamentos != null)
            {
                var subList = medicamentos.FindAll(x => x.Categoria.Id == medicamentoCategoria.Id);

                foreach (var medicamento in subList)
                {
                    listaDataProvider.Remove(medicamento);
                    var m = medicamentoDataProvider.Get(medicamento.Medicamento.Id);
                    medicamentoDataProvider.Remove(m);
                }
            }

            Save(medicamentoCategoria);
        }

        /// <summary>
        /// Inserts through SP_MEDICAMENTO_INS_CATEGORIA. Categoria is sent unchanged into a VarChar
        /// parameter of size 100; it is not truncated the way the laboratory and list inserts
        /// truncate their text, and it does not pass through RemoveSpecialCharacters.
        /// </summary>
        public override MedicamentoCategoria Add(MedicamentoCategoria medicamentoCategoria)
        {
            var cvSecurity = new CvSecurity();

            cvSecurity.Connect(CvSecurity.Database.MiConsultorio);
            var fbTran = cvSecurity.Connection.BeginTransaction();

            var cmd = new FbCommand("SP_MEDICAMENTO_INS_CATEGORIA", cvSecurity.Connection, fbTran)
            {
                CommandType = CommandType.StoredProcedure
            };


            var categoria = new FbParameter
            {
                ParameterName = "@CATEGORIA",
                FbDbType = FbDbType.VarChar,
                Size = 100,
                Value = medicamentoCategoria.Categoria,
                Direction = ParameterDirection.Input
            };

            var cv3MedicamentoCatid = new FbParameter
            {
                ParameterName = "@CV3_MEDICAMENTOCATID",
                FbDbType = FbDbType.Integer,
                Value = medicamentoCategoria.Cv3MedicamentoCatId,
                Direction = ParameterDirection.Input
            };

            // The procedure fills this output parameter with the new MEDICAMENTOCATID. It is
            // copied into Id only after commit.
            var returnValue = new FbParameter
            {
                ParameterName = "@MEDICAMENTOCATID",
                FbDbType = FbDbType.Integer,
                Direction = ParameterDirection.Output
            };

            cmd.Parameters.Add(categoria);
            cmd.Parameters.Add(cv3MedicamentoCatid);
            cmd.Parameters.Add(returnValue);

            try
            {
                cmd.ExecuteNonQuery();
                fbTran.Commit();
                fbTran.Dispose();

                medicamentoCategoria.Id = (int)returnValue.Value;
            }
            finally
            {
                cvSecurity.Disconnect();
            }

            return medicamentoCategoria;
        }

        /// <summary>
        /// Finds a category by exact name in a fresh load of all non-deleted categories. The string
        /// == comparison is ordinal and case-sensitive, so "Analgesicos" does not match
        /// "analgesicos". It returns the first match, or null if there is none.
        /// </summary>
        public MedicamentoCategoria Get(string categoria)
        {
            var list = Get() as List<MedicamentoCategoria>;

            return list != null ? list.Find(x => x.Categoria == categoria) : null;
        }
    }
}
