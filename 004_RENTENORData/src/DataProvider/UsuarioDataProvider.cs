/*
 * Maps rows of TBL_USUARIO to Usuario objects and writes them back over a Firebird connection that
 * each writing method opens and closes itself, keeping a linked Resource in step. Every read runs
 * through Get(DataRow), filters on ISDELETED = 0, and returns an empty Usuario or an empty list
 * instead of null when nothing matches. Add reserves a key from TBL_USUARIO_ID_GEN, inserts the
 * row, and then creates a Resource for the user. Save updates the row and renames that Resource,
 * and Remove marks the row deleted through Save before removing the Resource. The remaining
 * methods call stored procedures that check, grant and revoke a user's access to a medico's
 * records, and return the list of user types.
 */
using System;
using System.Collections.Generic;
using System.Data;
using RENTENOR.Core.Entities;
using RENTENOR.Core.Enums;
using FirebirdSql.Data.FirebirdClient;


namespace RENTENOR.Data.DataProvider
{
    /// <summary>
    /// Read-by-id and read-all go through the inherited GetDataSet. The other database methods
    /// create their own CvSecurity, connect, and call Disconnect in a finally block, so no
    /// connection is kept between calls.
    /// </summary>
    public class UsuarioDataProvider : BaseDataProvider<Usuario>
    {
        /// <summary>
        /// Shared mapper for every read. USUARIOID must hold a boxed int or the cast throws. The
        /// string columns use ToString, so a DBNull becomes an empty string. USUARIOTIPOID, STATUS
        /// and ISDELETED are assigned only when not null, which leaves the entity's own defaults in
        /// place otherwise.
        /// </summary>
        public override Usuario Get(DataRow row)
        {
          
            Usuario e = new Usuario
            {
                Id = (int)row["USUARIOID"],
                NombreDeUsuario = row["NOMBREDEUSUARIO"].ToString(),
                Contrasena = row["CONTRASENA"].ToString(),
                PasswordHash = row["PASSWORDHASH"].ToString(),
                PasswordSalt = row["PASSWORDSALT"].ToString()
            };

            if (!Convert.IsDBNull(row["USUARIOTIPOID"]))
            {
                // The id is parsed from its text form. For example, a value of 2 becomes "2" and
                // then the UsuarioTipo member whose value is 2. A number with no named member
                // still parses, as an unnamed enum value.
                e.UsuarioTipo = (UsuarioTipo)Enum.Parse(typeof(UsuarioTipo), row["USUARIOTIPOID"].ToString());
            }

            if (!Convert.IsDBNull(row["STATUS"]))
            {
                e.Status = Convert.ToInt16(row["STATUS"]);
            }
            // Any conversion failure falls back to Functions.DefaultDate, including a null
            // FECHADECREACION, because Convert.ToDateTime throws on DBNull.
            try
            {
                e.FechaDeCreacion = Convert.ToDateTime(row["FECHADECREACION"]);
            }
            catch
            {
                e.FechaDeCreacion = DateTime.Parse(Functions.DefaultDate);
            }
            if (!Convert.IsDBNull(row["ISDELETED"]))
            {
                // This is a direct unbox, so the column must come back as a short. Any other
                // integer type throws InvalidCastException, unlike the Convert.ToInt16 used for
                // STATUS.
                e.IsDeleted = (short)row["ISDELETED"];
            }
            return e;
        }

        /// <summary>
        /// When no undeleted row has this id, the method returns a newly constructed Usuario rather
        /// than null, so callers cannot detect a miss by testing for null.
        /// </summary>
        public override Usuario Get(int id)
        {
            string cmdText = string.Format("SELECT FIRST 1 * FROM TBL_USUARIO WHERE USUARIOID = {0} AND ISDELETED = 0;", id);
            DataSet dataSet = GetDataSet(cmdText);
            Usuario usuario = new Usuario();
            if (dataSet.Tables[0].Rows.Count > 0)
            {
                usuario = Get(dataSet.Tables[0].Rows[0]);
            }
            return usuario;
        }

        public override IList<Usuario> Get()
        {
            DataSet dataSet = GetDataSet("SELECT * FROM TBL_USUARIO WHERE ISDELETED = 0;");
            List<Usuario> usuarioList = new List<Usuario>();
            if (dataSet.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow row in dataSet.Tables[0].Rows)
                {
                    Usuario item = Get(row);
                    usuarioList.Add(item);
                }
            }
            return usuarioList;
        }

        /// <summary>
        /// An Id of 0 means the user was never added, so the method returns at once without
        /// touching the database. Type, status, deleted flag and id are formatted into the SQL
        /// text, while the name and password fields go in as parameters, with null sent as an empty
        /// string.
        /// </summary>
        public override Usuario Save(Usuario usuario)
        {
            if (usuario.Id == 0)
                return usuario;

            string cmdText = @"UPDATE    TBL_USUARIO 	  
                SET 	    NOMBREDEUSUARIO = @NOMBREDEUSUARIO,
                            CONTRASENA = @CONTRASENA,
                            USUARIOTIPOID = {0},
                            STATUS = {1},                            
                            ISDELETED = {2},
                            PASSWORDHASH = @PASSWORDHASH,
                            PASSWORDSALT = @PASSWORDSALT
                WHERE       USUARIOID = {3};";

            // The cleaned name is stored here and is also what the linked Resource is renamed to
            // below, so both tables hold the same text.
            string nombreDeUsuario = Functions.RemoveSpecialCharacters(usuario.NombreDeUsuario);
            string contrasena = Functions.RemoveSpecialCharacters(usuario.Contrasena);

            // The placeholders are filled in this order: type as its integer value, Status,
            // IsDeleted, Id. For example, type 2, status 1, not deleted and id 15 produce
            // USUARIOTIPOID = 2, STATUS = 1, ISDELETED = 0 ... WHERE USUARIOID = 15.
            cmdText = String.Format(cmdText, (int)usuario.UsuarioTipo, 
                usuario.Status, usuario.IsDeleted, usuario.Id);

            CvSecurity cvs = new CvSecurity();
            cvs.Connect(CvSecurity.Database.MiConsultorio);

            // Commit runs only after ExecuteNonQuery succeeds. If an exception is thrown, Commit
            // and the Resource rename are both skipped and only the Disconnect in finally runs.
            FbTransaction t = cvs.Connection.BeginTransaction();
            FbCommand command = new FbCommand(cmdText, cvs.Connection, t) { CommandType = CommandType.Text };
            command.Parameters.AddWithValue("@NOMBREDEUSUARIO", nombreDeUsuario ?? string.Empty);
            command.Parameters.AddWithValue("@CONTRASENA", contrasena ?? string.Empty);
            command.Parameters.AddWithValue("@PASSWORDHASH", usuario.PasswordHash ?? string.Empty);
            command.Parameters.AddWithValue("@PASSWORDSALT", usuario.PasswordSalt ?? string.Empty);

            try
            {
                command.ExecuteNonQuery();
                t.Commit();
                t.Dispose();

                // Se actualiza el nombre del recurso
                ResourceDataProvider dataProvider = new ResourceDataProvider();
                // The rename runs after the user update has been committed, through separate
                // ResourceDataProvider calls, so a failure here leaves the user change in place.
                // Users without a Resource are skipped.
                Resource resource = dataProvider.GetByUsuarioId(usuario.Id);

                if (resource != null)
                {
                    resource.ResourceName = nombreDeUsuario;
                    dataProvider.Save(resource);
                }

            }
            finally
            {
                cvs.Disconnect();
            }
            return usuario;
        }

        /// <summary>
        /// Soft delete. It sets IsDeleted to 1 on the passed object and persists the change through
        /// Save, which writes nothing when Id is 0. It then removes the user's Resource if one is
        /// found.
        /// </summary>
        public override void Remove(Usuario usuario)
        {
            usuario.IsDeleted = 1;
            Save(usuario);

            ResourceDataProvider dataProvider = new ResourceDataProvider();
            Resource resource = dataProvider.GetByUsuarioId(usuario.Id);

            if (resource != null)
            {
                dataProvider.Remove(resource);
            }
        }

        /// <summary>
        /// Uses two round trips on one connection: the first reserves a key from the generator, and
        /// the second inserts under that key in its own transaction. If the generator query returns
        /// no row, nothing is inserted and the object comes back unchanged.
        /// </summary>
        public override Usuario Add(Usuario usuario)
        {
            CvSecurity cvs = new CvSecurity();
            cvs.Connect(CvSecurity.Database.MiConsultorio);

            // GEN_ID(..., 1) advances the generator and returns the new value. Because
            // rdb$database has exactly one row, the query yields a single id. Generator steps are
            // not undone by a rollback, so a failed insert leaves a gap in the keys.
            FbCommand command = new FbCommand("SELECT GEN_ID(TBL_USUARIO_ID_GEN,1) AS ID FROM rdb$database; ", cvs.Connection) { CommandType = CommandType.Text };

            try
            {
                FbDataReader dataReader = command.ExecuteReader();

                if (dataReader.Read())
                {
                    int usuarioId = Convert.ToInt32(dataReader["ID"]);
                    // The reader is closed before a second command is run on the same connection.
                    dataReader.Close();

                    // Only the id, name, hash, salt and type are supplied. CONTRASENA, STATUS and
                    // ISDELETED are left to whatever the table provides for them.
                    string cmdText = @"INSERT INTO TBL_USUARIO (USUARIOID, NOMBREDEUSUARIO, PASSWORDHASH, PASSWORDSALT, USUARIOTIPOID) 
                                        VALUES ({0}, @NOMBREDEUSUARIO, @PASSWORDHASH, @PASSWORDSALT, {1});";

                    string nombreDeUsuario = Functions.RemoveSpecialCharacters(usuario.NombreDeUsuario);
                    // Here the hash goes through RemoveSpecialCharacters and the salt does not.
                    // Save passes both through unchanged.
                    string passwordHash = Functions.RemoveSpecialCharacters(usuario.PasswordHash);

                    cmdText = String.Format(cmdText, usuarioId, (int)usuario.UsuarioTipo);

                    FbTransaction t = cvs.Connection.BeginTransaction();
                    command = new FbCommand(cmdText, cvs.Connection, t) { CommandType = CommandType.Text };
                    command.Parameters.AddWithValue("@NOMBREDEUSUARIO", nombreDeUsuario ?? string.Empty);
                    command.Parameters.AddWithValue("@PASSWORDHASH", passwordHash ?? string.Empty);
                    command.Parameters.AddWithValue("@PASSWORDSALT", usuario.PasswordSalt ?? string.Empty);
                    command.ExecuteNonQuery();
                    t.Commit();
                    t.Dispose();
                    // The key is copied onto the object only after the commit, so the Resource
                    // created below links to the stored id.
                    usuario.Id = usuarioId;

                    // Se agrega el recurso del usuario
                    Resource resource = new Resource
                    {
                        UsuarioId = usuario.Id
                    };

                    // The Resource is added through the shared GenericSingleton instance, whereas
                    // Save and Remove create a new ResourceDataProvider. This runs inside the try,
                    // so Disconnect still follows if it throws.
                    GenericSingleton<ResourceDataProvider>.GetInstance().Add(resource);
                }
            }
            finally
            {
                cvs.Disconnect();
            }
            return usuario;
        }

        /// <summary>
        /// Filters in memory. It loads every undeleted user through Get() and keeps those with a
        /// matching UsuarioTipo. The cast holds because Get() builds a List&lt;Usuario&gt;.
        /// </summary>
        public IList<Usuario> Get(UsuarioTipo usuarioTipo)
        {
            List<Usuario> list = (List<Usuario>)Get();

            return list.FindAll(
                delegate (Usuario u)
                {
                    return u.UsuarioTipo == usuarioTipo;
                }
            );
        }

        /// <summary>
        /// The name is cleaned the same way Add and Save clean it before storing, so the lookup
        /// compares against the stored form. If nothing matches, the result is a new, empty
        /// Usuario.
        /// </summary>
        public Usuario Get(string nombreDeUsuario)
        {
            nombreDeUsuario = Functions.RemoveSpecialCharacters(nombreDeUsuario);
            string cmdText = "SELECT FIRST 1 * FROM TBL_USUARIO WHERE NOMBREDEUSUARIO = @NOMBREDEUSUARIO AND ISDELETED = 0;";

            DataSet dataSet = new DataSet();
            CvSecurity cvs = new CvSecurity();
            try
            {
                cvs.Connect(CvSecurity.Database.MiConsultorio);
                FbCommand command = new FbCommand(cmdText, cvs.Connection) { CommandType = CommandType.Text };
                command.Parameters.AddWithValue("@NOMBREDEUSUARIO", nombreDeUsuario ?? string.Empty);
                FbDataAdapter adapter = new FbDataAdapter(command);
                adapter.Fill(dataSet);
            }
            finally
            {
                cvs.Disconnect();
            }
            Usuario usuario = new Usuario();
            // The table count is checked as well as the row count, so an empty DataSet from Fill
            // also ends in the empty-Usuario result.
            if (dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
            {
                usuario = Get(dataSet.Tables[0].Rows[0]);
            }
            return usuario;
        }


        /// <summary>
        /// Asks SP_MEDICO_ACCESO_SEL whether the user may see the medico's records. Connect is
        /// outside the try, so a failure to connect still throws, while any failure during
        /// execution or reading the result yields false.
        /// </summary>
        public Boolean UsuarioHasAccessToMedicosExpedientes(int usuarioId, int medicoId)
        {         
            Boolean hasAccess;
            CvSecurity cvs = new CvSecurity();
            cvs.Connect(CvSecurity.Database.MiConsultorio);


            FbCommand command = new FbCommand("SP_MEDICO_ACCESO_SEL", cvs.Connection) { CommandType = CommandType.StoredProcedure };
            FbParameter paramUsuarioId = new FbParameter
            {
                ParameterName = "@USUARIOID",
                FbDbType = FbDbType.Integer,
                Value = usuarioId,
                Direction = ParameterDirection.Input
            };

            FbParameter paramMedicoId = new FbParameter
            {
                ParameterName = "@MEDICOID",
                FbDbType = FbDbType.Integer,
                Value = medicoId,
                Direction = ParameterDirection.Input
            };

            FbParameter paramHasAccess = new FbParameter
            {
                ParameterName = "@HASACCESS",
                 FbDbType = FbDbType.Integer,
                Direction = ParameterDirection.Output
            };

            command.Parameters.Add(paramUsuarioId);
            command.Parameters.Add(paramMedicoId);
            command.Parameters.Add(paramHasAccess);

            

            try
            {   
                command.ExecuteNonQuery();

                // Only an output of exactly 1 grants access. A null .NET value converts to 0 and
                // gives false, and a DBNull makes Convert.ToInt32 throw, which the catch turns
                // into false.
                hasAccess = Convert.ToInt32(paramHasAccess.Value) == 1 ?  true : false;
                 
            }
            catch (Exception)
            {
                hasAccess = false ;
      
            }
            finally
            {
                cvs.Disconnect();
            }



            return hasAccess;
        }

        /// <summary>
        /// Grants access through SP_MEDICO_ACCESO_INS. Commit runs only if the procedure succeeds,
        /// and with no catch any error reaches the caller after Disconnect.
        /// </summary>
        public void AddUsuarioAcceso(int usuarioId, int medicoId)
        {
            CvSecurity cvs = new CvSecurity();
            cvs.Connect(CvSecurity.Database.MiConsultorio);
            FbTransaction t = cvs.Connection.BeginTransaction();

            FbCommand command = new FbCommand("SP_MEDICO_ACCESO_INS", cvs.Connection, t) { CommandType = CommandType.StoredProcedure };
            FbParameter paramUsuarioId = new FbParameter
            {
                ParameterName = "@USUARIOID",
                FbDbType = FbDbType.Integer,
                Value = usuarioId,
                Direction = ParameterDirection.Input
            };

            FbParameter paramMedicoId = new FbParameter
            {
                ParameterName = "@MEDICOID",
                FbDbType = FbDbType.Integer,
                Value = medicoId,
                Direction = ParameterDirection.Input
            };

            command.Parameters.Add(paramUsuarioId);
            command.Parameters.Add(paramMedicoId);


            try
            {
                command.ExecuteNonQuery();
                t.Commit();
                t.Dispose();

                
            }
            finally
            {
                cvs.Disconnect();
            }

        }

        /// <summary>
        /// Revokes access through SP_MEDICO_ACCESO_DEL. It returns true when the procedure runs and
        /// commits, and false on any exception. True does not show that an access entry existed.
        /// </summary>
        public Boolean DeleteUsuarioAcceso(int usuarioId, int medicoId)
        {
            Boolean resultado;
            CvSecurity cvs = new CvSecurity();
            cvs.Connect(CvSecurity.Database.MiConsultorio);
            FbTransaction t = cvs.Connection.BeginTransaction();

            FbCommand command = new FbCommand("SP_MEDICO_ACCESO_DEL", cvs.Connection, t) { CommandType = CommandType.StoredProcedure };
            FbParameter paramUsuarioId = new FbParameter
            {
                ParameterName = "@USUARIOID",
                FbDbType = FbDbType.Integer,
                Value = usuarioId,
                Direction = ParameterDirection.Input
            };

            FbParameter paramMedicoId = new FbParameter
            {
                ParameterName = "@MEDICOID",
                FbDbType = FbDbType.Integer,
                Value = medicoId,
                Direction = ParameterDirection.Input
            };        

            command.Parameters.Add(paramUsuarioId);
            command.Parameters.Add(paramMedicoId);
          
            

            try
            {
                command.ExecuteNonQuery();
                t.Commit();
                t.Dispose();
                resultado = true;
            }
            catch (Exception)
            {
                resultado = false;
            }
            finally
            {
                cvs.Disconnect();
            }
            return resultado;
        }

        /// <summary>
        /// Returns the raw DataSet of undeleted user types (USUARIOTIPOID, DESCRIPCION) rather than
        /// entities. The read runs in a transaction that is committed after Fill.
        /// </summary>
        public DataSet GetUserTipoList()
        {
            DataSet dataSet = new DataSet();
            CvSecurity cvs = new CvSecurity();

            try
            {
                cvs.Connect(CvSecurity.Database.MiConsultorio);
                FbTransaction t = cvs.Connection.BeginTransaction();
                FbCommand command = new FbCommand("SELECT USUARIOTIPOID,DESCRIPCION FROM TBL_USUARIO_TIPO WHERE ISDELETED = 0;", cvs.Connection, t) { CommandType = CommandType.Text };

                FbDataAdapter adapter = new FbDataAdapter(command);

                adapter.Fill(dataSet);

                t.Commit();

            }
            finally
            {
                cvs.Disconnect();
            }

            return dataSet;
        }
    }
}
