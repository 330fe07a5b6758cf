/*
 * Maps rows of LK_MEDICAMENTO_CATALOGO to MedicamentoCatalogo objects and writes them back over a
 * Firebird connection. Reads share the row mapping in Get(DataRow). Save updates the name and
 * IsDeleted by key, and Add takes a key from a generator and inserts the key and name. Remove
 * cascades: before soft-deleting the catalog it removes each MedicamentoLista entry whose
 * CatalogoId matches, along with the Medicamento that entry points to, using those providers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FirebirdSql.Data.FirebirdClient;
using System.Data;
using System.Collections;
using RENTENOR.Core.Entities;

namespace RENTENOR.Data.DataProvider
{
    public class MedicamentoCatalogoDataProvider : BaseDataProvider<MedicamentoCatalogo>
    {
        /// <summary>
        /// CATALOGOID goes through Convert.ToInt16, so only keys up to 32767 can be read; a larger
        /// value throws OverflowException. A null CATALOGO becomes an empty string.
        /// </summary>
        public override MedicamentoCatalogo Get(DataRow row)
        {
            MedicamentoCatalogo item = new MedicamentoCatalogo
            {
                Id = Convert.ToInt16(row["CATALOGOID"]), 
                Catalogo = row["CATALOGO"].ToString()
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
        /// Returns an empty MedicamentoCatalogo with Id 0, not null, when no undeleted row has this
        /// id.
        /// </summary>
        public override MedicamentoCatalogo Get(int id)
        {
            string baseCommand = "SELECT FIRST 1 * FROM LK_MEDICAMENTO_CATALOGO WHERE CATALOGOID = {0} AND ISDELETED = 0;";

            string cmd = String.Format(baseCommand, id);
            DataSet dataSet = GetDataSet(cmd);

            MedicamentoCatalogo item = new MedicamentoCatalogo();
            if (dataSet.Tables[0].Rows.Count > 0)
            {
                item = Get(dataSet.Tables[0].Rows[0]);
            }
            return item;
        }
        
        /// <summary>
        /// Returns all undeleted catalogs, or an empty list when there are none.
        /// </summary>
        public override IList<MedicamentoCatalogo> Get()
        {
            string cmd = "SELECT * FROM LK_MEDICAMENTO_CATALOGO WHERE ISDELETED = 0;";
            
            DataSet dataSet = GetDataSet(cmd);
            List<MedicamentoCatalogo> list = new List<MedicamentoCatalogo>();
            if (dataSet.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dataRow in dataSet.Tables[0].Rows)
                {
                    MedicamentoCatalogo item = Get(dataRow);
                    list.Add(item);
                }
            }
            return list;
        }
        
        public override MedicamentoCatalogo Save(MedicamentoCatalogo medicamentoCatalogo)
        {
            if (medicamentoCatalogo.Id == 0)
            {
                return medicamentoCatalogo;
            }

            string baseCommand = @"UPDATE    LK_MEDICAMENTO_CATALOGO 
                 SET        CATALOGO        = @CATALOGO,                            
                            ISDELETED       = {0}
                WHERE       CATALOGOID      = {1};";

            
            var catalogo = Functions.RemoveSpecialCharacters(medicamentoCatalogo.Catalogo);            
            baseCommand = String.Format(baseCommand, medicamentoCatalogo.IsDeleted, medicamentoCatalogo.Id);

            // The update uses its own connection and transaction, and the finally block
            // disconnects even when execution throws.
            CvSecurity cvSecurity = new CvSecurity();
            cvSecurity.Connect(CvSecurity.Database.MiConsultorio);
            FbTransaction dataTransaction = cvSecurity.Connection.BeginTransaction();
            FbCommand dataCommand = new FbCommand(baseCommand, cvSecurity.Connection, dataTransaction); 
            dataCommand.CommandType = CommandType.Text;
            dataCommand.Parameters.AddWithValue("@CATALOGO", catalogo);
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
            return medicamentoCatalogo;
        }
        
        /// <summary>
        /// IsDeleted is set on the object first but reaches the database only through the final
        /// Save, after every dependent row is removed. If a removal throws partway, the earlier
        /// removals stand, and the catalog row stays undeleted even though the object already holds
        /// 1.
        /// </summary>
        public override void Remove(MedicamentoCatalogo medicamentoCatalogo)
        {
            medicamentoCatalogo.IsDeleted = 1;

            // buscar todos los medicamentos de la lista que pertenecen a
            // este catalogo
            MedicamentoListaDataProvider medicamentoListaDataProvider = new MedicamentoListaDataProvider();
            MedicamentoDataProvider medicamentoDataProvider = new MedicamentoDataProvider();

            // Loads the MedicamentoLista DataSet and narrows it with a DataView RowFilter on
            // CatalogoId; for a catalog with Id 7 the filter is [CatalogoId] = '7'. ToTable copies
            // only the visible rows into a new DataSet, so ToList maps just this catalog's
            // entries.
            var dataSet = medicamentoListaDataProvider.GetDataSet();
            var dataView = dataSet.Tables[0].DefaultView;
            dataView.RowFilter = string.Format("[CatalogoId] = '{0}'", medicamentoCatalogo.Id);

            DataSet newDataSet = new DataSet();
            DataTable newTable = dataView.ToTable();
            newDataSet.Tables.Add(newTable);

            IList<MedicamentoLista> medicamentos = medicamentoListaDataProvider.ToList(newDataSet);

            foreach (var item in medicamentos)
            {
                // 1. Eliminar el medicamentoLista que se esta mostrando                
                medicamentoListaDataProvider.Remove(item);

                // 2. Eliminar el medicamento que pertenece a la lista   
                Medicamento medicamento = medicamentoDataProvider.Get(item.Medicamento.Id);
                // The medicine is fetched again by the id stored in the list entry, so Remove
                // receives the object as MedicamentoDataProvider loads it.
                medicamentoDataProvider.Remove(medicamento);
            }      
            
            // Save writes both the cleaned name and the IsDeleted value of 1 in one update.
            Save(medicamentoCatalogo);
        }
        
        /// <summary>
        /// Advances the LK_MEDICAMENTO_CATALOGOID_GEN generator by 1, reading it from the
        /// single-row rdb$database. It then inserts that key with the name cleaned by
        /// RemoveSpecialCharacters and copies the key into the entity. If the generator query
        /// returns no row, nothing is inserted and Id stays unchanged.
        /// </summary>
        public override MedicamentoCatalogo Add(MedicamentoCatalogo medicamentoCatalogo)
        {
            CvSecurity cvSecurity = new CvSecurity();
            cvSecurity.Connect(CvSecurity.Database.MiConsultorio);

            var cmd = "SELECT GEN_ID(LK_MEDICAMENTO_CATALOGOID_GEN,1) AS ID FROM rdb$database; ";
            FbCommand dataCommand = new FbCommand(cmd, cvSecurity.Connection);
            dataCommand.CommandType = CommandType.Text;

            try
            {
                var dataReader = dataCommand.ExecuteReader();
                if (dataReader.Read())
                {
                    var id = Convert.ToInt32(dataReader["ID"]);
                    
                    string baseCommand = @"INSERT INTO LK_MEDICAMENTO_CATALOGO (CATALOGOID, CATALOGO) VALUES ({0},@CATALOGO);";
                    var catalogo = Functions.RemoveSpecialCharacters(medicamentoCatalogo.Catalogo);
                    baseCommand = String.Format(baseCommand, id);

                    FbTransaction dataTransaction = cvSecurity.Connection.BeginTransaction();
                    dataCommand = new FbCommand(baseCommand, cvSecurity.Connection, dataTransaction);
                    dataCommand.CommandType = CommandType.Text;
                    dataCommand.Parameters.AddWithValue("@CATALOGO", catalogo);
                    dataCommand.ExecuteNonQuery();
                    dataTransaction.Commit();
                    dataTransaction.Dispose();                    
                    medicamentoCatalogo.Id = id;
                }
            }
            finally
            {
                cvSecurity.Disconnect();
            }
            return medicamentoCatalogo;
        }

        /// <summary>
        /// Loads every undeleted catalog and finds the first exact, case-sensitive name match in
        /// memory. Returns null when none matches, unlike Get(int), which returns an empty object.
        /// </summary>
        public MedicamentoCatalogo Get(string catalogo)
        {

            var list = (List<MedicamentoCatalogo>) this.Get();
            return list.Find(x => x.Catalogo == catalogo);
            
        }
    }
}
