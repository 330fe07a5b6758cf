/*
 * Maps rows of TBL_PACIENTE in a Firebird database to Paciente objects and writes them back. Reads
 * go through the inherited GetDataSet or an open-disconnect cycle on a CvSecurity connection, and
 * each mapped row also pulls its HistoriaBasica and Incapacidades from the singleton providers.
 * Add only reserves an id and inserts a minimal row; Save then writes every column, but only for a
 * nonzero Id. Remove is a soft delete that sets IsDeleted flags and routes through Save.
 * Expediente numbers of the form "CV-n" are issued per consultorio by GetNextExpedienteNo.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using RENTENOR.Core.Entities;
using RENTENOR.Data.DataSets;
using RENTENOR.Data.Extensions;
using FirebirdSql.Data.FirebirdClient;

namespace RENTENOR.Data.DataProvider
{
    /// <summary>
    /// Data provider for patients; every read except GetByCv3PacienteId skips rows whose ISDELETED
    /// is not 0.
    /// </summary>
    public class PacienteDataProvider : BaseDataProvider<Paciente>
    {
        /// <summary>
        /// Builds a full Paciente from one TBL_PACIENTE row and then loads its child records, so
        /// every list method pays two extra provider calls per row.
        /// </summary>
        public override Paciente Get(DataRow row)
        {
            // Only the four name parts are trimmed; the other text columns keep any padding, and a
            // DBNull column becomes an empty string through ToString.
            var paciente = new Paciente
            {
                Id = (int)row["PACIENTEID"],
                ExpedienteNo = row["EXPEDIENTENO"].ToString(),
                Titulo = row["TITULO"].ToString(),
                Nombre = row["NOMBRE"].ToString().Trim(),
                SegundoNombre = row["SEGUNDONOMBRE"].ToString().Trim(),
                Apellido = row["APELLIDO"].ToString().Trim(),
                SegundoApellido = row["SEGUNDOAPELLIDO"].ToString().Trim(),
                Direccion = row["DIRECCION"].ToString(),
                Ciudad = row["CIUDAD"].ToString(),
                Estado = row["ESTADO"].ToString(),
                CodigoPostal = row["CODIGOPOSTAL"].ToString(),
                TelefonoCasa = row["TELEFONOCASA"].ToString(),
                TelefonoOficina = row["TELEFONOOFICINA"].ToString(),
                Email = row["EMAIL"].ToString(),
                NombrePadre = row["NOMBREPADRE"].ToString(),
                NombreMadre = row["NOMBREMADRE"].ToString(),
                NombrePareja = row["NOMBREPAREJA"].ToString(),
                EstadoCivil = row["ESTADOCIVIL"].ToString(),
                Procedencia = row["PROCEDENCIA"].ToString(),
                Ocupacion = row["OCUPACION"].ToString(),
                Escolaridad = row["ESCOLARIDAD"].ToString(),
                InfoAdicional = row["INFOADICIONAL"].ToString(),
                Genero = row["GENERO"].ToString(),
                LugarDeNacimiento = row["LUGARDENACIMIENTO"].ToString(),
                Edad = row["EDAD"].ToString(),
                SeguroSocial = row["SEGUROSOCIAL"].ToString(),
                CompanyName = row["COMPANIA"].ToString(),
                Notas = row["NOTAS"].ToString(),
                Foto = row["FOTOARCHIVO"].ToString(),
                Vivienda = row["VIVIENDA"].ToString(),
                ViviendaTipo = row["VIVIENDATIPO"].ToString()
            };

            // MEDICOID may be NULL, and a direct cast of DBNull would throw, so the property keeps
            // its default in that case.
            if (!Convert.IsDBNull(row["MEDICOID"]))
            {
                paciente.MedicoId = (int)row["MEDICOID"];
            }

            // Convert.ToDateTime throws on DBNull or unconvertible values; the catch replaces any
            // such failure with the shared default date, which Save later turns back into SQL
            // NULL.
            try
            {
                paciente.FechaDeNacimiento = Convert.ToDateTime(row["FECHADENACIMIENTO"]);
            }
            catch
            {
                paciente.FechaDeNacimiento = DateTime.Parse(Functions.DefaultDate);
            }

            // CV3_PACIENTEID is optional and is narrowed to a 16-bit value, so a stored value
            // above 32767 would overflow here.
            if (!Convert.IsDBNull(row["CV3_PACIENTEID"]))
            {
                paciente.Cv3PacienteId = Convert.ToInt16(row["CV3_PACIENTEID"]);
            }

            // Same fallback as the birth date: a missing or bad creation date becomes the shared
            // default date.
            try
            {
                paciente.FechaDeCreacion = Convert.ToDateTime(row["FECHADECREACION"]);
            }
            catch
            {
                paciente.FechaDeCreacion = DateTime.Parse(Functions.DefaultDate);
            }

            // The direct short cast requires ISDELETED to arrive as a 16-bit integer column.
            if (!Convert.IsDBNull(row["ISDELETED"]))
            {
                paciente.IsDeleted = (short)row["ISDELETED"];
            }

            // A patient without a history record still gets an empty HistoriaBasica, so Save and
            // Remove can touch it without a null check.
            var historiaBasica = GenericSingleton<HistoriaBasicaDataProvider>.GetInstance().GetByPacienteId(paciente.Id);
            paciente.HistoriaBasica = historiaBasica ?? new HistoriaBasica();

            // Likewise an empty list instead of null keeps the foreach loops in Save and Remove
            // working.
            var incapacidades = GenericSingleton<IncapacidadDataProvider>.GetInstance().GetByPacienteId(paciente.Id);
            paciente.Incapacidades = incapacidades ?? new List<Incapacidad>();

            return paciente;
        }

        /// <summary>
        /// Returns a new, unpopulated Paciente rather than null when the id is missing or deleted;
        /// the id is formatted straight into the SQL text.
        /// </summary>
        public override Paciente Get(int id)
        {
            var query = $@"SELECT FIRST 1 * FROM TBL_PACIENTE WHERE PACIENTEID = {id} AND ISDELETED = 0;";

            var ds = GetDataSet(query);

            var paciente = new Paciente();
            if (ds.Tables[0].Rows.Count > 0)
            {
                paciente = Get(ds.Tables[0].Rows[0]);
            }
            return paciente;
        }

        /// <summary>
        /// Loads every non-deleted patient of every medico, each fully mapped with its children.
        /// </summary>
        public override IList<Paciente> Get()
        {
            const string query = "SELECT * FROM TBL_PACIENTE WHERE ISDELETED = 0;";

            var ds = GetDataSet(query);

            var list = new List<Paciente>();
            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    var paciente = Get(row);
                    list.Add(paciente);
                }
            }
            return list;
        }

        /// <summary>
        /// Overwrites all editable columns of an existing row; an Id of 0 means the row was never
        /// created through Add, so the object is returned unchanged and nothing is written.
        /// </summary>
        public override Paciente Save(Paciente paciente)
        {
            if (paciente.Id == 0)
            {
                return paciente;
            }

            string fechaDeNacimiento;
            // The default date marks "no birth date", so it is written as SQL NULL; for example 7
            // March 1985 becomes the literal '1985-03-07' with a trailing space.
            if (Functions.IsDefaultDate(paciente.FechaDeNacimiento))
            {
                fechaDeNacimiento = "NULL";
            }
            else
            {
                fechaDeNacimiento = "'" + paciente.FechaDeNacimiento.ToString("yyyy-MM-dd") + "' ";
            }

            // Each text value is cleaned the same way before binding, which GetByNoExpediente
            // repeats so lookups match what was stored.
            var expedienteNo = Functions.RemoveSpecialCharacters(paciente.ExpedienteNo);
            var titulo = Functions.RemoveSpecialCharacters(paciente.Titulo);
            var nombre = Functions.RemoveSpecialCharacters(paciente.Nombre);
            var segundoNombre = Functions.RemoveSpecialCharacters(paciente.SegundoNombre);
            var apellido = Functions.RemoveSpecialCharacters(paciente.Apellido);
            var segundoApellido = Functions.RemoveSpecialCharacters(paciente.SegundoApellido);
            var direccion = Functions.RemoveSpecialCharacters(paciente.Direccion);
            var ciudad = Functions.RemoveSpecialCharacters(paciente.Ciudad);
            var estado = Functions.RemoveSpecialCharacters(paciente.Estado);
            var codigoPostal = Functions.RemoveSpecialCharacters(paciente.CodigoPostal);
            var telefonoCasa = Functions.RemoveSpecialCharacters(paciente.TelefonoCasa);
            var telefonoOficina = Functions.RemoveSpecialCharacters(paciente.TelefonoOficina);
            var lugarDeNacimiento = Functions.RemoveSpecialCharacters(paciente.LugarDeNacimiento);
            var edad = Functions.RemoveSpecialCharacters(paciente.Edad);
            var genero = Functions.RemoveSpecialCharacters(paciente.Genero);
            var email = Functions.RemoveSpecialCharacters(paciente.Email);
            var ocupacion = Functions.RemoveSpecialCharacters(paciente.Ocupacion);
            var escolaridad = Functions.RemoveSpecialCharacters(paciente.Escolaridad);
            var nombrePadre = Functions.RemoveSpecialCharacters(paciente.NombrePadre);
            var nombreMadre = Functions.RemoveSpecialCharacters(paciente.NombreMadre);
            var nombrePareja = Functions.RemoveSpecialCharacters(paciente.NombrePareja);
            var procedencia = Functions.RemoveSpecialCharacters(paciente.Procedencia);
            var estadoCivil = Functions.RemoveSpecialCharacters(paciente.EstadoCivil);
            var infoAdicional = Functions.RemoveSpecialCharacters(paciente.InfoAdicional);
            var notas = Functions.RemoveSpecialCharacters(paciente.Notas);
            var foto = Functions.RemoveSpecialCharacters(paciente.Foto);
            var seguroSocial = Functions.RemoveSpecialCharacters(paciente.SeguroSocial);
            var vivienda = Functions.RemoveSpecialCharacters(paciente.Vivienda);
            var viviendaTipo = Functions.RemoveSpecialCharacters(paciente.ViviendaTipo);
            var companyName = Functions.RemoveSpecialCharacters(paciente.CompanyName);

            //---- trim telephone numbers, postal code and state to fit into the right fields
            var length = 20;
            // Cuts values to the column widths; a 25-character phone keeps its first 20
            // characters, while a 12-character one is kept whole.
            telefonoCasa = telefonoCasa.Substring(0, telefonoCasa.Length > length ? length : telefonoCasa.Length);
            telefonoOficina = telefonoOficina.Substring(0, telefonoOficina.Length > length ? length : telefonoOficina.Length);

            length = 10;
            codigoPostal = codigoPostal.Substring(0, codigoPostal.Length > length ? length : codigoPostal.Length);

            length = 50;
            estado = estado.Substring(0, estado.Length > length ? length : estado.Length);

            // Text fields are bound as parameters, while the date literal and the numeric columns
            // are placed into the {0}-{4} slots by string.Format below.
            var query = @"UPDATE    TBL_PACIENTE 	  
                SET 	    EXPEDIENTENO = @EXPEDIENTENO,
                            TITULO = @TITULO,
                            NOMBRE = @NOMBRE,
                            SEGUNDONOMBRE = @SEGUNDONOMBRE,
                            APELLIDO = @APELLIDO,
                            SEGUNDOAPELLIDO = @SEGUNDOAPELLIDO,
                            DIRECCION = @DIRECCION,
                            CIUDAD = @CIUDAD,
                            ESTADO = @ESTADO,
                            CODIGOPOSTAL = @CODIGOPOSTAL,
                            TELEFONOCASA = @TELEFONOCASA,
                            TELEFONOOFICINA = @TELEFONOOFICINA,
                            FECHADENACIMIENTO = {0},
                            LUGARDENACIMIENTO = @LUGARDENACIMIENTO,
                            EDAD = @EDAD,
                            GENERO = @GENERO,
                            EMAIL = @EMAIL,
                            OCUPACION = @OCUPACION,
                            ESCOLARIDAD = @ESCOLARIDAD,
                            NOMBREPADRE = @NOMBREPADRE,
                            NOMBREMADRE = @NOMBREMADRE,
                            NOMBREPAREJA = @NOMBREPAREJA,
                            PROCEDENCIA = @PROCEDENCIA,
                            ESTADOCIVIL = @ESTADOCIVIL,
                            INFOADICIONAL = @INFOADICIONAL,
                            NOTAS = @NOTAS,
                            FOTOARCHIVO = @FOTOARCHIVO,
                            SEGUROSOCIAL = @SEGUROSOCIAL,
                            VIVIENDA = @VIVIENDA,
                            VIVIENDATIPO = @VIVIENDATIPO,
                            COMPANIA = @COMPANIA,
                            CV3_PACIENTEID = {1},
                            MEDICOID = {2},
                            ISDELETED = {3}
                WHERE       PACIENTEID = {4};";

            // Format order must match the slots: birth date, Cv3PacienteId, MedicoId, IsDeleted,
            // then Id for the WHERE clause.
            query = string.Format(query,
                                fechaDeNacimiento,
                                paciente.Cv3PacienteId,
                                paciente.MedicoId,
                                paciente.IsDeleted,
                                paciente.Id
                                );

            // The patient row is updated inside its own transaction on a fresh connection that the
            // finally block closes.
            var security = new CvSecurity();
            security.Connect(CvSecurity.Database.MiConsultorio);
            var transaction = security.Connection.BeginTransaction();
            var fbCommand = new FbCommand(query, security.Connection, transaction) { CommandType = CommandType.Text };

            AddParameter(fbCommand, "@EXPEDIENTENO", expedienteNo);
            AddParameter(fbCommand, "@TITULO", titulo);
            AddParameter(fbCommand, "@NOMBRE", nombre);
            AddParameter(fbCommand, "@SEGUNDONOMBRE", segundoNombre);
            AddParameter(fbCommand, "@APELLIDO", apellido);
            AddParameter(fbCommand, "@SEGUNDOAPELLIDO", segundoApellido);
            AddParameter(fbCommand, "@DIRECCION", direccion);
            AddParameter(fbCommand, "@CIUDAD", ciudad);
            AddParameter(fbCommand, "@ESTADO", estado);
            AddParameter(fbCommand, "@CODIGOPOSTAL", codigoPostal);
            AddParameter(fbCommand, "@TELEFONOCASA", telefonoCasa);
            AddParameter(fbCommand, "@TELEFONOOFICINA", telefonoOficina);
            AddParameter(fbCommand, "@LUGARDENACIMIENTO", lugarDeNacimiento);
            AddParameter(fbCommand, "@EDAD", edad);
            AddParameter(fbCommand, "@GENERO", genero);
            AddParameter(fbCommand, "@EMAIL", email);
            AddParameter(fbCommand, "@OCUPACION", ocupacion);
            AddParameter(fbCommand, "@ESCOLARIDAD", escolaridad);
            AddParameter(fbCommand, "@NOMBREPADRE", nombrePadre);
            AddParameter(fbCommand, "@NOMBREMADRE", nombreMadre);
            AddParameter(fbCommand, "@NOMBREPAREJA", nombrePareja);
            AddParameter(fbCommand, "@PROCEDENCIA", procedencia);
            AddParameter(fbCommand, "@ESTADOCIVIL", estadoCivil);
            AddParameter(fbCommand, "@INFOADICIONAL", infoAdicional);
            AddParameter(fbCommand, "@NOTAS", notas);
            AddParameter(fbCommand, "@FOTOARCHIVO", foto);
            AddParameter(fbCommand, "@SEGUROSOCIAL", seguroSocial);
            AddParameter(fbCommand, "@VIVIENDA", vivienda);
            AddParameter(fbCommand, "@VIVIENDATIPO", viviendaTipo);
            AddParameter(fbCommand, "@COMPANIA", companyName);

            // The patient update is committed before the children are saved, so it stays in the
            // database even if saving HistoriaBasica or an Incapacidad throws; the exception still
            // propagates after the disconnect.
            try
            {
                // pacientes
                fbCommand.ExecuteNonQuery();
                transaction.Commit();
                transaction.Dispose();

                // historia basica
                var provider = GenericSingleton<HistoriaBasicaDataProvider>.GetInstance();
                provider.Save(paciente.HistoriaBasica);

                // incapacidades
                var dataProvider = GenericSingleton<IncapacidadDataProvider>.GetInstance();
                foreach (var incapacidad in paciente.Incapacidades)
                {
                    dataProvider.Save(incapacidad);
                }

            }
            finally
            {
                security.Disconnect();
            }

            return paciente;
        }

        /// <summary>
        /// Null strings are bound as empty strings, so a null property is stored as '' rather than
        /// SQL NULL.
        /// </summary>
        private static void AddParameter(FbCommand fbCommand, string name, string value)
        {
            fbCommand.Parameters.AddWithValue(name, value ?? string.Empty);
        }

        /// <summary>
        /// Soft delete: flags the patient, its history and each incapacity, then relies on Save to
        /// persist all three; with an Id of 0 Save writes nothing.
        /// </summary>
        public override void Remove(Paciente paciente)
        {
            paciente.IsDeleted = 1;


            // delete everything else...
            paciente.HistoriaBasica.IsDeleted = 1;

            // incapacidades
            foreach (var incapacidad in paciente.Incapacidades)
            {
                incapacidad.IsDeleted = 1;              
            }

            Save(paciente);
        }

        /// <summary>
        /// Creates the row in two steps on one connection: first it reads the next value of
        /// TBL_PACIENTE_ID_GEN, then it inserts only the id, medico, names and the default birth
        /// date, so the other columns are filled later by Save.
        /// </summary>
        public override Paciente Add(Paciente paciente)
        {
            var security = new CvSecurity();
            security.Connect(CvSecurity.Database.MiConsultorio);
            // GEN_ID with step 1 advances the generator and returns the new value; selecting from
            // rdb$database yields exactly one row.
            var fbCommand = new FbCommand("SELECT GEN_ID(TBL_PACIENTE_ID_GEN,1) AS ID FROM rdb$database; ", security.Connection) { CommandType = CommandType.Text };

            try
            {
                var dataReader = fbCommand.ExecuteReader();

                // If no row comes back, no insert happens and the patient is returned with its Id
                // unchanged.
                if (dataReader.Read())
                {
                    var id = Convert.ToInt32(dataReader["ID"]);
                    // The reader is closed before a new command is issued on the same connection.
                    dataReader.Close();

                    var query = @"INSERT INTO TBL_PACIENTE (PACIENTEID, MEDICOID, NOMBRE, APELLIDO, FECHADENACIMIENTO) 
                                        VALUES ({0}, {1}, @NOMBRE, @APELLIDO, '{2}');";

                    var nombre = Functions.RemoveSpecialCharacters(paciente.Nombre);
                    var apellido = Functions.RemoveSpecialCharacters(paciente.Apellido);

                    // The birth date slot receives the shared default date in a
                    // Firebird-compatible form, which Get later maps back to that same default.
                    query = string.Format(query,
                                     id,
                                     paciente.MedicoId,
                                     DateHelper.ToFirebirdCompatible(DateTime.Parse(Functions.DefaultDate)));

                    var transaction = security.Connection.BeginTransaction();
                    fbCommand = new FbCommand(query, security.Connection, transaction) { CommandType = CommandType.Text };
                    AddParameter(fbCommand, "@NOMBRE", nombre);
                    AddParameter(fbCommand, "@APELLIDO", apellido);

                    fbCommand.ExecuteNonQuery();
                    transaction.Commit();
                    transaction.Dispose();

                    // Only after a successful commit does the object get its new Id, which Save
                    // requires to be nonzero.
                    paciente.Id = id;

                    // Loads the history for the new id; unlike Get, this assigns the provider
                    // result directly, without substituting an empty HistoriaBasica.
                    paciente.HistoriaBasica = GenericSingleton<HistoriaBasicaDataProvider>.GetInstance().GetByPacienteId(paciente.Id);
                }

            }
            finally
            {
                security.Disconnect();
            }

            return paciente;
        }

        /// <summary>
        /// Issues the next "CV-n" number for the consultorio of the given medico, counting the
        /// numbers of all non-deleted patients of every medico in that consultorio.
        /// </summary>
        public string GetNextExpedienteNo(int medicoId)
        {
            var consultorioId = GenericSingleton<MedicoDataProvider>.GetInstance().Get(medicoId).ConsultorioId;

            // Strips the "CV-" prefix and casts the rest to an integer so the maximum is numeric;
            // "CV-9" and "CV-10" compare as 9 and 10, not as text.
            var query = @"SELECT	MAX(CAST(REPLACE(EXPEDIENTENO,'CV-','') AS INTEGER)) AS EXP 
                        FROM	TBL_PACIENTE 
                        WHERE	(EXPEDIENTENO <> '' AND EXPEDIENTENO IS NOT NULL)
                                AND ISDELETED = 0 
                                AND MEDICOID IN 
                                ( 
                                    SELECT 	MEDICOID 
                                    FROM 	TBL_MEDICO 
                                    WHERE	CONSULTORIOID = {0}
                                )
                                AND EXPEDIENTENO LIKE 'CV-%';";

            query = string.Format(query, consultorioId);

            var security = new CvSecurity();
            security.Connect(CvSecurity.Database.MiConsultorio);
            var fbCommand = new FbCommand(query, security.Connection) { CommandType = CommandType.Text };

            var dataSet = new DataSet();
            var fbDataAdapter = new FbDataAdapter(fbCommand);
            try
            {
                // On a fill failure the connection is closed and the original exception is
                // rethrown; on success the branches below close it.
                fbDataAdapter.Fill(dataSet);
            }
            catch
            {
                security.Disconnect();
                throw;
            }

            long expedienteNo;
            if (dataSet.Tables["Table"].Rows.Count > 0)
            {
                try
                {
                    long exp = 0;
                    // When no row qualifies, MAX yields NULL, which arrives as DBNull; it is not
                    // null, but its ToString is "", TryParse fails and exp stays 0, giving "CV-1".
                    if (dataSet.Tables["Table"].Rows[0]["EXP"] != null)
                    {
                        exp = long.TryParse(dataSet.Tables["Table"].Rows[0]["EXP"].ToString(), out long result) ? result : 0;
                    }
                    // Example: a highest existing value of CV-41 gives exp 41 and returns "CV-42".
                    expedienteNo = exp + 1;
                }
                finally
                {
                    security.Disconnect();
                }
            }
            else
            {
                security.Disconnect();
                expedienteNo = 1;
            }

            return "CV-" + expedienteNo;

        }

        /// <summary>
        /// Lists the medico's non-deleted patients that have a name but no expediente number,
        /// oldest first by creation date.
        /// </summary>
        public IList<Paciente> GetPacientesWithOutExpedienteNo(int medicoId)
        {
            var query = "SELECT  * ";
            query += "FROM TBL_PACIENTE ";
            query += "WHERE (EXPEDIENTENO = '' OR EXPEDIENTENO IS NULL) ";
            query += "AND MEDICOID = " + medicoId + " ";
            query += "AND ISDELETED = 0 ";
            query += "AND (NOMBRE <> '' AND NOMBRE IS NOT NULL) ";
            query += "ORDER BY FECHADECREACION ASC; ";

            var ds = GetDataSet(query);

            var list = new List<Paciente>();
            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    var paciente = Get(row);
                    list.Add(paciente);
                }
            }
            return list;
        }

        /// <summary>
        /// Search list without the 50-row cap.
        /// </summary>
        public ds_paciente GetSearchList(int usuarioId)
        {
            return GetSearchList(usuarioId, false);
        }

        /// <summary>
        /// Fills the typed dt_paciente_search table with the patients a user may see: those of the
        /// medico linked to the user, plus those of any medico granted to the user in
        /// TBL_PACIENTE_ACCESO.
        /// </summary>
        public ds_paciente GetSearchList(int usuarioId, bool needsActivation)
        {
            var security = new CvSecurity();

            // When needsActivation is set, FIRST 50 caps the result at 50 rows.
            var firstNRows = needsActivation ? " FIRST 50 " : "" ;

            // The nested REPLACE calls collapse runs of spaces: "Ana  Ruiz" becomes "Ana<><>Ruiz",
            // dropping "><" leaves "Ana<>Ruiz", and the last REPLACE gives "Ana Ruiz". Under
            // standard SQL a NULL name part makes the whole concatenation NULL. Slot {0} is the
            // user id, used twice, and {1} is the row cap.
            var query = String.Format(@"SELECT {1} TBL_PACIENTE.PACIENTEID 	    
                                            ,TBL_PACIENTE.MEDICOID         
                                            ,TBL_PACIENTE.EXPEDIENTENO     	
                                            ,TBL_PACIENTE.TITULO 	    
                                            ,TBL_PACIENTE.NOMBRE     	
                                            ,TBL_PACIENTE.SEGUNDONOMBRE 	    
                                            ,TBL_PACIENTE.APELLIDO     	
                                            ,TBL_PACIENTE.SEGUNDOAPELLIDO 	    
                                            ,REPLACE(REPLACE(REPLACE(TBL_PACIENTE.NOMBRE || ' ' || TBL_PACIENTE.APELLIDO || ' ' || TBL_PACIENTE.SEGUNDOAPELLIDO,' ','<>'),'><',''),'<>',' ') AS NOMBREAPELLIDOS     	
                                            ,TBL_PACIENTE.TELEFONOCASA 	    
                                            ,TBL_PACIENTE.TELEFONOOFICINA     	
                                            ,TBL_PACIENTE.EMAIL 	    
                                            ,TBL_PACIENTE.STATUS 	    
                                            ,TBL_PACIENTE.FOTOARCHIVO     	
                                            ,TBL_PACIENTE.FECHADECREACION 	    
                                            ,TBL_PACIENTE.ISDELETED         
                                            ,REPLACE(REPLACE(REPLACE(TBL_MEDICO.NOMBRE || ' ' || TBL_MEDICO.APELLIDO || ' ' || TBL_MEDICO.SEGUNDOAPELLIDO,' ','<>'),'><',''),'<>',' ') AS MEDICO   
                                FROM 		TBL_PACIENTE   				
                                                INNER JOIN TBL_MEDICO
                                                    ON TBL_PACIENTE.MEDICOID = TBL_MEDICO.MEDICOID                     
                                                    AND TBL_MEDICO.ISDELETED = 0   
                                WHERE       TBL_PACIENTE.ISDELETED = 0   		
                                            AND (TBL_PACIENTE.MEDICOID = "
                                                + @"(SELECT FIRST 1 MEDICOID FROM TBL_MEDICO WHERE USUARIOID = {0})  		
                                            OR TBL_PACIENTE.MEDICOID IN "
                                                + @"(SELECT MEDICOID FROM TBL_PACIENTE_ACCESO WHERE USUARIOID = {0}))", usuarioId, firstNRows);

            var ds = new ds_paciente();

            try
            {
                security.Connect(CvSecurity.Database.MiConsultorio);
                var fbCommand = new FbCommand(query, security.Connection) { CommandType = CommandType.Text };
                var fbDataAdapter = new FbDataAdapter(fbCommand);
                // The table name comes from the typed dataset, so the rows land in
                // dt_paciente_search and not in a generic "Table".
                fbDataAdapter.Fill(ds, ds.dt_paciente_search.TableName);
            }
            finally
            {
                security.Disconnect();
            }

            return ds;
        }

        /// <summary>
        /// Finds a non-deleted patient by expediente number, passed as a parameter after the same
        /// cleaning Save applies; returns a new, unpopulated Paciente when nothing matches.
        /// </summary>
        public Paciente GetByNoExpediente(string noExpediente)
        {
            var query = "SELECT FIRST 1 * ";
            query += "FROM TBL_PACIENTE ";
            query += "WHERE EXPEDIENTENO = @EXPEDIENTENO ";
            query += " AND ISDELETED = 0; ";

            noExpediente = Functions.RemoveSpecialCharacters(noExpediente);

            var security = new CvSecurity();
            security.Connect(CvSecurity.Database.MiConsultorio);
            var fbCommand = new FbCommand(query, security.Connection) { CommandType = CommandType.Text };
            AddParameter(fbCommand, "@EXPEDIENTENO", noExpediente);

            var ds = new DataSet();
            try
            {
                var fbDataAdapter = new FbDataAdapter(fbCommand);
                fbDataAdapter.Fill(ds);
            }
            finally
            {
                security.Disconnect();
            }

            var paciente = new Paciente();
            if (ds.Tables[0].Rows.Count > 0)
            {
                paciente = Get(ds.Tables[0].Rows[0]);
            }
            return paciente;
        }

        /// <summary>
        /// Looks up by CV3_PACIENTEID without an ISDELETED filter, so a soft-deleted patient can be
        /// returned here.
        /// </summary>
        public Paciente GetByCv3PacienteId(int cv3PacienteId)
        {
            var query = "SELECT FIRST 1 * ";
            query += "FROM TBL_PACIENTE ";
            query += "WHERE CV3_PACIENTEID = {0}; ";

            query = string.Format(query, cv3PacienteId);

            var ds = GetDataSet(query);

            var paciente = new Paciente();
            if (ds.Tables[0].Rows.Count > 0)
            {
                paciente = Get(ds.Tables[0].Rows[0]);
            }
            return paciente;
        }

        /// <summary>
        /// Reads only the four name columns into a temporary Paciente so its PacienteFullName
        /// property can assemble the name; returns an empty string if the patient is missing or
        /// deleted.
        /// </summary>
        public string GetPacienteFullName(int pacienteId)
        {
            var query = "SELECT FIRST 1 NOMBRE, SEGUNDONOMBRE, APELLIDO, SEGUNDOAPELLIDO ";
            query += "FROM TBL_PACIENTE ";
            query += "WHERE PACIENTEID = {0} ";
            query += " AND ISDELETED = 0; ";

            query = string.Format(query, pacienteId);

            var ds = GetDataSet(query);

            var paciente = new Paciente();
            if (ds.Tables[0].Rows.Count > 0)
            {
                var row = ds.Tables[0].Rows[0];

                paciente.Nombre = row["NOMBRE"].ToString().Trim();
                paciente.SegundoNombre = row["SEGUNDONOMBRE"].ToString().Trim();
                paciente.Apellido = row["APELLIDO"].ToString().Trim();
                paciente.SegundoApellido = row["SEGUNDOAPELLIDO"].ToString().Trim();

                return paciente.PacienteFullName;
            }
            return String.Empty;
        }

        /// <summary>
        /// Runs the SP_LK_TIPODESANGRE stored procedure and returns its result set for a drop-down;
        /// the connection is closed even if the fill throws.
        /// </summary>
        public DataSet GetTipoDeSangreDropDown()
        {
            var security = new CvSecurity();
            security.Connect(CvSecurity.Database.MiConsultorio);
            var fbCommand = new FbCommand("SP_LK_TIPODESANGRE", security.Connection) { CommandType = CommandType.StoredProcedure };

            DataSet dataSet;
            try
            {
                dataSet = new DataSet();
                var fbDataAdapter = new FbDataAdapter(fbCommand);
                fbDataAdapter.Fill(dataSet);
            }
            finally
            {
                security.Disconnect();
            }

            return dataSet;
        }

        /// <summary>
        /// Same pattern as the blood-type list, using SP_LK_TABAQUISMO.
        /// </summary>
        public DataSet GetTabaquismoDropDown()
        {
            var security = new CvSecurity();
            security.Connect(CvSecurity.Database.MiConsultorio);
            var fbCommand = new FbCommand("SP_LK_TABAQUISMO", security.Connection) { CommandType = CommandType.StoredProcedure };

            var dataSet = new DataSet();

            try
            {
                var fbDataAdapter = new FbDataAdapter(fbCommand);
                fbDataAdapter.Fill(dataSet);
            }
            finally
            {
                security.Disconnect();
            }

            return dataSet;
        }

        /// <summary>
        /// Same pattern again, using SP_LK_ALCOHOLISMO.
        /// </summary>
        public DataSet GetAlcoholismoDropDown()
        {
            var security = new CvSecurity();
            security.Connect(CvSecurity.Database.MiConsultorio);
            var fbCommand = new FbCommand("SP_LK_ALCOHOLISMO", security.Connection) { CommandType = CommandType.StoredProcedure };

            var dataSet = new DataSet();

            try
            {
                var fbDataAdapter = new FbDataAdapter(fbCommand);
                fbDataAdapter.Fill(dataSet);
            }
            finally
            {
                security.Disconnect();
            }

            return dataSet;
        }
        
        /// <summary>
        /// Counts every non-deleted patient across all medicos, whether or not it has an expediente
        /// number; the result stays 0 only if the scalar read is never reached, since an exception
        /// still propagates.
        /// </summary>
        public int GetTotalNoOfExpedientes()
        {
            var query = "SELECT COUNT(*) ";
            query += "FROM TBL_PACIENTE ";
            query += "WHERE ISDELETED = 0; ";

            var security = new CvSecurity();

            var expedientes = 0;
            try
            {
                security.Connect(CvSecurity.Database.MiConsultorio);
                var fbCommand = new FbCommand(query, security.Connection) { CommandType = CommandType.Text };
                expedientes = Convert.ToInt32(fbCommand.ExecuteScalar());
            }
            finally
            {
                security.Disconnect();
            }

            return expedientes;
        }

    }
}
