/*
 * Maps LK_MEDICAMENTO_LISTA rows, each of which links a catalog, a category and a medicine by id,
 * to MedicamentoLista entities whose three references are loaded eagerly. Get(DataRow) resolves
 * each id through a GenericSingleton provider instance, so every row triggers three further
 * lookups, and the category lookup queries the database. Reads keep only rows with ISDELETED = 0.
 * Add calls SP_MEDICAMENTO_INS_LISTA, Save rewrites the three foreign keys and ISDELETED by PKID,
 * and Remove is a soft delete through Save. GetDataSet and ToList form a second read path:
 * GetDataSet fills a DataSet from SP_MEDICAMENTO_SEL_LISTA2, and ToList maps its first table
 * through the same Get(DataRow).
 */
using System;
using System.Collections.Generic;
using System.Data;
using RENTENOR.Core.Entities;
using FirebirdSql.Data.FirebirdClient;

namespace RENTENOR.Data.DataProvider
{
    public class MedicamentoListaDataProvider : BaseDataProvider<MedicamentoLista>
    {
        /// <summary>
        /// Each reference comes from the matching provider's Get(int). For the category, a missing
        /// or soft-deleted id yields a default object rather than null, so a list entry can still
        /// load after its category has been removed.
        /// </summary>
        public override MedicamentoLista Get(DataRow row)
        {
            var lista = new MedicamentoLista
            {
                Id = (int)row["PKID"],
                Catalogo = GenericSingleton<MedicamentoCatalogoDataProvider>.GetInstance().Get((int)row["CATALOGOID"]),
                Categoria = GenericSingleton<MedicamentoCategoriaDataProvider>.GetInstance().Get((int)row["MEDICAMENTOCATID"]),
                Medicamento = GenericSingleton<MedicamentoDataProvider>.GetInstance().Get((int)row["MEDICAMENTOID"])
            };

            try
            {
                lista.FechaDeCreacion = Convert.ToDateTime(row["FECHADECREACION"]);
            }
            catch
            {
                lista.FechaDeCreacion = DateTime.Parse(Functions.DefaultDate);
            }

            // The boxed ISDELETED value may be an int or a short. Unboxing needs the exact type,
            // so int is tried first and an InvalidCastException falls back to short. Any other
            // boxed type still throws.
            if (!Convert.IsDBNull(row["ISDELETED"]))
            {
                try
                {
                    lista.IsDeleted = (int)row["ISDELETED"];
                }
                catch (InvalidCastException)
                {
                    lista.IsDeleted = (short)row["ISDELETED"];
                }
            }

            return lista;
        }

        /// <summary>
        /// Returns the non-deleted entry with this PKID. When nothing matches, it returns a
        /// default-constructed MedicamentoLista instead of null.
        /// </summary>
        public override MedicamentoLista Get(int id)
        {
            var q = string.Format("SELECT FIRST 1 * FROM LK_MEDICAMENTO_LISTA WHERE PKID = {0} AND ISDELETED = 0;", id);

            var dataSet = GetDataSet(q);

            var lista = new MedicamentoLista();

            if (dataSet.Tables[0].Rows.Count > 0)
            {
                lista = Get(dataSet.Tables[0].Rows[0]);
            }

            return lista;
        }

        /// <summary>
        /// Every row loaded here also runs the three reference lookups in Get(DataRow), so the cost
        /// grows with the table size.
        /// </summary>
        public override IList<MedicamentoLista> Get()
        {
            const string q = @"SELECT * FROM LK_MEDICAMENTO_LISTA WHERE ISDELETED = 0;";

            var ds = GetDataSet(q);
            var list = new List<MedicamentoLista>();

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

        public override MedicamentoLista Save(MedicamentoLista medicamentoLista)
        {
            // An Id of 0 marks an unsaved entry, so it is returned without touching the database.
            if (medicamentoLista.Id == 0)
            {
                return medicamentoLista;
            }

            var q = @"UPDATE    LK_MEDICAMENTO_LISTA 
                 SET        CATALOGOID          = {0},
                            MEDICAMENTOCATID    = {1},
                            MEDICAMENTOID       = {2},                            
                            ISDELETED           = {3}
                WHERE       PKID                = {4};";

            // Catalogo, Categoria and Medicamento must all be non-null, because their Ids are read
            // here. The placeholders take the catalog, category and medicine ids, then IsDeleted,
            // and then the entry's own PKID.
            q = string.Format(q, medicamentoLista.Catalogo.Id, medicamentoLista.Categoria.Id, medicamentoLista.Medicamento.Id, medicamentoLista.IsDeleted, medicamentoLista.Id);

            ////Abre la conexión a CvSecurity
            var cvs = new CvSecurity();

            cvs.Connect(CvSecurity.Database.MiConsultorio);
            var fbTran = cvs.Connection.BeginTransaction();

            var command = new FbCommand(q, cvs.Connection, fbTran) { CommandType = CommandType.Text };

            // If the statement fails, the transaction is rolled back and the exception is
            // rethrown. The finally block disposes the command and the transaction and disconnects
            // on every path.
            try
            {
                command.ExecuteNonQuery();
                fbTran.Commit();
            }
            catch
            {
                fbTran.Rollback();
                throw;
            }
            finally
            {
                command.Dispose();
                fbTran.Dispose();
                cvs.Disconnect();
            }

            return medicamentoLista;
        }

        public override void Remove(MedicamentoLista medicamentoLista)
        {
            medicamentoLista.IsDeleted = 1;
            Save(medicamentoLista);
        }

        /// <summary>
        /// Only the three referenced ids are sent, so Catalogo, Categoria and Medicamento must be
        /// non-null and already carry database ids.
        /// </summary>
        public override MedicamentoLista Add(MedicamentoLista medicamentoLista)
        {
            var cvSecurity = new CvSecurity();

            cvSecurity.Connect(CvSecurity.Database.MiConsultorio);
            var fbTran = cvSecurity.Connection.BeginTransaction();

            var cmd = new FbCommand("SP_MEDICAMENTO_INS_LISTA", cvSecurity.Connection, fbTran)
            {
                CommandType = CommandType.StoredProcedure
            };

            var catalogoId = new FbParameter
            {
                ParameterName = "@CATALOGOID",
                FbDbType = FbDbType.Integer,
                Value = medicamentoLista.Catalogo.Id,
                Direction = ParameterDirection.Input
            };

            var categoriaId = new FbParameter
            {
                ParameterName = "@MEDICAMENTOCATID",
                FbDbType = FbDbType.Integer,
                Value = medicamentoLista.Categoria.Id,
                Direction = ParameterDirection.Input
            };

            var medicamentoId = new FbParameter
            {
                ParameterName = "@MEDICAMENTOID",
                FbDbType = FbDbType.Integer,
                Value = medicamentoLista.Medicamento.Id,
                Direction = ParameterDirection.Input
            };

            // The procedure fills this output parameter with the new PKID. It is copied into Id
            // after commit.
            var returnValue = new FbParameter
            {
                ParameterName = "@PKID",
                FbDbType = FbDbType.Integer,
                Direction = ParameterDirection.Output
            };

            cmd.Parameters.Add(catalogoId);
            cmd.Parameters.Add(categoriaId);
            cmd.Parameters.Add(medicamentoId);
            cmd.Parameters.Add(returnValue);

            try
            {
                cmd.ExecuteNonQuery();
                fbTran.Commit();
                fbTran.Dispose();

                medicamentoLista.Id = (int)returnValue.Value;
            }
            finally
            {
                cvSecurity.Disconnect();
            }

            return medicamentoLista;
        }

        /// <summary>
        /// Fills a DataSet from SP_MEDICAMENTO_SEL_LISTA2 without a transaction. The connection is
        /// closed in the finally block even if Connect or Fill throws. Pass the result to ToList to
        /// get entities.
        /// </summary>
        public DataSet GetDataSet()
        {
            var dataset = new DataSet();
            var cvSecurity = new CvSecurity();

            try
            {
                cvSecurity.Connect(CvSecurity.Database.MiConsultorio);

                var cmd = new FbCommand("SP_MEDICAMENTO_SEL_LISTA2", cvSecurity.Connection)
                {
                    CommandType = CommandType.StoredProcedure
                };

                var dataAdapter = new FbDataAdapter(cmd);
                dataAdapter.Fill(dataset);
            }
            finally
            {
                cvSecurity.Disconnect();
            }

            return dataset;
        }

        /// <summary>
        /// Maps the first table through Get(DataRow), so that table must provide PKID, CATALOGOID,
        /// MEDICAMENTOCATID, MEDICAMENTOID, FECHADECREACION and ISDELETED; a missing column throws.
        /// A DataSet with no tables throws at Tables[0], and an empty table yields an empty list.
        /// </summary>
        public IList<MedicamentoLista> ToList(DataSet dataset)
        {
            var list = new List<MedicamentoLista>();

            if (dataset.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow row in dataset.Tables[0].Rows)
                {
                    var listaMedicamento = Get(row);
                    list.Add(listaMedicamento);
                }
            }

            return list;
        }
    }
}
