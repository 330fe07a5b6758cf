/*
 * Tabla de peso ideal (LK_PESO_IDEAL): por altura, genero y talla (complexion) da el peso minimo y
 * maximo. La llena la actualizacion 4013 desde peso_ideal.cv6t; Get(altura, genero, talla) regresa
 * un PesoIdeal nuevo (Id = 0) cuando no hay renglon, para que el importador sepa si agregar o
 * guardar.
 */
using System;
using System.Collections.Generic;
using System.Data;
using RENTENOR.Core.Entities;
using FirebirdSql.Data.FirebirdClient;

namespace RENTENOR.Data.DataProvider
{
    /// <summary>
    /// Reads and writes LK_PESO_IDEAL. Queries filter ISDELETED = 0, single lookups fall back to a
    /// new PesoIdeal through First, and writes go through Execute with its own connection and
    /// transaction.
    /// </summary>
    public class PesoIdealDataProvider : BaseDataProvider<PesoIdeal>
    {
        /// <summary>
        /// The PESOIDEALID and ISDELETED casts unbox, so those columns must come back as Int32 and
        /// Int16. ALTURA, MINIMO and MAXIMO go through Convert.ToDecimal, which accepts any numeric
        /// column type, and a NULL there leaves the property at its initial value.
        /// </summary>
        public override PesoIdeal Get(DataRow row)
        {
            PesoIdeal item = new PesoIdeal
            {
                Id = (int)row["PESOIDEALID"],
                Genero = row["GENERO"].ToString().Trim(),
                Talla = row["TALLA"].ToString().Trim()
            };

            if (!Convert.IsDBNull(row["ALTURA"]))
            {
                item.Altura = Convert.ToDecimal(row["ALTURA"]);
            }

            if (!Convert.IsDBNull(row["MINIMO"]))
            {
                item.Minimo = Convert.ToDecimal(row["MINIMO"]);
            }

            if (!Convert.IsDBNull(row["MAXIMO"]))
            {
                item.Maximo = Convert.ToDecimal(row["MAXIMO"]);
            }

            // A NULL FECHADECREACION throws inside Convert.ToDateTime and becomes
            // Functions.DefaultDate in the catch.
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

        public override PesoIdeal Get(int id)
        {
            var parameters = new List<FbParameter> { new FbParameter("@PESOIDEALID", id) };
            DataSet dataSet = GetDataSet("SELECT FIRST 1 * FROM LK_PESO_IDEAL WHERE PESOIDEALID = @PESOIDEALID AND ISDELETED = 0;", parameters);
            return First(dataSet);
        }

        public override IList<PesoIdeal> Get()
        {
            // Ordered by height, then gender, then size, so the rows of one height sit together.
            DataSet dataSet = GetDataSet("SELECT * FROM LK_PESO_IDEAL WHERE ISDELETED = 0 ORDER BY ALTURA, GENERO, TALLA;");
            return ToList(dataSet);
        }

        /// <summary>
        /// Finds the live row for an exact height, gender and size. altura is parsed by
        /// Convert.ToDecimal under the current culture, so text that culture does not read as a
        /// number throws FormatException, and a null string becomes 0.
        /// </summary>
        public PesoIdeal Get(string altura, string genero, string talla)
        {
            var parameters = new List<FbParameter>
            {
                new FbParameter("@ALTURA", Convert.ToDecimal(altura)),
                new FbParameter("@GENERO", genero),
                new FbParameter("@TALLA", talla)
            };
            DataSet dataSet = GetDataSet("SELECT FIRST 1 * FROM LK_PESO_IDEAL WHERE ALTURA = @ALTURA AND GENERO = @GENERO AND TALLA = @TALLA AND ISDELETED = 0;", parameters);
            return First(dataSet);
        }

        public IList<PesoIdeal> GetAllTallas(decimal altura, string genero)
        {
            var parameters = new List<FbParameter>
            {
                new FbParameter("@ALTURA", altura),
                new FbParameter("@GENERO", genero)
            };
            // Returns every live size for one height and gender, with the smallest MINIMO first,
            // so the weight ranges come out ascending.
            DataSet dataSet = GetDataSet("SELECT * FROM LK_PESO_IDEAL WHERE ALTURA = @ALTURA AND GENERO = @GENERO AND ISDELETED = 0 ORDER BY MINIMO;", parameters);
            return ToList(dataSet);
        }

        /// <summary>
        /// Only updates rows that already have an id. A PesoIdeal with Id 0, such as the one First
        /// returns when nothing matches, comes back unchanged and nothing is written.
        /// </summary>
        public override PesoIdeal Save(PesoIdeal pesoIdeal)
        {
            if (pesoIdeal.Id == 0)
            {
                return pesoIdeal;
            }

            const string cmd = @"UPDATE LK_PESO_IDEAL
                SET     ALTURA = @ALTURA,
                        GENERO = @GENERO,
                        TALLA = @TALLA,
                        MINIMO = @MINIMO,
                        MAXIMO = @MAXIMO,
                        ISDELETED = @ISDELETED
                WHERE   PESOIDEALID = @PESOIDEALID;";

            Execute(cmd, pesoIdeal);
            return pesoIdeal;
        }

        /// <summary>
        /// Soft delete through Save: the row keeps its data with ISDELETED = 1 and drops out of
        /// every lookup here.
        /// </summary>
        public override void Remove(PesoIdeal pesoIdeal)
        {
            pesoIdeal.IsDeleted = 1;
            Save(pesoIdeal);
        }

        /// <summary>
        /// Takes the next value from LK_PESO_IDEAL_ID_GEN on a separate connection, stores it in
        /// pesoIdeal.Id, then inserts through Execute. FECHADECREACION is not in the insert list.
        /// </summary>
        public override PesoIdeal Add(PesoIdeal pesoIdeal)
        {
            CvSecurity cvSecurity = new CvSecurity();
            cvSecurity.Connect(CvSecurity.Database.MiConsultorio);
            FbCommand dataCommand = new FbCommand("SELECT GEN_ID(LK_PESO_IDEAL_ID_GEN,1) AS ID FROM rdb$database;", cvSecurity.Connection);
            try
            {
                pesoIdeal.Id = Convert.ToInt32(dataCommand.ExecuteScalar());
            }
            finally
            {
                cvSecurity.Disconnect();
            }

            const string cmd = @"INSERT INTO LK_PESO_IDEAL (PESOIDEALID, ALTURA, GENERO, TALLA, MINIMO, MAXIMO, ISDELETED)
                                 VALUES (@PESOIDEALID, @ALTURA, @GENERO, @TALLA, @MINIMO, @MAXIMO, @ISDELETED);";

            Execute(cmd, pesoIdeal);
            return pesoIdeal;
        }

        /// <summary>
        /// Binds all seven columns, runs the command and commits. If ExecuteNonQuery throws, Commit
        /// is skipped and Disconnect still runs. A null GENERO or TALLA is stored as an empty
        /// string, and the decimals go in unchanged.
        /// </summary>
        private static void Execute(string cmd, PesoIdeal pesoIdeal)
        {
            CvSecurity cvSecurity = new CvSecurity();
            cvSecurity.Connect(CvSecurity.Database.MiConsultorio);
            FbTransaction dataTransaction = cvSecurity.Connection.BeginTransaction();
            FbCommand dataCommand = new FbCommand(cmd, cvSecurity.Connection, dataTransaction) { CommandType = CommandType.Text };
            dataCommand.Parameters.AddWithValue("@PESOIDEALID", pesoIdeal.Id);
            dataCommand.Parameters.AddWithValue("@ALTURA", pesoIdeal.Altura);
            dataCommand.Parameters.AddWithValue("@GENERO", pesoIdeal.Genero ?? string.Empty);
            dataCommand.Parameters.AddWithValue("@TALLA", pesoIdeal.Talla ?? string.Empty);
            dataCommand.Parameters.AddWithValue("@MINIMO", pesoIdeal.Minimo);
            dataCommand.Parameters.AddWithValue("@MAXIMO", pesoIdeal.Maximo);
            dataCommand.Parameters.AddWithValue("@ISDELETED", pesoIdeal.IsDeleted);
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
        /// Maps the first row of the first table, or returns a new PesoIdeal when that table is
        /// empty, never null.
        /// </summary>
        private PesoIdeal First(DataSet dataSet)
        {
            PesoIdeal item = new PesoIdeal();
            if (dataSet.Tables[0].Rows.Count > 0)
            {
                item = Get(dataSet.Tables[0].Rows[0]);
            }
            return item;
        }

        /// <summary>
        /// Makes one PesoIdeal per row; an empty table gives an empty list.
        /// </summary>
        private List<PesoIdeal> ToList(DataSet dataSet)
        {
            List<PesoIdeal> list = new List<PesoIdeal>();
            foreach (DataRow dataRow in dataSet.Tables[0].Rows)
            {
                list.Add(Get(dataRow));
            }
            return list;
        }
    }
}
