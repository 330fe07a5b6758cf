/*
 * Maps rows of the LK_MODULO table to Modulo objects and writes them back through a Firebird
 * connection. Every reader fills a DataSet with GetDataSet and turns each row into a Modulo with
 * Get(DataRow), so column handling lives in one place. Writes open their own CvSecurity
 * connection, run one command in a transaction and disconnect in a finally block. Deletion is
 * soft: Remove sets ISDELETED and goes through Save, and the list queries skip those rows. Two
 * extra queries split modules into those a user and medico pair can and cannot reach through
 * TBL_MODULO_ACCESO.
 */
using System;
using System.Collections.Generic;
using System.Data;
using RENTENOR.Core.Entities;

namespace RENTENOR.Data.DataProvider
{
	public class ModuloDataProvider : BaseDataProvider<Modulo>
	{
		#region Data Methods

		/// <summary>
		/// MODULOID, MODULO and DESCRIPCION are read directly, so a null MODULOID makes the int
		/// cast throw.
		/// </summary>
		public override Modulo Get(DataRow row)
		{
			Modulo modulo = new Modulo
			{
                Id = (int)row["MODULOID"],
				Nombre = row["MODULO"].ToString(),
                Descripcion = row["DESCRIPCION"].ToString(),
			};

			// Any value Convert.ToDateTime rejects, DBNull included, falls back to the parsed
			// Functions.DefaultDate instead of failing the row.
			try
			{
				modulo.FechaDeCreacion = Convert.ToDateTime(row["FECHADECREACION"]);
			}
			catch
			{
                modulo.FechaDeCreacion = DateTime.Parse(Functions.DefaultDate);
			}

			// A null ISDELETED or ORDENARPOR leaves that property at its default; ISDELETED is
			// cast straight to short.
			if (!Convert.IsDBNull(row["ISDELETED"]))
				modulo.IsDeleted = (short)row["ISDELETED"];

			if (!Convert.IsDBNull(row["ORDENARPOR"]))
				modulo.OrdernarPor = Convert.ToInt32(row["ORDENARPOR"]);

			return modulo;
		}

		/// <summary>
		/// With no live match the result is a freshly constructed Modulo, not null.
		/// </summary>
		public override Modulo Get(int id)
		{
            string sql = string.Format("SELECT FIRST 1 * FROM LK_MODULO WHERE MODULOID = {0} AND ISDELETED = 0;",
                id);
			
            var ds = GetDataSet(sql);

			var modulo = new Modulo();

			if (ds.Tables[0].Rows.Count > 0)
				modulo = Get(ds.Tables[0].Rows[0]);

			return modulo;
		}

		public override IList<Modulo> Get()
		{
			var ds = GetDataSet("SELECT * FROM LK_MODULO WHERE ISDELETED = 0;");             

			var lst = new List<Modulo>();

			if (ds.Tables[0].Rows.Count > 0)
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					Modulo modulo = Get(r);
					lst.Add(modulo);
				}

			return lst;

		}

		/// <summary>
		/// Id 0 marks a Modulo never added, so it is returned untouched and nothing is written; Add
		/// must assign an Id first.
		/// </summary>
		public override Modulo Save(Modulo modulo)
		{
			if (modulo.Id == 0)
				return modulo;
			
			string sql = @"UPDATE    LK_MODULO 
                 SET        MODULO           = @MODULO,
                            DESCRIPCION      = @DESCRIPCION,
                            ORDENARPOR       = {0},                            
                            ISDELETED        = {1}
                WHERE       MODULOID         = {2};";

            // Text fields are cleaned and bound as parameters while numbers are formatted in;
            // OrdernarPor 3, IsDeleted 1, Id 7 gives ORDENARPOR = 3, ISDELETED = 1 ... WHERE
            // MODULOID = 7.
            var nombre = Functions.RemoveSpecialCharacters(modulo.Nombre);
            var descripcion = Functions.RemoveSpecialCharacters(modulo.Descripcion);

            sql = string.Format(sql,
                                 modulo.OrdernarPor, modulo.IsDeleted,
                                 modulo.Id);            

			CvSecurity sec = new CvSecurity();
			sec.Connect(CvSecurity.Database.MiConsultorio);

			var transaction = sec.Connection.BeginTransaction();
			var command = new FirebirdSql.Data.FirebirdClient.FbCommand(sql, sec.Connection, transaction);
			command.CommandType = CommandType.Text;
			command.Parameters.AddWithValue("@MODULO", nombre);
			command.Parameters.AddWithValue("@DESCRIPCION", descripcion);

			try
			{
				command.ExecuteNonQuery();
				transaction.Commit();
				transaction.Dispose();
			}
			finally
			{
				sec.Disconnect();
			}

			return modulo;
		}

		public override void Remove(Modulo modulo)
		{
			// The row stays in LK_MODULO with ISDELETED = 1, which the Get queries filter out.
			modulo.IsDeleted = 1;
			Save(modulo);
		}

		public override Modulo Add(Modulo modulo)
		{
            var sec = new CvSecurity();
            sec.Connect(CvSecurity.Database.MiConsultorio);

            // The key is drawn from the generator before the insert; Firebird does not roll
            // generators back, so a failed insert leaves a gap.
            var comandId = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT GEN_ID(LK_MODULO_MODULOID_GEN,1) AS ID FROM rdb$database; ",
                                                        sec.Connection);
            comandId.CommandType = CommandType.Text;

		    try
            {
                var readerID = comandId.ExecuteReader();
                
                // With no row from the reader, nothing is inserted and Id stays unchanged.
                if (readerID.Read())
                {
                    int id = Convert.ToInt32(readerID["ID"]);

                    // ORDENARPOR, ISDELETED and FECHADECREACION are not written here.
                    var sql = @"INSERT INTO LK_MODULO (MODULOID, MODULO, DESCRIPCION) VALUES ({0},@MODULO,@DESCRIPCION);";

                    var nombre = Functions.RemoveSpecialCharacters(modulo.Nombre);
                    var descripcion = Functions.RemoveSpecialCharacters(modulo.Descripcion);

                    sql = string.Format(sql, id);

                    var transaction = sec.Connection.BeginTransaction();
                    
                    var command = new FirebirdSql.Data.FirebirdClient.FbCommand(sql, sec.Connection, transaction);
                
                    command.CommandType = CommandType.Text;
                    command.Parameters.AddWithValue("@MODULO", nombre);
                    command.Parameters.AddWithValue("@DESCRIPCION", descripcion);

                    command.ExecuteNonQuery();

                    transaction.Commit();

                    transaction.Dispose();

                    modulo.Id = id;
                }
            }
            finally
            {
                sec.Disconnect();
            }

			return modulo;
		}

        /// <summary>
        /// The inner join keeps a module only when a non-deleted access row links it to this exact
        /// usuarioId and medicoId.
        /// </summary>
        public IList<Modulo> GetModuloAcceso(int usuarioId, int medicoId)
	    {
	        var sql = "SELECT LK_MODULO.MODULOID, MODULO, DESCRIPCION, LK_MODULO.ORDENARPOR, LK_MODULO.ISDELETED, LK_MODULO.FECHADECREACION "; 
            sql +=    "FROM LK_MODULO INNER JOIN TBL_MODULO_ACCESO " +
                      "ON LK_MODULO.MODULOID = TBL_MODULO_ACCESO.MODULOID ";

            sql += "WHERE TBL_MODULO_ACCESO.ISDELETED = 0 AND LK_MODULO.ISDELETED = 0 AND TBL_MODULO_ACCESO.USUARIOID = " + usuarioId +
                      " AND TBL_MODULO_ACCESO.MEDICOID = " + medicoId;

            var ds = GetDataSet(sql);
			 
            var lst = new List<Modulo>();

			if (ds.Tables[0].Rows.Count > 0)
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					Modulo modulo = Get(r);
					lst.Add(modulo);
				}

			return lst;
	    }


        public IList<Modulo> GetModuloAccesoNegado(int usuarioId, int medicoId)
        {
            var sql = "SELECT LK_MODULO.MODULOID, MODULO, DESCRIPCION, LK_MODULO.ORDENARPOR, LK_MODULO.ISDELETED, LK_MODULO.FECHADECREACION ";
            // The access filters sit in the ON clause so unmatched modules survive the left join
            // with null access columns, and IS NULL keeps just those; a module whose only access
            // row has ISDELETED = 1 fails the match and is listed as denied. In WHERE they would
            // drop those rows.
            sql += " FROM " +
                	"	LK_MODULO LEFT JOIN TBL_MODULO_ACCESO  " +
                	" ON LK_MODULO.MODULOID = TBL_MODULO_ACCESO.MODULOID " + 
                    " AND TBL_MODULO_ACCESO.ISDELETED = 0 AND TBL_MODULO_ACCESO.USUARIOID = " + usuarioId +
                      " AND TBL_MODULO_ACCESO.MEDICOID = " + medicoId;

            sql += " WHERE LK_MODULO.ISDELETED = 0 AND TBL_MODULO_ACCESO.MODULOID IS NULL";

            var ds = GetDataSet(sql);

            var lst = new List<Modulo>();

            if (ds.Tables[0].Rows.Count > 0)
                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    Modulo modulo = Get(r);
                    lst.Add(modulo);
                }

            return lst;
        }

		#endregion
	}
}
