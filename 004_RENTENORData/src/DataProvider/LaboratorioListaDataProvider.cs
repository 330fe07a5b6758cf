/*
 * Maps rows of LK_EDL_LISTA, each linking a LaboratorioCategoria to a Laboratorio, into
 * LaboratorioLista objects and writes them back. Every row mapping resolves both linked objects
 * through the shared GenericSingleton providers, so loading a list of n rows runs 2n further
 * lookups. Save updates the two foreign keys and IsDeleted by key, and Remove soft-deletes through
 * Save. Add inserts through the SP_EDL_INS_LISTA stored procedure and reads the new key back.
 */
using System;
using System.Collections.Generic;
using FirebirdSql.Data.FirebirdClient;
using System.Data;
using RENTENOR.Core.Entities;

namespace RENTENOR.Data.DataProvider
{
    public class LaboratorioListaDataProvider : BaseDataProvider<LaboratorioLista>
    {
        /// <summary>
        /// EDL_CATID and EDLID are cast directly and must be non-null integers. A linked category
        /// that is missing or soft-deleted is not an error:
        /// LaboratorioCategoriaDataProvider.Get(int) returns an empty category with Id 0.
        /// </summary>
        public override LaboratorioLista Get(DataRow row)
        {
            LaboratorioLista item = new LaboratorioLista
            {
                Id          = (int)row["PKID"],
                Categoria   = (LaboratorioCategoria) GenericSingleton<LaboratorioCategoriaDataProvider>.GetInstance().Get((int)row["EDL_CATID"]),
                Laboratorio = (Laboratorio)GenericSingleton<LaboratorioDataProvider>.GetInstance().Get((int)row["EDLID"])
            };

            // A null or unconvertible creation date falls back to Functions.DefaultDate.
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
        /// Returns an empty LaboratorioLista with Id 0, not null, when no undeleted row has this
        /// key.
        /// </summary>
        public override LaboratorioLista Get(int id)
        {
            string baseCommand = "SELECT FIRST 1 * FROM LK_EDL_LISTA WHERE PKID = {0} AND ISDELETED = 0;";

            string cmd = String.Format(baseCommand, id);
            DataSet dataSet = GetDataSet(cmd);

            LaboratorioLista item = new LaboratorioLista();
            if (dataSet.Tables[0].Rows.Count > 0)
            {
                item = Get(dataSet.Tables[0].Rows[0]);
            }
            return item;
        }

        /// <summary>
        /// Returns an empty list when there are no undeleted rows. Each row also triggers the
        /// category and laboratory lookups made in Get(DataRow).
        /// </summary>
        public override IList<LaboratorioLista> Get()
        {
            string cmd = "SELECT * FROM LK_EDL_LISTA WHERE ISDELETED = 0;";

            DataSet dataSet = GetDataSet(cmd);
            List<LaboratorioLista> list = new List<LaboratorioLista>();
            if (dataSet.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dataRow in dataSet.Tables[0].Rows)
                {
                    LaboratorioLista item = Get(dataRow);
                    list.Add(item);
                }
            }
            return list;
        }

        /// <summary>
        /// Id 0 marks an entry never added, and nothing is written. Categoria and Laboratorio must
        /// both be non-null, because their Ids fill {0} and {1}. IsDeleted and Id fill {2} and {3}.
        /// </summary>
        public override LaboratorioLista Save(LaboratorioLista laboratorioLista)
        {
            if (laboratorioLista.Id == 0)
            {
                return laboratorioLista;
            }

            string baseCommand = @"UPDATE    LK_EDL_LISTA 
                 SET        EDL_CATID       = {0},
                            EDLID           = {1},                            
                            ISDELETED       = {2}
                WHERE       PKID            = {3};";

            baseCommand = String.Format(baseCommand, laboratorioLista.Categoria.Id, laboratorioLista.Laboratorio.Id, laboratorioLista.IsDeleted, laboratorioLista.Id);

            // Same transaction pattern as the other providers, with the disconnect in the finally
            // block.
            CvSecurity cvSecurity = new CvSecurity();
            cvSecurity.Connect(CvSecurity.Database.MiConsultorio);
            FbTransaction dataTransaction = cvSecurity.Connection.BeginTransaction();
            FbCommand dataCommand = new FbCommand(baseCommand, cvSecurity.Connection, dataTransaction) { CommandType = CommandType.Text };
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
            return laboratorioLista;
        }

        public override void Remove(LaboratorioLista laboratorioLista)
        {
            laboratorioLista.IsDeleted = 1;
            Save(laboratorioLista);
        }

        /// <summary>
        /// Categoria and Laboratorio must be non-null and should already have their keys, since
        /// only their Ids are sent as inputs. The procedure returns the new PKID through the output
        /// parameter.
        /// </summary>
        public override LaboratorioLista Add(LaboratorioLista laboratorioLista)
        {
            CvSecurity cvSecurity = new CvSecurity();
            cvSecurity.Connect(CvSecurity.Database.MiConsultorio);

            FbTransaction dataTransaction = cvSecurity.Connection.BeginTransaction();
            var dataCommand = new FbCommand("SP_EDL_INS_LISTA", cvSecurity.Connection, dataTransaction);
            dataCommand.CommandType = CommandType.StoredProcedure;

            var param1 = new FbParameter
            {
                ParameterName = "@EDL_CATID",
                FbDbType = FbDbType.Integer,
                Value = laboratorioLista.Categoria.Id,
                Direction = ParameterDirection.Input
            };

            var param2 = new FbParameter
            {
                ParameterName = "@EDLID",
                FbDbType = FbDbType.Integer,
                Value = laboratorioLista.Laboratorio.Id,
                Direction = ParameterDirection.Input
            };

            var param3 = new FbParameter
            {
                ParameterName = "@PKID",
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
                // The output value is read only after the commit succeeds. The cast requires a
                // boxed Int32.
                laboratorioLista.Id = (Int32)param3.Value;
            }
            finally
            {
                cvSecurity.Disconnect();
            }
            return laboratorioLista;
        }
    }
}
