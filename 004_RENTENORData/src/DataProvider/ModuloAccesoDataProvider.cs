/*
 * Maps rows of TBL_MODULO_ACCESO, each linking a user, a module and a doctor, to ModuloAcceso
 * entities. Get(DataRow) turns the three keys into full objects through shared singleton
 * providers, so each row costs three further lookups plus the doctor's own user lookup. Writes use
 * their own CvSecurity connection and transaction. Deletion is soft through ISDELETED, either per
 * record with Remove and Save or in bulk with RemoveAll.
 */
using System;
using System.Collections.Generic;
using System.Data;
using RENTENOR.Core.Entities;
using RENTENOR.Core.Enums;
using FirebirdSql.Data.FirebirdClient;

namespace RENTENOR.Data.DataProvider
{
	public class ModuloAccesoDataProvider : BaseDataProvider<ModuloAcceso>
    {
		/// <summary>
		/// The three foreign keys are cast directly, so a null column throws. A link to a
		/// soft-deleted doctor yields an empty Medico, because MedicoDataProvider.Get(int) filters
		/// out ISDELETED rows.
		/// </summary>
		public override ModuloAcceso Get(System.Data.DataRow row)
		{
			
			var moduloAcceso = new ModuloAcceso
            {
                Id = (int)row["ACCESOID"],
				Usuario = GenericSingleton<UsuarioDataProvider>.GetInstance().Get((int)row["USUARIOID"]),
				Modulo = GenericSingleton<ModuloDataProvider>.GetInstance().Get((int)row["MODULOID"]),
				Medico = GenericSingleton<MedicoDataProvider>.GetInstance().Get((int)row["MEDICOID"])
			};

            try
            {
                moduloAcceso.FechaDeCreacion = Convert.ToDateTime(row["FECHADECREACION"]);
            }
            catch (Exception)
            {
                moduloAcceso.FechaDeCreacion = DateTime.Parse(Functions.DefaultDate);
            }


            if (!Convert.IsDBNull(row["ISDELETED"]))
            {
                moduloAcceso.IsDeleted = (short) row["ISDELETED"];
            }
			
			return moduloAcceso;
		}

		/// <summary>
		/// Returns a new, empty ModuloAcceso when no non-deleted row has this ACCESOID.
		/// </summary>
		public override ModuloAcceso Get(int id)
		{
			var selectQuery = string.Format("SELECT FIRST 1 * FROM TBL_MODULO_ACCESO WHERE ACCESOID = {0} AND ISDELETED = 0;", id);

			var dataSet = GetDataSet(selectQuery);
			var moduloAcceso = new ModuloAcceso();

			if (dataSet.Tables[0].Rows.Count > 0)
			{
				moduloAcceso = Get(dataSet.Tables[0].Rows[0]);
			}
			
			return moduloAcceso;
		}


        /// <summary>
        /// Each row resolves its user, module and doctor separately, so cost grows with the number
        /// of rows.
        /// </summary>
        public override IList<ModuloAcceso> Get()
		{
			var selectQuery = "SELECT * FROM TBL_MODULO_ACCESO WHERE ISDELETED = 0;";

			var dataSet = GetDataSet(selectQuery);
			var list = new List<ModuloAcceso>();

			if (dataSet.Tables[0].Rows.Count > 0)
			{
				foreach (DataRow row in dataSet.Tables[0].Rows)
				{
					var moduloAcceso = Get(row);
					list.Add(moduloAcceso);
				}
				
			}
			return list;
		}

		/// <summary>
		/// Skipped when Id is 0. Usuario, Modulo and Medico must be non-null. MEDICOID is taken
		/// from Medico.MedicoId, not Medico.Id. For example, user 7, module 2, doctor 12, not
		/// deleted, Id 30 gives "USUARIOID = 7, MODULOID = 2, MEDICOID = 12, ISDELETED = 0 WHERE
		/// ACCESOID = 30;".
		/// </summary>
		public override ModuloAcceso Save(ModuloAcceso moduloAcceso)
		{
			if (moduloAcceso.Id == 0) return moduloAcceso;
			
			var updateQuery = "UPDATE    TBL_MODULO_ACCESO \r\n" +
							 "                 SET        USUARIOID        = {0},\r\n" +
							 "                            MODULOID         = {1},\r\n" +
							 "                            MEDICOID         = {2},                            \r\n" +
							 "                            ISDELETED        = {3}\r\n" +
							 "                WHERE       ACCESOID         = {4};";

			updateQuery = string.Format(updateQuery,
							  moduloAcceso.Usuario.Id,
							  moduloAcceso.Modulo.Id,
							  moduloAcceso.Medico.MedicoId,
							  moduloAcceso.IsDeleted,
							  moduloAcceso.Id);


			var cvSecurity = new CvSecurity();
			cvSecurity.Connect(CvSecurity.Database.MiConsultorio);
			var tran = cvSecurity.Connection.BeginTransaction();

			var command = new FbCommand(updateQuery, cvSecurity.Connection, tran)
			{
				CommandType = CommandType.Text
			};
			// An error rolls the transaction back before rethrowing. The finally block disconnects
			// in either case.
			try
			{

				command.ExecuteNonQuery();
				tran.Commit();
				tran.Dispose();
				
			}
			catch
			{
				tran.Rollback();
				throw;
			}
			finally
			{
				tran.Dispose();
				cvSecurity.Disconnect();
			}
			
			return moduloAcceso;
		}

		/// <summary>
		/// Soft delete on the caller's object. Nothing is written when Id is 0.
		/// </summary>
		public override void Remove(ModuloAcceso moduloAcceso)
		{
			moduloAcceso.IsDeleted = 1;
			Save(moduloAcceso);
		}

		/// <summary>
		/// Reserves the next ACCESOID from TBL_MODULO_ACCESO_ACCESOID_GEN, then inserts all four
		/// columns at once. For example, newId 30 gives "VALUES (30,7,2,12);". Id is set only after
		/// Commit. When the generator returns no row, nothing is inserted.
		/// </summary>
		public override ModuloAcceso Add(ModuloAcceso moduloAcceso)
		{

			var cvSecurity = new CvSecurity();
			cvSecurity.Connect(CvSecurity.Database.MiConsultorio);

			var command =
					new FbCommand(
						"SELECT GEN_ID(TBL_MODULO_ACCESO_ACCESOID_GEN,1) AS ID FROM rdb$database; ",
						cvSecurity.Connection)
					{
						CommandType = CommandType.Text
					};
			try
			{


				var dataReader = command.ExecuteReader();

				if (dataReader.Read())
				{
					var newId = Convert.ToInt32(dataReader["ID"]);
					dataReader.Close();
					command.Dispose();
					var insertQuery = "INSERT INTO TBL_MODULO_ACCESO (ACCESOID, USUARIOID, MODULOID, MEDICOID) VALUES ({0},{1},{2},{3});";

					insertQuery = string.Format(insertQuery,
												newId,
												moduloAcceso.Usuario.Id,
												moduloAcceso.Modulo.Id,
												moduloAcceso.Medico.MedicoId);


					var tran = cvSecurity.Connection.BeginTransaction();

					command = new FbCommand(insertQuery, cvSecurity.Connection, tran)
					{
						CommandType = CommandType.Text
					};

					command.ExecuteNonQuery();
					tran.Commit();
					tran.Dispose();

					moduloAcceso.Id = newId;
				}
			}
			finally
			{
				cvSecurity.Disconnect();
			}
			
			return moduloAcceso;
		}


        /// <summary>
        /// Soft-deletes every active access row for one user and doctor pair. For example, (7, 12)
        /// sets isDeleted = 1 where usuarioId = 7, medicoId = 12 and isDeleted = 0. Rows already
        /// deleted are left as they are.
        /// </summary>
        public void RemoveAll(int usuarioId, int medicoId)
        {
            var updateQuery = string.Empty;

            updateQuery += "UPDATE     TBL_MODULO_ACCESO ";
            updateQuery += "SET        isDeleted = 1 ";
            updateQuery +=  "WHERE      usuarioId = " + usuarioId;
            updateQuery +=  "           AND medicoId = " + medicoId;
            updateQuery += "           AND isDeleted = 0;";

           var cvSecurity = new CvSecurity();
           cvSecurity.Connect(CvSecurity.Database.MiConsultorio);
           var tran = cvSecurity.Connection.BeginTransaction();

           var command = new FbCommand(updateQuery, cvSecurity.Connection, tran)
           {
               CommandType = CommandType.Text
           };

           try
           {
               command.ExecuteNonQuery();
               tran.Commit();
               tran.Dispose();

           }
           finally
           {
               cvSecurity.Disconnect();
           }
        }
         
	}


     

}
