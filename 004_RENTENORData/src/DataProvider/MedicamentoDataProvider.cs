/*
 * Maps rows of LK_MEDICAMENTO to Medicamento objects and persists them through Firebird. Reads
 * filter out rows whose ISDELETED is not 0 and convert each row through Get(DataRow). Save and
 * Remove issue an UPDATE by MEDICAMENTOID. Add calls the SP_MEDICAMENTO_INS_MED stored procedure,
 * which returns the new key through an output parameter. Two helpers build on these: one searches
 * the full read by an external CV3 id, and one copies a list record fetched from
 * MedicamentoListaDataProvider.
 */
using System;
using System.Collections.Generic;
using System.Data;
using RENTENOR.Core.Entities;
using FirebirdSql.Data.FirebirdClient;

namespace RENTENOR.Data.DataProvider
{
    public class MedicamentoDataProvider : BaseDataProvider<Medicamento>
    {
        /// <summary>
        /// MEDICAMENTOID must be a non-NULL int for the cast. A NULL CV3_MEDICAMENTOID leaves
        /// Cv3MedicamentoId at the entity default. A NULL NOMBRECOMERCIAL becomes an empty string
        /// through ToString. A creation date that cannot be converted falls back to
        /// Functions.DefaultDate.
        /// </summary>
        public override Medicamento Get(DataRow row)
        {
                var result = new Medicamento
                {
                    Id = (int)row["MEDICAMENTOID"],
                    MedicamentoNombre = row["MEDICAMENTO"].ToString(),
                    Presentacion = row["PRESENTACION"].ToString(),
                    DosisRecomendada = row["DOSISRECOMENDADA"].ToString(),
                  
                };

                if (!Convert.IsDBNull(row["CV3_MEDICAMENTOID"])) result.Cv3MedicamentoId = (int)row["CV3_MEDICAMENTOID"];
                
                result.NombreComercial = row["NOMBRECOMERCIAL"].ToString();

                try { result.FechaDeCreacion = Convert.ToDateTime(row["FECHADECREACION"]); }
                catch { result.FechaDeCreacion = DateTime.Parse(Functions.DefaultDate); }
                if (!Convert.IsDBNull(row["ISDELETED"])) result.IsDeleted = (short)row["ISDELETED"];

                return result;
        }

        /// <summary>
        /// When no undeleted row matches, the caller gets a blank Medicamento rather than null.
        /// </summary>
        public override Medicamento Get(int id)
        {

            var select = string.Format("SELECT FIRST 1 * FROM LK_MEDICAMENTO WHERE MEDICAMENTOID = {0} AND ISDELETED = 0;", id);
            DataSet ds = GetDataSet(select);
            var result = new Medicamento();

                if (ds.Tables[0].Rows.Count > 0)
                    result = Get(ds.Tables[0].Rows[0]);

                return result;
            
        }

        /// <summary>
        /// Every undeleted row is loaded and converted, and an empty table yields an empty list.
        /// </summary>
        public override IList<Medicamento> Get()
        {
            DataSet ds = GetDataSet("SELECT * FROM LK_MEDICAMENTO WHERE ISDELETED = 0;");
            var result = new List<Medicamento>();

            if (ds.Tables[0].Rows.Count > 0)
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    var data = Get(row);
                    result.Add(data);
                }

            return result;
        }

        /// <summary>
        /// Returns at once for Id 0, which marks an object not yet added. The text fields go
        /// through RemoveSpecialCharacters and are bound as parameters, with a null result becoming
        /// an empty string. IsDeleted and Id are formatted into the statement text; for IsDeleted 1
        /// and Id 40 it ends ISDELETED = 1 WHERE MEDICAMENTOID = 40.
        /// </summary>
        public override Medicamento Save(Medicamento medicamento)
        {
            if (medicamento.Id == 0) return medicamento;
            
            const string update = @"UPDATE    LK_MEDICAMENTO 
                 SET        MEDICAMENTO     = @MEDICAMENTO,
                            PRESENTACION    = @PRESENTACION,
                            DOSISRECOMENDADA= @DOSISRECOMENDADA,
                            CV3_MEDICAMENTOID = @CV3_MEDICAMENTOID,
                            NOMBRECOMERCIAL = @NOMBRECOMERCIAL,
                            ISDELETED       = {0}
                WHERE       MEDICAMENTOID    = {1};";

            string medicamentoDb = Functions.RemoveSpecialCharacters(medicamento.MedicamentoNombre);
            string presentacionDb = Functions.RemoveSpecialCharacters(medicamento.Presentacion);
            string dosisRecomendadaDb = Functions.RemoveSpecialCharacters(medicamento.DosisRecomendada);
            string nombreComercialDb = Functions.RemoveSpecialCharacters(medicamento.NombreComercial);


            string insert = string.Format(update, medicamento.IsDeleted, medicamento.Id);

            var cs = new CvSecurity();
            cs.Connect(CvSecurity.Database.MiConsultorio);


            FbTransaction transaction = cs.Connection.BeginTransaction();
            var resCmd = new FbCommand(insert, cs.Connection, transaction);
            resCmd.CommandType = CommandType.Text;
            resCmd.Parameters.AddWithValue("@MEDICAMENTO", medicamentoDb ?? string.Empty);
            resCmd.Parameters.AddWithValue("@PRESENTACION", presentacionDb ?? string.Empty);
            resCmd.Parameters.AddWithValue("@DOSISRECOMENDADA", dosisRecomendadaDb ?? string.Empty);
            resCmd.Parameters.AddWithValue("@NOMBRECOMERCIAL", nombreComercialDb ?? string.Empty);
            // A zero CV3 id is stored as NULL. Get(DataRow) reads NULL by leaving the property
            // unset, so zero and NULL stand for the same state.
            resCmd.Parameters.AddWithValue("@CV3_MEDICAMENTOID", Convert.ToInt32(medicamento.Cv3MedicamentoId) == 0 ? (object)DBNull.Value : Convert.ToInt32(medicamento.Cv3MedicamentoId));

            // Disconnect runs in the finally block whether or not the update or the commit throws.
            try { resCmd.ExecuteNonQuery(); transaction.Commit(); transaction.Dispose(); }
            finally { cs.Disconnect(); }

            return medicamento;
        }

        public override void Remove(Medicamento medicamento)
        {
            // Soft delete through Save: the row remains in the table but no longer appears in Get,
            // Get(int) or GetByCv3Id.
            medicamento.IsDeleted = 1;
            Save(medicamento);
        }

        public override Medicamento Add(Medicamento medicamento)
        {
            var cs = new CvSecurity();
            cs.Connect(CvSecurity.Database.MiConsultorio);
            FbTransaction transaction = cs.Connection.BeginTransaction();

            // The insert and the key generation happen inside the procedure, within one
            // transaction on this connection.
            var cmd = new FbCommand("SP_MEDICAMENTO_INS_MED", cs.Connection, transaction) { CommandType = CommandType.StoredProcedure };

            // The four text values are declared as VarChar of size 200 and passed as given.
            var paramIn1 = new FbParameter { ParameterName = "@MEDICAMENTO", FbDbType = FbDbType.VarChar, Size = 200, Value = medicamento.MedicamentoNombre, Direction = ParameterDirection.Input };
            var paramIn2 = new FbParameter { ParameterName = "@PRESENTACION", FbDbType = FbDbType.VarChar, Size = 200, Value = medicamento.Presentacion, Direction = ParameterDirection.Input };
            var paramIn3 = new FbParameter { ParameterName = "@DOSISRECOMENDADA", FbDbType = FbDbType.VarChar, Size = 200, Value = medicamento.DosisRecomendada, Direction = ParameterDirection.Input };
            var paramIn4 = new FbParameter { ParameterName = "@NOMBRECOMERCIAL", FbDbType = FbDbType.VarChar, Size = 200, Value = medicamento.NombreComercial, Direction = ParameterDirection.Input };

            var paramIn5 = new FbParameter
            {
                ParameterName = "@CV3_MEDICAMENTOID",
                FbDbType = FbDbType.Integer,
                Value = medicamento.Cv3MedicamentoId == 0 ? (object)DBNull.Value : Convert.ToInt32(medicamento.Cv3MedicamentoId),
                Direction = ParameterDirection.Input
            };
           
            // The procedure fills this output parameter with the new key, which becomes the
            // entity's Id.
            var paramOut1 = new FbParameter{ParameterName = "@MEDICAMENTOID", FbDbType = FbDbType.Integer, Direction = ParameterDirection.Output};

            cmd.Parameters.Add(paramIn1);
            cmd.Parameters.Add(paramIn2);
            cmd.Parameters.Add(paramIn3);
            cmd.Parameters.Add(paramIn4);
            cmd.Parameters.Add(paramIn5);
            cmd.Parameters.Add(paramOut1);

            // Id is read only after the commit succeeds, so on any exception the object keeps its
            // previous Id.
            try { cmd.ExecuteNonQuery(); transaction.Commit(); transaction.Dispose(); medicamento.Id = (int)paramOut1.Value; }
            finally { cs.Disconnect(); }

            return medicamento;
        }

        /// <summary>
        /// Loads all undeleted medicines and scans them in memory. The cast holds because Get()
        /// builds a List, and Find returns null when no entry carries the given CV3 id.
        /// </summary>
        public Medicamento GetByCv3Id(int cv3MedicamentoId)
        {
            var l = (List<Medicamento>)Get();
            return l.Find(x => x.Cv3MedicamentoId == cv3MedicamentoId);
        }

        /// <summary>
        /// Fetches the record by key from the MedicamentoListaDataProvider instance supplied by
        /// GenericSingleton. It then copies Id, Catalogo, Categoria, Medicamento, FechaDeCreacion
        /// and IsDeleted into a new MedicamentoLista. Any other members of the result keep their
        /// defaults.
        /// </summary>
        public MedicamentoLista GetMedicamentoLista(int listaPkId)
        {
            var result = new MedicamentoLista();

            var lista = GenericSingleton<MedicamentoListaDataProvider>.GetInstance().Get(listaPkId);

            result.Id = lista.Id;
            result.Catalogo = lista.Catalogo;
            result.Categoria = lista.Categoria;
            result.Medicamento = lista.Medicamento;
            result.FechaDeCreacion = lista.FechaDeCreacion;
            result.IsDeleted = lista.IsDeleted;

            return result;
        }
    }
}
