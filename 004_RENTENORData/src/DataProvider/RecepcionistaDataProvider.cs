/*
 * Maps rows of TBL_RECEPCIONISTA in a Firebird database to Recepcionista entities and writes them
 * back. Each mapped entity is completed with login data from UsuarioDataProvider, keyed by the
 * row's USUARIOID. Adding a record is a two-step flow: Add inserts only identifiers and names
 * under a generator-issued key, and Save then writes every other column by UPDATE. Deletion is
 * soft: Remove sets IsDeleted and reuses Save, and the list and single-record reads filter on
 * ISDELETED = 0. GetMedicoLista links a receptionist to doctors through the user id stored on the
 * record.
 */
using RENTENOR.Core.Entities;
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Collections.Generic;
using System.Data;

namespace RENTENOR.Data.DataProvider
{
    public class RecepcionistaDataProvider : BaseDataProvider<Recepcionista>
    {
        /// <summary>
        /// Builds one entity from a row that must contain every column named here. Id receives
        /// USUARIOID, not RECEPCIONISTAID, which is why LoadUsuario and GetByUsuarioId look users
        /// up by Id. Text columns go through ToString, so a DBNull value becomes an empty string
        /// rather than null.
        /// </summary>
        public override Recepcionista Get(DataRow row)
        {
            Recepcionista recepcionista = new Recepcionista()
            {
                Id = (int)row["USUARIOID"],
                RecepcionistaId = (int)row["RECEPCIONISTAID"],
                RecepcionistaNo = row["RECEPCIONISTANO"].ToString(),
                Nombre = row["NOMBRE"].ToString(),
                SegundoNombre = row["SEGUNDONOMBRE"].ToString(),
                Apellido = row["APELLIDO"].ToString(),
                SegundoApellido = row["SEGUNDOAPELLIDO"].ToString(),
                Direccion = row["DIRECCION"].ToString(),
                Ciudad = row["CIUDAD"].ToString(),
                Colonia = row["COLONIA"].ToString(),
                Delegacion = row["DELEGACION"].ToString(),
                Estado = row["ESTADO"].ToString(),
                CodigoPostal = row["CODIGOPOSTAL"].ToString(),
                TelefonoDomicilio = row["TELEFONODOMICILIO"].ToString(),
                TelefonoOficina = row["TELEFONOOFICINA"].ToString(),
                TelefonoMovil = row["TELEFONOMOVIL"].ToString(),
                TelefonoExtra = row["TELEFONOEXTRA"].ToString(),
                Email = row["EMAIL"].ToString(),
                Extra1 = row["EXTRA1"].ToString(),
                Extra2 = row["EXTRA2"].ToString(),
                Extra3 = row["EXTRA3"].ToString(),
                Notas = row["NOTAS"].ToString(),
            };

            // The direct int cast would throw on DBNull, so a null CONSULTORIOID leaves
            // ConsultorioId at whatever the entity holds by default.
            if (!Convert.IsDBNull(row["CONSULTORIOID"]))
            {
                recepcionista.ConsultorioId = (int)row["CONSULTORIOID"];
            }

            // Any failure to convert, including a DBNull value, falls back to
            // Functions.DefaultDate, so FechaDeCreacion is always set after this block.
            try
            {
                recepcionista.FechaDeCreacion = Convert.ToDateTime(row["FECHADECREACION"]);
            }
            catch
            {
                recepcionista.FechaDeCreacion = DateTime.Parse(Functions.DefaultDate);
            }

            // The unboxing cast requires the column to arrive as a 16-bit integer; a null value
            // leaves IsDeleted untouched.
            if (!Convert.IsDBNull(row["ISDELETED"]))
            {
                recepcionista.IsDeleted = (Int16)row["ISDELETED"];
            }

            // Runs one extra user query per mapped row, so listing N receptionists costs N + 1
            // queries.
            LoadUsuario(recepcionista);

            return recepcionista;
        }

        /// <summary>
        /// Copies login fields from the user record onto the receptionist. Id is overwritten with
        /// the user's Id, so the two stay equal only when the user lookup returns the same id it
        /// was given.
        /// </summary>
        private static void LoadUsuario(Recepcionista recepcionista)
        {
            var usuarioDataProvider = new UsuarioDataProvider();
            var usuario = usuarioDataProvider.Get(recepcionista.Id);
            recepcionista.Id = usuario.Id;
            recepcionista.Contrasena = usuario.Contrasena;
            recepcionista.NombreDeUsuario = usuario.NombreDeUsuario;
            recepcionista.Status = usuario.Status;
            recepcionista.UsuarioTipo = usuario.UsuarioTipo;
            recepcionista.PasswordHash = usuario.PasswordHash;
            recepcionista.PasswordSalt = usuario.PasswordSalt;
        }

        /// <summary>
        /// Returns a new, empty Recepcionista when no live row matches, never null. Its Id is then
        /// the default, which makes a later Save or Remove return without writing.
        /// </summary>
        public override Recepcionista Get(int id)
        {
            string sql = string.Format("SELECT FIRST 1 * FROM TBL_RECEPCIONISTA WHERE RECEPCIONISTAID = {0} AND ISDELETED = 0;", id);
            DataSet dataSet = GetDataSet(sql);
            var result = new Recepcionista();
            if (dataSet.Tables[0].Rows.Count > 0)
            {
                result = Get(dataSet.Tables[0].Rows[0]);
            }
            return result;
        }

        /// <summary>
        /// Returns only rows whose ISDELETED is 0, and returns an empty list when none exist. The
        /// concrete type is List, which GetByUsuarioId relies on when it casts the result.
        /// </summary>
        public override IList<Recepcionista> Get()
        {
            DataSet dataSet = GetDataSet("SELECT * FROM TBL_RECEPCIONISTA WHERE ISDELETED = 0;");
            var result = new List<Recepcionista>();
            if (dataSet.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow row in dataSet.Tables[0].Rows)
                {
                    var recepcionista = Get(row);
                    result.Add(recepcionista);
                }
            }
            return result;
        }

        /// <summary>
        /// Updates every editable column of an existing row matched by RecepcionistaId and returns
        /// the same instance. An entity whose user Id is 0 is returned unchanged without touching
        /// the database. RecepcionistaId is not checked, so an id with no row updates nothing and
        /// raises no error.
        /// </summary>
        public override Recepcionista Save(Recepcionista recepcionista)
        {
            if (recepcionista.Id == 0)
            {
                return recepcionista;
            }
            var sql = @"UPDATE TBL_RECEPCIONISTA
                  SET 	  RECEPCIONISTANO   = @RECEPCIONISTANO,
  		                  USUARIOID         = @USUARIOID,
                          NOMBRE            = @NOMBRE,
                          SEGUNDONOMBRE     = @SEGUNDONOMBRE,
                          APELLIDO          = @APELLIDO,
                          SEGUNDOAPELLIDO   = @SEGUNDOAPELLIDO, 
                          DIRECCION         = @DIRECCION,
                          COLONIA           = @COLONIA,
                          DELEGACION        = @DELEGACION,
                          CIUDAD            = @CIUDAD,
                          ESTADO            = @ESTADO,
                          CODIGOPOSTAL      = @CODIGOPOSTAL,
                          TELEFONOOFICINA   = @TELEFONOOFICINA,
                          TELEFONODOMICILIO = @TELEFONODOMICILIO,
                          TELEFONOMOVIL     = @TELEFONOMOVIL,
                          TELEFONOEXTRA     = @TELEFONOEXTRA,
                          EMAIL             = @EMAIL,
                          FOTOGRAFIA        = @FOTOGRAFIA,
                          EXTRA1            = @EXTRA1,
                          EXTRA2            = @EXTRA2,
                          EXTRA3            = @EXTRA3,
                          NOTAS             = @NOTAS,
                          CONSULTORIOID     = @CONSULTORIOID,
                          ISDELETED         = @ISDELETED
                    WHERE RECEPCIONISTAID   = @RECEPCIONISTAID; ";
            // Each text field passes through Functions.RemoveSpecialCharacters before binding, so
            // the stored values can differ from those on the entity. The entity itself is not
            // updated with the cleaned strings.
            var recepcionistaNo = Functions.RemoveSpecialCharacters(recepcionista.RecepcionistaNo);
            var nombre = Functions.RemoveSpecialCharacters(recepcionista.Nombre);
            var segundoNombre = Functions.RemoveSpecialCharacters(recepcionista.SegundoNombre);
            var apellido = Functions.RemoveSpecialCharacters(recepcionista.Apellido);
            var segundoApellido = Functions.RemoveSpecialCharacters(recepcionista.SegundoApellido);
            var direccion = Functions.RemoveSpecialCharacters(recepcionista.Direccion);
            var colonia = Functions.RemoveSpecialCharacters(recepcionista.Colonia);
            var delegacion = Functions.RemoveSpecialCharacters(recepcionista.Delegacion);
            var ciudad = Functions.RemoveSpecialCharacters(recepcionista.Ciudad);
            var estado = Functions.RemoveSpecialCharacters(recepcionista.Estado);
            var codigoPostal = Functions.RemoveSpecialCharacters(recepcionista.CodigoPostal);
            var telefonoOficina = Functions.RemoveSpecialCharacters(recepcionista.TelefonoOficina);
            var telefonoDomicilio = Functions.RemoveSpecialCharacters(recepcionista.TelefonoDomicilio);
            var telefonoMovil = Functions.RemoveSpecialCharacters(recepcionista.TelefonoMovil);
            var telefonoExtra = Functions.RemoveSpecialCharacters(recepcionista.TelefonoExtra);
            var email = Functions.RemoveSpecialCharacters(recepcionista.Email);
            var extra1 = Functions.RemoveSpecialCharacters(recepcionista.Extra1);
            var extra2 = Functions.RemoveSpecialCharacters(recepcionista.Extra2);
            var extra3 = Functions.RemoveSpecialCharacters(recepcionista.Extra3);
            var notas = Functions.RemoveSpecialCharacters(recepcionista.Notas);
            // Concatenating with string.Empty turns a null Fotografia into an empty string before
            // binding.
            var fotografia = recepcionista.Fotografia + string.Empty;

            var security = new CvSecurity();
            security.Connect(CvSecurity.Database.MiConsultorio);
            var myTrans = security.Connection.BeginTransaction();
            var cmd = new FbCommand(sql, security.Connection, myTrans);
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.AddWithValue("@RECEPCIONISTANO", recepcionistaNo);
            cmd.Parameters.AddWithValue("@USUARIOID", recepcionista.Id);
            cmd.Parameters.AddWithValue("@NOMBRE", nombre);
            cmd.Parameters.AddWithValue("@SEGUNDONOMBRE", segundoNombre);
            cmd.Parameters.AddWithValue("@APELLIDO", apellido);
            cmd.Parameters.AddWithValue("@SEGUNDOAPELLIDO", segundoApellido);
            cmd.Parameters.AddWithValue("@DIRECCION", direccion);
            cmd.Parameters.AddWithValue("@COLONIA", colonia);
            cmd.Parameters.AddWithValue("@DELEGACION", delegacion);
            cmd.Parameters.AddWithValue("@CIUDAD", ciudad);
            cmd.Parameters.AddWithValue("@ESTADO", estado);
            cmd.Parameters.AddWithValue("@CODIGOPOSTAL", codigoPostal);
            cmd.Parameters.AddWithValue("@TELEFONOOFICINA", telefonoOficina);
            cmd.Parameters.AddWithValue("@TELEFONODOMICILIO", telefonoDomicilio);
            cmd.Parameters.AddWithValue("@TELEFONOMOVIL", telefonoMovil);
            cmd.Parameters.AddWithValue("@TELEFONOEXTRA", telefonoExtra);
            cmd.Parameters.AddWithValue("@EMAIL", email);
            cmd.Parameters.AddWithValue("@FOTOGRAFIA", fotografia);
            cmd.Parameters.AddWithValue("@EXTRA1", extra1);
            cmd.Parameters.AddWithValue("@EXTRA2", extra2);
            cmd.Parameters.AddWithValue("@EXTRA3", extra3);
            cmd.Parameters.AddWithValue("@NOTAS", notas);
            cmd.Parameters.AddWithValue("@CONSULTORIOID", recepcionista.ConsultorioId);
            cmd.Parameters.AddWithValue("@ISDELETED", recepcionista.IsDeleted);
            cmd.Parameters.AddWithValue("@RECEPCIONISTAID", recepcionista.RecepcionistaId);
            // On success the update is committed. On any exception it is rolled back and rethrown,
            // and the finally block disconnects in both cases.
            try
            {
                cmd.ExecuteNonQuery();
                myTrans.Commit();
                myTrans.Dispose();
            }
            catch
            {
                myTrans.Rollback();
                myTrans.Dispose();
                throw;
            }
            finally
            {
                security.Disconnect();
            }

            return recepcionista;
        }

        /// <summary>
        /// Soft delete: the row stays in the table with ISDELETED = 1 and is excluded from both Get
        /// overloads. This mutates the caller's instance even when Save writes nothing because Id
        /// is 0.
        /// </summary>
        public override void Remove(Recepcionista recepcionista)
        {
            recepcionista.IsDeleted = 1;
            Save(recepcionista);
        }

        /// <summary>
        /// Reserves a new RECEPCIONISTAID from the generator, then inserts only the id, user id,
        /// names and office id. The remaining columns must be written by a later Save. The
        /// generator increment happens outside the insert's transaction, so a failed insert still
        /// consumes that id.
        /// </summary>
        public override Recepcionista Add(Recepcionista recepcionista)
        {
            var security = new CvSecurity();
            security.Connect(CvSecurity.Database.MiConsultorio);
            var cmd = new FbCommand("SELECT GEN_ID(TBL_RECEPCIONISTA_ID_GEN,1) AS ID FROM rdb$database; ", security.Connection);
            cmd.CommandType = CommandType.Text;
            try
            {
                FbDataReader reader = cmd.ExecuteReader();
                // If the generator query yields no row, nothing is inserted and RecepcionistaId
                // keeps its previous value.
                if (reader.Read())
                {
                    int newid = Convert.ToInt32(reader["ID"]);
                    // The reader is closed before the insert runs on the same connection.
                    reader.Close();

                    string sql = @"INSERT INTO TBL_RECEPCIONISTA (RECEPCIONISTAID, USUARIOID, NOMBRE, APELLIDO, CONSULTORIOID) 
                                        VALUES (@RECEPCIONISTAID, @USUARIOID, @NOMBRE, @APELLIDO, @CONSULTORIOID);";
                    var nombre = Functions.RemoveSpecialCharacters(recepcionista.Nombre);
                    var apellido = Functions.RemoveSpecialCharacters(recepcionista.Apellido);

                    FbTransaction myTrans = security.Connection.BeginTransaction();

                    cmd = new FbCommand(sql, security.Connection, myTrans);
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.AddWithValue("@RECEPCIONISTAID", newid);
                    cmd.Parameters.AddWithValue("@USUARIOID", recepcionista.Id);
                    cmd.Parameters.AddWithValue("@NOMBRE", nombre);
                    cmd.Parameters.AddWithValue("@APELLIDO", apellido);
                    cmd.Parameters.AddWithValue("@CONSULTORIOID", recepcionista.ConsultorioId);

                    // An exception here leaves the transaction neither committed nor disposed in
                    // this method. It propagates to the caller after the finally block
                    // disconnects.
                    cmd.ExecuteNonQuery();

                    myTrans.Commit();
                    myTrans.Dispose();

                    // Only RecepcionistaId is set on the returned instance, and only after the
                    // commit succeeds.
                    recepcionista.RecepcionistaId = newid;
                }
                reader.Dispose();
            }
            finally
            {
                security.Disconnect();
            }

            return recepcionista;
        }

        /// <summary>
        /// Loads every live receptionist, with one user lookup each, and filters in memory. It
        /// returns null when none match, unlike Get(int), which returns an empty entity.
        /// </summary>
        public Recepcionista GetByUsuarioId(int usuarioId)
        {
            var recepcionistas = (List<Recepcionista>)Get();
            return recepcionistas.Find(r => r.Id == usuarioId);
        }

        /// <summary>
        /// Resolves the receptionist by RecepcionistaId, then returns live doctors reachable
        /// through TBL_PACIENTE_ACCESO rows carrying that receptionist's user id. If the
        /// receptionist is not found, the query filters on the empty entity's default Id. The inner
        /// join yields one row per matching access row, so a doctor linked twice appears twice.
        /// </summary>
        public DataSet GetMedicoLista(int recepcionistaId)
        {
            var recepcionista = Get(recepcionistaId);

            var sql = string.Empty;
            sql += "SELECT	TBL_MEDICO.* ";
            // NOMBREAPELLIDOS joins first name, surname and second surname with spaces. In SQL,
            // concatenating with a NULL part gives NULL for the whole value.
            sql += "          , TBL_MEDICO.NOMBRE || ' ' || TBL_MEDICO.APELLIDO || ' ' || TBL_MEDICO.SEGUNDOAPELLIDO AS NOMBREAPELLIDOS ";
            sql += "FROM	    TBL_PACIENTE_ACCESO ";
            sql += "          INNER JOIN TBL_MEDICO ";
            sql += "              ON TBL_PACIENTE_ACCESO.MEDICOID = TBL_MEDICO.MEDICOID ";
            sql += "WHERE 	TBL_MEDICO.ISDELETED = 0 ";
            sql += "          AND TBL_PACIENTE_ACCESO.USUARIOID = " + recepcionista.Id + ";";

            return GetDataSet(sql);
        }
    }
}
