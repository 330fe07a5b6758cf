/*
 * Drogas que usa un paciente (TBL_DRUG): alta, cambios y baja logica (ISDELETED = 1), mas las
 * listas de nombres y categorias ya capturados en los pacientes que ve un usuario (los del medico
 * del usuario y los de los medicos a los que tiene acceso), para los combos de captura.
 */
using System;
using System.Collections.Generic;
using System.Data;
using RENTENOR.Core.Entities;
using RENTENOR.Data.Extensions;
using FirebirdSql.Data.FirebirdClient;

namespace RENTENOR.Data.DataProvider
{
    /// <summary>
    /// Maps TBL_DRUG rows to Drug objects and writes them back. Every query here filters ISDELETED
    /// = 0, and both writes go through Execute, which opens its own connection and transaction on
    /// each call.
    /// </summary>
    public class DrugDataProvider : BaseDataProvider<Drug>
    {
        private const string PacientesDelUsuario =
            @"(TBL_PACIENTE.MEDICOID = (SELECT FIRST 1 MEDICOID FROM TBL_MEDICO WHERE USUARIOID = @USUARIOID)
              OR TBL_PACIENTE.MEDICOID IN (SELECT MEDICOID FROM TBL_PACIENTE_ACCESO WHERE USUARIOID = @USUARIOID))";

        /// <summary>
        /// Builds a Drug from one row. The plain casts unbox, so DRUGID must come back as Int32 and
        /// ISDELETED as Int16; any other type throws InvalidCastException. String columns go
        /// through ToString, so a NULL becomes an empty string.
        /// </summary>
        public override Drug Get(DataRow row)
        {
            Drug item = new Drug
            {
                Id = (int)row["DRUGID"],
                Name = row["NAME"].ToString(),
                Category = row["CATEGORY"].ToString(),
                Toxiticy = row["TOXITICY"].ToString(),
                Dependence = row["DEPENDENCE"].ToString(),
                OtherNames = row["OTHERNAMES"].ToString(),
                Observaciones = row["OBSERVACIONES"].ToString()
            };

            if (!Convert.IsDBNull(row["PACIENTEID"]))
            {
                item.PacienteId = (int)row["PACIENTEID"];
            }

            // Convert.ToDateTime throws on DBNull, so a NULL date lands in the catch and becomes
            // Functions.DefaultDate. Execute writes a date for which IsDefaultDate holds back as
            // NULL, which keeps the round trip.
            try
            {
                item.StartDate = Convert.ToDateTime(row["STARTDATE"]);
            }
            catch
            {
                item.StartDate = DateTime.Parse(Functions.DefaultDate);
            }

            try
            {
                item.EndDate = Convert.ToDateTime(row["ENDDATE"]);
            }
            catch
            {
                item.EndDate = DateTime.Parse(Functions.DefaultDate);
            }

            try
            {
                item.FechaDeCreacion = Convert.ToDateTime(row["FECHADECREACION"]);
            }
            catch
            {
                item.FechaDeCreacion = DateTime.Parse(Functions.DefaultDate);
            }

            // A NULL ISDELETED leaves IsDeleted at the value a new Drug starts with.
            if (!Convert.IsDBNull(row["ISDELETED"]))
            {
                item.IsDeleted = (short)row["ISDELETED"];
            }

            return item;
        }

        /// <summary>
        /// Looks up one live drug by id. When no row matches, or the row is soft-deleted, it
        /// returns a new Drug rather than null.
        /// </summary>
        public override Drug Get(int id)
        {
            var parameters = new List<FbParameter> { new FbParameter("@DRUGID", id) };
            DataSet dataSet = GetDataSet("SELECT FIRST 1 * FROM TBL_DRUG WHERE DRUGID = @DRUGID AND ISDELETED = 0;", parameters);

            Drug item = new Drug();
            if (dataSet.Tables[0].Rows.Count > 0)
            {
                item = Get(dataSet.Tables[0].Rows[0]);
            }
            return item;
        }

        public override IList<Drug> Get()
        {
            // There is no ORDER BY, so the list comes back in whatever order the database returns.
            DataSet dataSet = GetDataSet("SELECT * FROM TBL_DRUG WHERE ISDELETED = 0;");
            return ToList(dataSet);
        }

        public List<Drug> GetByPacienteId(int pacienteId)
        {
            var parameters = new List<FbParameter> { new FbParameter("@PACIENTEID", pacienteId) };
            // Ordered by DRUGID, so a patient's drugs come back in the order Add drew their ids
            // from the generator.
            DataSet dataSet = GetDataSet("SELECT * FROM TBL_DRUG WHERE PACIENTEID = @PACIENTEID AND ISDELETED = 0 ORDER BY DRUGID;", parameters);
            return ToList(dataSet);
        }

        /// <summary>
        /// Returns the raw DataSet with a single NAME column. DISTINCT and the NULL and '' tests
        /// keep repeats and blanks out of the combo. The INNER JOIN drops drugs with no patient and
        /// drugs of deleted patients.
        /// </summary>
        public DataSet GetUsedDrugNamesByUserId(int userId)
        {
            var sql = @"SELECT DISTINCT TBL_DRUG.NAME FROM TBL_DRUG
                            INNER JOIN TBL_PACIENTE ON TBL_PACIENTE.PACIENTEID = TBL_DRUG.PACIENTEID
                        WHERE TBL_DRUG.ISDELETED = 0 AND TBL_PACIENTE.ISDELETED = 0
                            AND TBL_DRUG.NAME IS NOT NULL AND TBL_DRUG.NAME <> '' AND " + PacientesDelUsuario + @"
                        ORDER BY TBL_DRUG.NAME;";
            return GetDataSet(sql, new List<FbParameter> { new FbParameter("@USUARIOID", userId) });
        }

        /// <summary>
        /// Same query as GetUsedDrugNamesByUserId, but over CATEGORY.
        /// </summary>
        public DataSet GetUsedDrugCategoriesByUserId(int userId)
        {
            var sql = @"SELECT DISTINCT TBL_DRUG.CATEGORY FROM TBL_DRUG
                            INNER JOIN TBL_PACIENTE ON TBL_PACIENTE.PACIENTEID = TBL_DRUG.PACIENTEID
                        WHERE TBL_DRUG.ISDELETED = 0 AND TBL_PACIENTE.ISDELETED = 0
                            AND TBL_DRUG.CATEGORY IS NOT NULL AND TBL_DRUG.CATEGORY <> '' AND " + PacientesDelUsuario + @"
                        ORDER BY TBL_DRUG.CATEGORY;";
            return GetDataSet(sql, new List<FbParameter> { new FbParameter("@USUARIOID", userId) });
        }

        /// <summary>
        /// Updates an existing row by DRUGID. A Drug with Id 0 has not been through Add, so it is
        /// returned unchanged and nothing is written. Writing ISDELETED here is also how Remove
        /// takes effect.
        /// </summary>
        public override Drug Save(Drug drug)
        {
            if (drug.Id == 0)
            {
                return drug;
            }

            const string cmd = @"UPDATE TBL_DRUG
                SET     PACIENTEID = @PACIENTEID,
                        NAME = @NAME,
                        CATEGORY = @CATEGORY,
                        TOXITICY = @TOXITICY,
                        DEPENDENCE = @DEPENDENCE,
                        OTHERNAMES = @OTHERNAMES,
                        STARTDATE = @STARTDATE,
                        ENDDATE = @ENDDATE,
                        OBSERVACIONES = @OBSERVACIONES,
                        ISDELETED = @ISDELETED
                WHERE   DRUGID = @DRUGID;";

            Execute(cmd, drug);
            return drug;
        }

        /// <summary>
        /// Soft delete: sets IsDeleted to 1 and reuses Save, so the row stays in TBL_DRUG but drops
        /// out of every query here. On a Drug with Id 0, only the object changes.
        /// </summary>
        public override void Remove(Drug drug)
        {
            drug.IsDeleted = 1;
            Save(drug);
        }

        /// <summary>
        /// Draws the next value from TBL_DRUG_ID_GEN on one connection and stores it in drug.Id. It
        /// then closes that connection and inserts through Execute on a new one. The id is set on
        /// the caller's object before the insert runs, so the object carries it even if the insert
        /// throws.
        /// </summary>
        public override Drug Add(Drug drug)
        {
            CvSecurity cvSecurity = new CvSecurity();
            cvSecurity.Connect(CvSecurity.Database.MiConsultorio);
            FbCommand dataCommand = new FbCommand("SELECT GEN_ID(TBL_DRUG_ID_GEN,1) AS ID FROM rdb$database;", cvSecurity.Connection);
            try
            {
                drug.Id = Convert.ToInt32(dataCommand.ExecuteScalar());
            }
            finally
            {
                cvSecurity.Disconnect();
            }

            const string cmd = @"INSERT INTO TBL_DRUG (DRUGID, PACIENTEID, NAME, CATEGORY, TOXITICY, DEPENDENCE, OTHERNAMES, STARTDATE, ENDDATE, OBSERVACIONES, ISDELETED)
                                 VALUES (@DRUGID, @PACIENTEID, @NAME, @CATEGORY, @TOXITICY, @DEPENDENCE, @OTHERNAMES, @STARTDATE, @ENDDATE, @OBSERVACIONES, @ISDELETED);";

            Execute(cmd, drug);
            return drug;
        }

        /// <summary>
        /// Shared by Add and Save: binds all eleven columns from the Drug, runs the statement and
        /// commits. If ExecuteNonQuery throws, Commit is skipped, and Disconnect still runs in the
        /// finally block.
        /// </summary>
        private static void Execute(string cmd, Drug drug)
        {
            CvSecurity cvSecurity = new CvSecurity();
            cvSecurity.Connect(CvSecurity.Database.MiConsultorio);
            FbTransaction dataTransaction = cvSecurity.Connection.BeginTransaction();
            FbCommand dataCommand = new FbCommand(cmd, cvSecurity.Connection, dataTransaction) { CommandType = CommandType.Text };
            dataCommand.Parameters.AddWithValue("@DRUGID", drug.Id);
            dataCommand.Parameters.AddWithValue("@PACIENTEID", drug.PacienteId);
            // Text fields pass through RemoveSpecialCharacters, and a null result is stored as an
            // empty string, never NULL.
            dataCommand.Parameters.AddWithValue("@NAME", Functions.RemoveSpecialCharacters(drug.Name) ?? string.Empty);
            dataCommand.Parameters.AddWithValue("@CATEGORY", Functions.RemoveSpecialCharacters(drug.Category) ?? string.Empty);
            dataCommand.Parameters.AddWithValue("@TOXITICY", Functions.RemoveSpecialCharacters(drug.Toxiticy) ?? string.Empty);
            dataCommand.Parameters.AddWithValue("@DEPENDENCE", Functions.RemoveSpecialCharacters(drug.Dependence) ?? string.Empty);
            dataCommand.Parameters.AddWithValue("@OTHERNAMES", Functions.RemoveSpecialCharacters(drug.OtherNames) ?? string.Empty);
            // .Date drops the time of day, so only the day is stored. Neither statement names
            // FECHADECREACION, so Execute never writes it.
            dataCommand.Parameters.AddWithValue("@STARTDATE", drug.StartDate.IsDefaultDate() ? (object)DBNull.Value : drug.StartDate.Date);
            dataCommand.Parameters.AddWithValue("@ENDDATE", drug.EndDate.IsDefaultDate() ? (object)DBNull.Value : drug.EndDate.Date);
            dataCommand.Parameters.AddWithValue("@OBSERVACIONES", Functions.RemoveSpecialCharacters(drug.Observaciones) ?? string.Empty);
            dataCommand.Parameters.AddWithValue("@ISDELETED", drug.IsDeleted);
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
        }

        /// <summary>
        /// Makes one Drug per row of the first table through Get(DataRow); an empty result gives an
        /// empty list, not null.
        /// </summary>
        private List<Drug> ToList(DataSet dataSet)
        {
            List<Drug> list = new List<Drug>();
            foreach (DataRow dataRow in dataSet.Tables[0].Rows)
            {
                list.Add(Get(dataRow));
            }
            return list;
        }
    }
}
