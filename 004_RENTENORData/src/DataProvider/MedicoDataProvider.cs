/*
 * Maps rows of TBL_MEDICO in the Firebird database to Medico entities and writes them back,
 * building on BaseDataProvider's GetDataSet. Every read path goes through Get(DataRow), which
 * copies the doctor's columns and then calls LoadUsuario to copy login fields from the user record
 * named by USUARIOID, so each mapped row costs one more user query. Writes open their own
 * CvSecurity connection to MiConsultorio, run one command inside a transaction, commit, and
 * disconnect in a finally block. Deletion is soft: Remove sets IsDeleted and goes through Save,
 * and most reads filter on ISDELETED = 0. Save updates by MedicoId, so a Medico needs that key
 * from Add or a read first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using RENTENOR.Core.Entities;
using RENTENOR.Core.Enums;
using FirebirdSql.Data.FirebirdClient;

namespace RENTENOR.Data.DataProvider
{
	/// <summary>
	/// Data access for doctors, plus helpers for the patient-access table, receptionist lists and
	/// patient counts tied to a doctor.
	/// </summary>
	public class MedicoDataProvider : BaseDataProvider<Medico>
    {
		/// <summary>
		/// Id holds USUARIOID and MedicoId holds MEDICOID, two distinct keys that later methods use
		/// separately. The direct (int) casts throw if either column is DBNull. ToString on a
		/// DBNull column gives an empty string. Only the four name fields are trimmed.
		/// </summary>
		public override Medico Get(System.Data.DataRow row)
		{
			
			// NombreApellidos uses the untrimmed columns and skips SEGUNDONOMBRE. For example,
			// NOMBRE "Ana", APELLIDO "Ruiz" and a null SEGUNDOAPELLIDO give "Ana Ruiz " with a
			// trailing space, because DBNull formats as empty.
			var medico = new Medico
            {
                Id = (int)row["USUARIOID"],
				MedicoId  = (int)row["MEDICOID"],
				MedicoNo = row["MEDICONO"].ToString(),
				Nombre = row["NOMBRE"].ToString().Trim (),
				SegundoNombre = row["SEGUNDONOMBRE"].ToString().Trim (),
				Apellido = row["APELLIDO"].ToString().Trim (),
				SegundoApellido = row["SEGUNDOAPELLIDO"].ToString().Trim (),
				Direccion = row["DIRECCION"].ToString (),
				Ciudad = row["CIUDAD"].ToString (),
				Colonia = row["COLONIA"].ToString (),
				Delegacion = row["DELEGACION"].ToString (),
				Estado = row["ESTADO"].ToString (),
				CodigoPostal = row["CODIGOPOSTAL"].ToString (),
                TelefonoDomicilio = row["TELEFONODOMICILIO"].ToString(),
                TelefonoOficina = row["TELEFONOOFICINA"].ToString(),
                TelefonoMovil = row["TELEFONOMOVIL"].ToString(),
                TelefonoExtra = row["TELEFONOEXTRA"].ToString(),
				Email = row["EMAIL"].ToString (),
				Especialidad = row["ESPECIALIDAD"].ToString (),
                CedulaProfesional = row["CEDULAPROFESIONAL"].ToString(),
				Extra1 = row["EXTRA1"].ToString (),
                Extra2 = row["EXTRA2"].ToString(),
                Extra3 = row["EXTRA3"].ToString(),
				Notas = row["NOTAS"].ToString (),
                NombreApellidos = string.Format("{0} {1} {2}", row["NOMBRE"], row["APELLIDO"], 
                    row["SEGUNDOAPELLIDO"]),
                
			};

             
            // CONSULTORIOID may be null. In that case ConsultorioId keeps the default the Medico
            // constructor gives it.
            if (!Convert.IsDBNull(row["CONSULTORIOID"]))
            {
                medico.ConsultorioId = (int) row["CONSULTORIOID"];
            }

            // A null or unconvertible FECHADECREACION throws here. It is replaced by
            // Functions.DefaultDate, so a bad date never aborts the mapping.
            try
            {
                medico.FechaDeCreacion = Convert.ToDateTime(row["FECHADECREACION"]);
            }
            catch (Exception)
            {
                medico.FechaDeCreacion = DateTime.Parse(Functions.DefaultDate);
            }


            // ISDELETED is unboxed as short, so the column must come back as a SMALLINT-typed
            // value or the cast throws.
            if (!Convert.IsDBNull(row["ISDELETED"]))
            {
                medico.IsDeleted = (short) row["ISDELETED"];
            }

            // CV3_MEDICOID is also unboxed as short. A null value leaves Cv3MedicoId at its
            // default.
            if (!Convert.IsDBNull(row["CV3_MEDICOID"]))
            {
                medico.Cv3MedicoId = (short)row["CV3_MEDICOID"];
            }

            // This runs last because LoadUsuario looks up the user by medico.Id, which is set
            // above.
            LoadUsuario(medico);
			
			return medico;
		}


        /// <summary>
        /// Copies password, hash, salt, user name, status and user type from the user record keyed
        /// by medico.Id. A new UsuarioDataProvider is built on every call, so a list of N doctors
        /// triggers N separate user lookups.
        /// </summary>
        private static void LoadUsuario(Medico medico)
        {
            var up = new UsuarioDataProvider();
            var usuario = up.Get(medico.Id);
            medico.Contrasena = usuario.Contrasena;
            medico.NombreDeUsuario = usuario.NombreDeUsuario;
            medico.Status = usuario.Status;
            medico.UsuarioTipo = usuario.UsuarioTipo;
            medico.PasswordHash = usuario.PasswordHash;
            medico.PasswordSalt = usuario.PasswordSalt;
        }

		/// <summary>
		/// Returns the first non-deleted doctor with this MEDICOID. When there is none it returns a
		/// new, empty Medico rather than null, so callers test its keys for 0.
		/// </summary>
		public override Medico Get(int id)
		{
			var selectQuery = string.Format("SELECT FIRST 1 * FROM TBL_MEDICO WHERE MEDICOID = {0} AND ISDELETED = 0;", id);
			

			var dataSet = GetDataSet(selectQuery);
			var medico = new Medico();

			if (dataSet.Tables[0].Rows.Count > 0)
			{
				 medico = Get(dataSet.Tables[0].Rows[0]);
			}
			
			return medico;
		}

        /// <summary>
        /// Same as Get(int), but includeDeleted drops the filter. For example, Get(5, true)
        /// produces "... WHERE MEDICOID = 5 ;", which also matches soft-deleted rows.
        /// </summary>
        public Medico Get(int id, bool includeDeleted)
		{
            var condDelete = includeDeleted ? string.Empty : "AND ISDELETED = 0";

            var selectQuery = string.Format("SELECT FIRST 1 * FROM TBL_MEDICO WHERE MEDICOID = {0} {1};",
                            id, condDelete);


            var dataSet = GetDataSet(selectQuery);
            var medico = new Medico();

            if (dataSet.Tables[0].Rows.Count > 0)
            {
                medico = Get(dataSet.Tables[0].Rows[0]);
            }

            return medico;
		}

		/// <summary>
		/// Loads every non-deleted doctor with one table query plus one user lookup per row. An
		/// empty table yields an empty list, not null.
		/// </summary>
		public override IList<Medico> Get()
		{
			var selectQuery = "SELECT * FROM TBL_MEDICO WHERE ISDELETED = 0;";
			

			var dataSet = GetDataSet(selectQuery);
			var list = new List<Medico>();

			if (dataSet.Tables[0].Rows.Count > 0)
			{
				foreach (DataRow row in dataSet.Tables[0].Rows)
				{
					var medico = Get(row);
					list.Add(medico);
				}
				
			}
			return list;
		}

		/// <summary>
		/// Returns the input untouched when Id (the user key) is 0, so a doctor not linked to a
		/// user is never written. Text fields are sent as parameters after RemoveSpecialCharacters,
		/// with null turned into an empty string. The four numeric values are formatted into the
		/// SQL, and the row is matched by MedicoId.
		/// </summary>
		public override Medico Save(Medico medico)
		{
			if (medico.Id == 0) return medico;
			
			// string.Format below only fills {0} to {3}; the @ parameter names contain no braces
			// and pass through unchanged. CONSULTORIOID is written as a quoted literal and left to
			// Firebird to convert to the column type.
			var updateQuery = "UPDATE    TBL_MEDICO   \r\n" +
							"                SET \t    MEDICONO        = @MedicoNo,\r\n" +
							"                            NOMBRE          = @Nombre,\r\n" +
							"                            SEGUNDONOMBRE   = @SegundoNombre,\r\n" +
							"                            APELLIDO        = @Apellido,\r\n" +
							"                            SEGUNDOAPELLIDO = @SegundoApellido,\r\n" +
							"                            DIRECCION       = @Direccion,\r\n" +
							"                            CIUDAD          = @Ciudad,\r\n" +
							"                            COLONIA         = @Colonia,\r\n" +
							"                            DELEGACION      = @Delegacion,\r\n" +
							"                            ESTADO          = @Estado,\r\n" +
							"                            CODIGOPOSTAL    = @CodigoPostal,\r\n" +
							"                            TELEFONOOFICINA = @TelefonoOficina,\r\n" +
							"                            TELEFONODOMICILIO = @TelefonoDomicilio,\r\n" +
							"                            TELEFONOMOVIL   = @TelefonoMovil,\r\n" +
                            "                            TELEFONOEXTRA   = @TelefonoExtra,\r\n" +
							"                            EMAIL           = @Email,\r\n" +
							"                            ESPECIALIDAD    = @Especialidad,\r\n" +
							"                            CEDULAPROFESIONAL = @CedulaProfesional,\r\n" +
							"                            EXTRA1          = @Extra1,\r\n" +
							"                            EXTRA2          = @Extra2,\r\n" +
							"                            EXTRA3          = @Extra3,\r\n" +
                            "                            NOTAS           = @Notas,\r\n" +
							"                            CONSULTORIOID   = '{0}',\r\n" +
                            "                            CV3_MEDICOID    = {1},\r\n" +
							"                            ISDELETED       = {2}  \r\n" +
							"                WHERE       MEDICOID        = {3};";

            
			var medicono = Functions.RemoveSpecialCharacters(medico.MedicoNo);
			var nombre = Functions.RemoveSpecialCharacters(medico.Nombre);
			var nombre2 = Functions.RemoveSpecialCharacters(medico.SegundoNombre);
			var apellido1 = Functions.RemoveSpecialCharacters(medico.Apellido);
			var apellido2 = Functions.RemoveSpecialCharacters(medico.SegundoApellido);
			var direccion = Functions.RemoveSpecialCharacters(medico.Direccion);
			var ciudad = Functions.RemoveSpecialCharacters(medico.Ciudad);
			var estado = Functions.RemoveSpecialCharacters(medico.Estado);
			var codigopostal = Functions.RemoveSpecialCharacters(medico.CodigoPostal);
			var telefonooficina = Functions.RemoveSpecialCharacters(medico.TelefonoOficina);
			var telefonodomicilio = Functions.RemoveSpecialCharacters(medico.TelefonoDomicilio);
			var telefonomovil = Functions.RemoveSpecialCharacters(medico.TelefonoMovil);
			var telefonoextra = Functions.RemoveSpecialCharacters(medico.TelefonoExtra);
			var email = Functions.RemoveSpecialCharacters(medico.Email);
			var especialidad = Functions.RemoveSpecialCharacters(medico.Especialidad);
			var cedulaProf = Functions.RemoveSpecialCharacters(medico.CedulaProfesional);
			var notas = Functions.RemoveSpecialCharacters(medico.Notas);

			// For example, ConsultorioId 3, Cv3MedicoId 0, IsDeleted 1 and MedicoId 12 give
			// "CONSULTORIOID = '3', CV3_MEDICOID = 0, ISDELETED = 1 WHERE MEDICOID = 12;".
			updateQuery =
				string.Format(updateQuery,
				              medico.ConsultorioId,
                              medico.Cv3MedicoId,
				              medico.IsDeleted,
				              medico.MedicoId);


			// Each call opens its own connection. The command is built with the transaction so the
			// update runs inside it and becomes visible only on Commit.
			var cvSecurity = new CvSecurity();
			cvSecurity.Connect(CvSecurity.Database.MiConsultorio);
			var tran = cvSecurity.Connection.BeginTransaction();

			var command = new FbCommand(updateQuery, cvSecurity.Connection, tran)
			{
				CommandType = CommandType.Text
			};
			// Each name must match a placeholder in updateQuery. Colonia, Delegacion and Extra1 to
			// Extra3 are filtered inline rather than through the locals above.
			command.Parameters.AddWithValue("@MedicoNo", medicono ?? string.Empty);
			command.Parameters.AddWithValue("@Nombre", nombre ?? string.Empty);
			command.Parameters.AddWithValue("@SegundoNombre", nombre2 ?? string.Empty);
			command.Parameters.AddWithValue("@Apellido", apellido1 ?? string.Empty);
			command.Parameters.AddWithValue("@SegundoApellido", apellido2 ?? string.Empty);
			command.Parameters.AddWithValue("@Direccion", direccion ?? string.Empty);
			command.Parameters.AddWithValue("@Ciudad", ciudad ?? string.Empty);
			command.Parameters.AddWithValue("@Colonia", Functions.RemoveSpecialCharacters(medico.Colonia) ?? string.Empty);
			command.Parameters.AddWithValue("@Delegacion", Functions.RemoveSpecialCharacters(medico.Delegacion) ?? string.Empty);
			command.Parameters.AddWithValue("@Estado", estado ?? string.Empty);
			command.Parameters.AddWithValue("@CodigoPostal", codigopostal ?? string.Empty);
			command.Parameters.AddWithValue("@TelefonoOficina", telefonooficina ?? string.Empty);
			command.Parameters.AddWithValue("@TelefonoDomicilio", telefonodomicilio ?? string.Empty);
			command.Parameters.AddWithValue("@TelefonoMovil", telefonomovil ?? string.Empty);
			command.Parameters.AddWithValue("@TelefonoExtra", telefonoextra ?? string.Empty);
			command.Parameters.AddWithValue("@Email", email ?? string.Empty);
			command.Parameters.AddWithValue("@Especialidad", especialidad ?? string.Empty);
			command.Parameters.AddWithValue("@CedulaProfesional", cedulaProf ?? string.Empty);
			command.Parameters.AddWithValue("@Extra1", Functions.RemoveSpecialCharacters(medico.Extra1) ?? string.Empty);
			command.Parameters.AddWithValue("@Extra2", Functions.RemoveSpecialCharacters(medico.Extra2) ?? string.Empty);
			command.Parameters.AddWithValue("@Extra3", Functions.RemoveSpecialCharacters(medico.Extra3) ?? string.Empty);
			command.Parameters.AddWithValue("@Notas", notas ?? string.Empty);
			try
			{

				// Commit follows a successful execute. The finally block disconnects whether or
				// not the update throws.
				command.ExecuteNonQuery();
				tran.Commit();
				tran.Dispose();
				
			}
			finally
			{
				cvSecurity.Disconnect();
			}
			
			return medico;
		}

		/// <summary>
		/// Soft delete: the caller's object is changed to IsDeleted = 1 and saved. If Id is 0, Save
		/// returns early, so the flag changes in memory but nothing is written.
		/// </summary>
		public override void Remove(Medico medico)
		{
			medico.IsDeleted = 1;
			Save(medico);
		}

		/// <summary>
		/// Increments generator TBL_MEDICO_ID_GEN by 1, reading it through the one-row rdb$database
		/// table, to reserve the next MEDICOID. It then inserts only MEDICOID, USUARIOID, NOMBRE
		/// and APELLIDO, so the remaining columns need a later Save. If the generator query returns
		/// no row, nothing is inserted and MedicoId is unchanged.
		/// </summary>
		public override Medico Add(Medico medico)
		{

			var cvSecurity = new CvSecurity();
			cvSecurity.Connect(CvSecurity.Database.MiConsultorio);

			var command =
					new FbCommand(
						"SELECT GEN_ID(TBL_MEDICO_ID_GEN,1) AS ID FROM rdb$database; ",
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
					// The reader is closed before the same connection is reused for the insert.
					dataReader.Close();
					var insertQuery = "INSERT INTO TBL_MEDICO (MEDICOID, USUARIOID, NOMBRE, APELLIDO) \r\n" +
					                  "                                        VALUES ({0}, {1}, @Nombre, @Apellido);";

					var nombrep = Functions.RemoveSpecialCharacters(medico.Nombre);
					var apellidop = Functions.RemoveSpecialCharacters(medico.Apellido);

					// For example, newId 41 and medico.Id 7 give "VALUES (41, 7, @Nombre,
					// @Apellido);".
					insertQuery = string.Format(insertQuery,
					                            newId,
					                            medico.Id);




					var tran = cvSecurity.Connection.BeginTransaction();

					command = new FbCommand(insertQuery, cvSecurity.Connection, tran)
					          	{CommandType = CommandType.Text};
					command.Parameters.AddWithValue("@Nombre", nombrep ?? string.Empty);
					command.Parameters.AddWithValue("@Apellido", apellidop ?? string.Empty);

					command.ExecuteNonQuery();
					tran.Commit();
					tran.Dispose();


					// The new key is set only after Commit, so the caller sees it only when the
					// insert succeeded.
					medico.MedicoId = newId;
				}
				else
				{
					dataReader.Close();
				}
			}
			finally
			{
				cvSecurity.Disconnect();
			}
			
			return medico;
		}

        /// <summary>
        /// Loads all non-deleted doctors, with a user lookup each, then returns the first whose Id
        /// matches, or null when none does. This differs from Get(int), which returns an empty
        /// Medico. The cast holds because Get() builds a List&lt;Medico&gt;.
        /// </summary>
        public Medico GetByUsuarioId(int usuarioId)
        {
            var medicoList = (List<Medico>)Get();
            return medicoList.Find(x => x.Id == usuarioId);
        }


        /// <summary>
        /// Uses an exact, case-sensitive string comparison against the untrimmed MEDICONO, so
        /// trailing spaces in the column prevent a match.
        /// </summary>
        public Medico GetByMedicoNo(string medicoNo)
        {
            var medicoList = (List<Medico>)Get();
            return medicoList.Find(x => x.MedicoNo == medicoNo);
        }

        /// <summary>
        /// Doctors whose CV3_MEDICOID is null keep the default Cv3MedicoId, so searching for that
        /// default value can return one of them.
        /// </summary>
        public Medico GetByCv3MedicoId(int cv3MedicoId)
        {
            var medicoList = (List<Medico>)Get();
            return medicoList.Find(x => x.Cv3MedicoId == cv3MedicoId);
        }


        /// <summary>
        /// Returns non-deleted doctors, other than medicoId itself, whose USUARIOID appears in
        /// TBL_PACIENTE_ACCESO rows for this MEDICOID. Each result goes through Get(DataRow) and
        /// its user lookup.
        /// </summary>
        public IList<Medico> GetMedicoAcceso(int medicoId)
        {
            var selectQuery = "SELECT\t* ";
            selectQuery +=    " FROM\t        TBL_MEDICO ";
            selectQuery +=    " WHERE \t    TBL_MEDICO.USUARIOID IN (SELECT USUARIOID FROM TBL_PACIENTE_ACCESO WHERE MEDICOID = " + medicoId +") ";
            selectQuery +=    "              AND TBL_MEDICO.ISDELETED = 0 ";
            selectQuery +=    "              AND TBL_MEDICO.MEDICOID <> " + medicoId +";";


            var dataSet = GetDataSet(selectQuery);
            var list = new List<Medico>();

            if (dataSet.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow row in dataSet.Tables[0].Rows)
                {
                    var medico = Get(row);
                       
                    list.Add(medico);
                }

            }
            return list;
        }

        /// <summary>
        /// Complement of GetMedicoAcceso over non-deleted doctors other than medicoId. Under
        /// standard SQL rules, a NULL USUARIOID returned by the subquery makes NOT IN never true,
        /// which empties the list.
        /// </summary>
        public IList<Medico> GetMedicoNoAcceso(int medicoId)
        {
            var selectQuery = "SELECT\t* ";
            selectQuery +=    " FROM\t        TBL_MEDICO ";
            selectQuery +=    " WHERE \t    TBL_MEDICO.USUARIOID NOT IN (SELECT USUARIOID FROM TBL_PACIENTE_ACCESO WHERE MEDICOID = "+ medicoId +") ";
            selectQuery +=    "              AND TBL_MEDICO.ISDELETED = 0 ";
            selectQuery +=    "              AND TBL_MEDICO.MEDICOID <> " + medicoId +";";


            var dataSet = GetDataSet(selectQuery);
            var list = new List<Medico>();

            if (dataSet.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow row in dataSet.Tables[0].Rows)
                {
                     
                     var medico = Get(row);
                       
                    list.Add(medico);
                }

            }
            return list;
        }


        /// <summary>
        /// Hard-deletes this doctor's access rows, but only for users whose usuariotipoId equals
        /// the Recepcionista enum value. Access rows of other user types are kept.
        /// </summary>
        public void DeleteMedicoAccessAll(int medicoId)
        {
            var updateQuery = "DELETE FROM\tTBL_PACIENTE_ACCESO ";
                updateQuery += " WHERE TBL_PACIENTE_ACCESO.MEDICOID = "+ medicoId +" ";
                updateQuery += " AND TBL_PACIENTE_ACCESO.USUARIOID  in (select usuarioId from tbl_usuario where usuariotipoId = "+(int)UsuarioTipo.Recepcionista+");";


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

        
        /// <summary>
        /// Returns the raw DataSet of TBL_RECEPCIONISTA columns for non-deleted receptionists that
        /// have an access row for this doctor. A receptionist with several such rows appears once
        /// per row.
        /// </summary>
        public DataSet GetRecepcionistaLista(int medicoId){

            var selectQuery = string.Empty;

            selectQuery +=  "SELECT\tTBL_RECEPCIONISTA.* ";
            selectQuery +=  "FROM\t    TBL_PACIENTE_ACCESO ";
            selectQuery +=  "          INNER JOIN TBL_RECEPCIONISTA ";
            selectQuery +=  "              ON TBL_PACIENTE_ACCESO.USUARIOID = TBL_RECEPCIONISTA.USUARIOID ";
            selectQuery +=  "WHERE     TBL_RECEPCIONISTA.ISDELETED = 0";
            selectQuery +=  "          AND MEDICOID = " + medicoId +";";
            
            return GetDataSet(selectQuery);

        }

        /// <summary>
        /// Counts non-deleted patients by fetching every matching row and counting in memory.
        /// Tables["TABLE"] relies on the name GetDataSet gives its table; DataTableCollection
        /// lookup falls back to a case-insensitive match when the case differs.
        /// </summary>
        public int GetnumeroDePacientes(int medicoId)
        {
            var selectQuery = string.Empty;

            selectQuery += "SELECT\t  * ";
            selectQuery += "FROM\t    TBL_PACIENTE ";
            selectQuery += "WHERE     ISDELETED = 0";
            selectQuery += "          AND MEDICOID = " + medicoId + ";";

            var dataSet = GetDataSet(selectQuery);
            return dataSet.Tables["TABLE"].Rows.Count;
        }

        /// <summary>
        /// Moves every patient, soft-deleted ones included, from one doctor to another. For
        /// example, (3, 8) gives "UPDATE TBL_Paciente SET MedicoId = 8 WHERE MedicoId = 3;".
        /// Unquoted Firebird identifiers are case-insensitive, so TBL_Paciente names TBL_PACIENTE.
        /// </summary>
        public void TransferExpedientes(int sourceMedicoId, int targetMedicoId)
        {
            var updateQuery = string.Empty;

            updateQuery += "UPDATE TBL_Paciente ";
            updateQuery += "SET MedicoId = {0} ";
            updateQuery += "WHERE MedicoId = {1};";

            updateQuery = String.Format(updateQuery, targetMedicoId, sourceMedicoId);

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
