/*
 * Stores patient file attachments: rows of TBL_FILE hold the metadata, and a copy of each file is
 * kept on disk under a folder derived from the patient ID. Add treats NombreOriginal as the path
 * of a source file, reserves an ID from TBL_FILE_ID_GEN, inserts the row and then copies the
 * source into the patient folder under a generated Archivo name. Remove marks the row deleted
 * through Save and then deletes the disk copy, and GetFile rebuilds the copy's full path the same
 * way. Every read returns only rows whose ISDELETED is 0 and maps each row through Get(DataRow).
 */
using RENTENOR.Core.Entities;
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace RENTENOR.Data.DataProvider
{
    public class UserFileDataProvider : BaseDataProvider<UserFile>
    {
        /// <summary>
        /// Maps one TBL_FILE row, whose key column is FILEID. Text columns are not trimmed here,
        /// and a NULL text column becomes an empty string through ToString.
        /// </summary>
        public override UserFile Get(DataRow row)
        {
            var userFile = new UserFile
            {
                Id = (Int32)row["FILEID"],
                PacienteId = (Int32)row["PACIENTEID"],
                Nombre = row["NOMBRE"].ToString(),
                Archivo = row["ARCHIVO"].ToString(),
                Extension = row["EXTENSION"].ToString(),
                NombreOriginal = row["NOMBREORIGINAL"].ToString(),
                Notas = row["NOTAS"].ToString()
            };

            // A NULL CONSULTAID leaves ConsultaId at its default. Save and Add write a ConsultaId
            // of 0 back as NULL, so 0 stands for a file with no ConsultaId.
            if (!Convert.IsDBNull(row["CONSULTAID"]))
                userFile.ConsultaId = (Int32)row["CONSULTAID"];

            // Auditoria
            try { userFile.FechaDeCreacion = Convert.ToDateTime(row["FECHADECREACION"]); }
            catch { userFile.FechaDeCreacion = DateTime.Parse(Functions.DefaultDate); }
            // The SMALLINT column arrives boxed as Int16 and is unboxed with that type.
            if (!Convert.IsDBNull(row["ISDELETED"]))
                userFile.IsDeleted = (Int16)row["ISDELETED"];

            return userFile;
        }
        /// <summary>
        /// Returns a new, unpopulated UserFile when no live row has this FILEID, so callers such as
        /// GetFile still receive an object.
        /// </summary>
        public override UserFile Get(int id)
        {
            string sql = String.Format("SELECT FIRST 1 * FROM TBL_FILE WHERE FILEID = {0} AND ISDELETED = 0;", id);

            DataSet ds = GetDataSet(sql);

            var userFile = new UserFile();
            if (ds.Tables[0].Rows.Count > 0)
            {
                userFile = Get(ds.Tables[0].Rows[0]);
            }

            return userFile;
        }
        public override IList<UserFile> Get()
        {
            string sql = "SELECT * FROM TBL_FILE WHERE ISDELETED = 0;";

            DataSet ds = GetDataSet(sql);

            var list = new List<UserFile>();

            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    UserFile userFile = Get(row);

                    list.Add(userFile);
                }
            }

            return list;
        }
        public override UserFile Save(UserFile userFile)
        {
            // Without an ID there is no row to update, so nothing is written and the entity comes
            // back unchanged.
            if (userFile.Id == 0)
                return userFile;

            string sqlCommand =
                @"UPDATE   TBL_FILE 
                            SET     PACIENTEID    = @PACIENTEID
                            ,       CONSULTAID    = @CONSULTAID
                            ,       NOMBRE        = @NOMBRE
                            ,       ARCHIVO       = @ARCHIVO
                            ,       EXTENSION     = @EXTENSION
                            ,       NOMBREORIGINAL= @NOMBREORIGINAL
                            ,       NOTAS         = @NOTAS
                            ,       ISDELETED     = @ISDELETED
                        WHERE       FILEID = @FILEID;";

            // Each text field passes through Functions.RemoveSpecialCharacters before it is
            // written, so the stored values can differ from the ones left in the returned entity.
            string sNombre = Functions.RemoveSpecialCharacters(userFile.Nombre);
            string sArchivo = Functions.RemoveSpecialCharacters(userFile.Archivo);
            string sExtension = Functions.RemoveSpecialCharacters(userFile.Extension);
            string sNombreOriginal = Functions.RemoveSpecialCharacters(userFile.NombreOriginal);
            string sNotas = Functions.RemoveSpecialCharacters(userFile.Notas);

            CvSecurity security = new CvSecurity();
            security.Connect(CvSecurity.Database.MiConsultorio);

            FbTransaction transaction = security.Connection.BeginTransaction();

            FbCommand cmd = new FbCommand(sqlCommand, security.Connection, transaction);
            cmd.CommandType = CommandType.Text;

            FbParameter pPacienteId = new FbParameter { ParameterName = "@PACIENTEID", FbDbType = FbDbType.Integer, Value = userFile.PacienteId, Direction = ParameterDirection.Input };
            // A ConsultaId of 0 is written as NULL, which matches how Get reads a NULL CONSULTAID.
            FbParameter pConsultaId = new FbParameter { ParameterName = "@CONSULTAID", FbDbType = FbDbType.Integer, Value = userFile.ConsultaId == 0 ? DBNull.Value : (object)userFile.ConsultaId, Direction = ParameterDirection.Input };
            // A null string is sent as an empty string, so these columns are never set to NULL
            // here.
            FbParameter pNombre = new FbParameter { ParameterName = "@NOMBRE", FbDbType = FbDbType.VarChar, Value = (object)sNombre ?? string.Empty, Direction = ParameterDirection.Input };
            FbParameter pArchivo = new FbParameter { ParameterName = "@ARCHIVO", FbDbType = FbDbType.VarChar, Value = (object)sArchivo ?? string.Empty, Direction = ParameterDirection.Input };
            FbParameter pExtension = new FbParameter { ParameterName = "@EXTENSION", FbDbType = FbDbType.VarChar, Value = (object)sExtension ?? string.Empty, Direction = ParameterDirection.Input };
            FbParameter pNombreOriginal = new FbParameter { ParameterName = "@NOMBREORIGINAL", FbDbType = FbDbType.VarChar, Value = (object)sNombreOriginal ?? string.Empty, Direction = ParameterDirection.Input };
            FbParameter pNotas = new FbParameter { ParameterName = "@NOTAS", FbDbType = FbDbType.VarChar, Value = (object)sNotas ?? string.Empty, Direction = ParameterDirection.Input };
            FbParameter pIsDeleted = new FbParameter { ParameterName = "@ISDELETED", FbDbType = FbDbType.SmallInt, Value = userFile.IsDeleted, Direction = ParameterDirection.Input };
            FbParameter pFileId = new FbParameter { ParameterName = "@FILEID", FbDbType = FbDbType.Integer, Value = userFile.Id, Direction = ParameterDirection.Input };

            cmd.Parameters.Add(pPacienteId);
            cmd.Parameters.Add(pConsultaId);
            cmd.Parameters.Add(pNombre);
            cmd.Parameters.Add(pArchivo);
            cmd.Parameters.Add(pExtension);
            cmd.Parameters.Add(pNombreOriginal);
            cmd.Parameters.Add(pNotas);
            cmd.Parameters.Add(pIsDeleted);
            cmd.Parameters.Add(pFileId);

            // If the update fails, the transaction is rolled back and the exception is rethrown.
            // Either way, the finally block then releases the transaction, the command and the
            // connection.
            try
            {
                cmd.ExecuteNonQuery();

                transaction.Commit();
            }
            catch
            {
                transaction.Rollback();
                throw;
            }
            finally
            {
                transaction.Dispose();
                cmd.Dispose();
                security.Disconnect();
            }

            return userFile;
        }
        /// <summary>
        /// The row is marked deleted first, and then the disk copy is removed using the PacienteId
        /// and Archivo of the entity passed in. If Save throws, the file stays on disk.
        /// </summary>
        public override void Remove(UserFile userFile)
        {
            userFile.IsDeleted = 1;

            Save(userFile);

            RemoveUserFileFile(userFile);
        }
        public override UserFile Add(UserFile userFile)
        {
            // NombreOriginal must be a path to the source file. For C:\scans\rx.pdf, FileInfo
            // gives the Extension ".pdf" (with its dot) and the Name "rx.pdf".
            // Functions.UserFileGenerateFileName combines that name with PacienteId to form the
            // stored name Archivo.
            var fileInfo = new FileInfo(userFile.NombreOriginal);
            userFile.Extension = fileInfo.Extension;
            userFile.Archivo = Functions.UserFileGenerateFileName(userFile.PacienteId, fileInfo.Name);
            CvSecurity security = new CvSecurity();
            security.Connect(CvSecurity.Database.MiConsultorio);

            // GEN_ID increments the generator and returns the new value, and rdb$database has one
            // row, so exactly one ID comes back.
            string sqlId = "SELECT GEN_ID(TBL_FILE_ID_GEN,1) AS ID FROM rdb$database; ";

            FbCommand cmdId = new FbCommand(sqlId, security.Connection);

            try
            {
                // The using statement covers only the if statement, so the reader is disposed when
                // that block ends. It is also closed explicitly before the insert runs on the same
                // connection.
                using (FbDataReader dr = cmdId.ExecuteReader())
                if (dr.Read())
                {
                    userFile.Id = Convert.ToInt32(dr["ID"]);
                    dr.Close();

                    // NOTAS and ISDELETED are not in the column list, so this insert writes no
                    // value for them.
                    string sqlCommand = @"INSERT INTO TBL_FILE (FILEID, PACIENTEID, CONSULTAID, NOMBRE, ARCHIVO, EXTENSION, NOMBREORIGINAL) VALUES(@FILEID, @PACIENTEID, @CONSULTAID, @NOMBRE, @ARCHIVO, @EXTENSION, @NOMBREORIGINAL);";
                    FbTransaction transaction = security.Connection.BeginTransaction();

                    FbCommand cmd = new FbCommand(sqlCommand, security.Connection)
                    {
                        CommandType = CommandType.Text,
                        Transaction = transaction
                    };

                    //FILEID, PACIENTEID, CONSULTAID, NOMBRE, ARCHIVO, EXTENSION, NOMBREORIGINAL
                    FbParameter pFileId = new FbParameter { ParameterName = "@FILEID", FbDbType = FbDbType.Integer, Value = userFile.Id, Direction = ParameterDirection.Input };
                    FbParameter pPacienteId = new FbParameter { ParameterName = "@PACIENTEID", FbDbType = FbDbType.Integer, Value = userFile.PacienteId, Direction = ParameterDirection.Input };
                    FbParameter pConsultaId = new FbParameter { ParameterName = "@CONSULTAID", FbDbType = FbDbType.Integer, Value = userFile.ConsultaId == 0 ? DBNull.Value : (object)userFile.ConsultaId, Direction = ParameterDirection.Input };
                    FbParameter pNombre = new FbParameter { ParameterName = "@NOMBRE", FbDbType = FbDbType.VarChar, Size = 100,  Value = userFile.Nombre ?? (string.Empty), Direction = ParameterDirection.Input };
                    FbParameter pArchivo = new FbParameter { ParameterName = "@ARCHIVO", FbDbType = FbDbType.VarChar, Size = 255, Value = userFile.Archivo, Direction = ParameterDirection.Input };
                    // The extension parameter has a size of 5, which fits a dot plus four letters,
                    // such as ".docx".
                    FbParameter pExtension = new FbParameter { ParameterName = "@EXTENSION", FbDbType = FbDbType.VarChar, Size = 5, Value = userFile.Extension, Direction = ParameterDirection.Input };
                    FbParameter pNombreOriginal = new FbParameter { ParameterName = "@NOMBREORIGINAL", FbDbType = FbDbType.VarChar, Size = 255, Value = userFile.NombreOriginal, Direction = ParameterDirection.Input };

                    cmd.Parameters.Add(pFileId);
                    cmd.Parameters.Add(pPacienteId);
                    cmd.Parameters.Add(pConsultaId);
                    cmd.Parameters.Add(pNombre);
                    cmd.Parameters.Add(pArchivo);
                    cmd.Parameters.Add(pExtension);
                    cmd.Parameters.Add(pNombreOriginal);

                    cmd.ExecuteNonQuery();

                    transaction.Commit();
                    transaction.Dispose();

                    // The copy runs only after the commit, so an exception from it leaves the
                    // committed row in place and propagates once the finally block has
                    // disconnected. If the generator yields no row, the entity comes back without
                    // a new ID and nothing is copied.
                    SaveUserFileFile(userFile);
                }
            }
            finally
            {
                cmdId.Dispose();
                security.Disconnect();
            }

            return userFile;
        }
        /// <summary>
        /// Returns the live files of one patient. The int is formatted into the SQL, so only digits
        /// reach the query.
        /// </summary>
        public IList<UserFile> GetByPacienteId(int pacienteId)
        {
            string sql = String.Format("SELECT * FROM TBL_FILE WHERE PACIENTEID = {0} AND ISDELETED = 0;", pacienteId);

            DataSet ds = GetDataSet(sql);

            var list = new List<UserFile>();

            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    UserFile userFile = Get(row);

                    list.Add(userFile);
                }
            }

            return list;
        }
        /// <summary>
        /// Builds the expected path of the stored copy from the row's PacienteId and Archivo,
        /// without checking that the file exists.
        /// </summary>
        public string GetFile(int id)
        {
            var userFile = Get(id);

            string directory = GetUserFileDestinationPath(userFile.PacienteId);
            string archivo = userFile.Archivo;

            return Path.Combine(directory, archivo);
        }

        #region Helper Methods

        /// <summary>
        /// The path is the application path, then Functions.ConstUserFileFolder, then the last
        /// digit of the patient ID, then the full ID. For pacienteId 1234, that gives
        /// .../ConstUserFileFolder/4/1234, which spreads patients over ten subfolders. The
        /// CvSecurity instance is used only for GetApplicationPath and is not connected.
        /// </summary>
        private static string GetUserFileDestinationPath(int pacienteId)
        {
            CvSecurity security = new CvSecurity();
            
            string userFileFolder = Functions.ConstUserFileFolder;

            int relativeFolder = pacienteId % 10;
            string absoluteFolder = pacienteId.ToString();

            string applicationFolder = security.GetApplicationPath();

            string archivoPath = Path.Combine(applicationFolder, userFileFolder);
            string absoluteFolderPath = Path.Combine(archivoPath, relativeFolder.ToString());
            return Path.Combine(absoluteFolderPath, absoluteFolder);
        }
        /// <summary>
        /// Copies the source file at NombreOriginal into the patient folder, creating the folder if
        /// needed and overwriting any file with the same name. When the source does not exist,
        /// nothing is copied and no error is raised.
        /// </summary>
        private static void SaveUserFileFile(UserFile userFile)
        {
            string directory = GetUserFileDestinationPath(userFile.PacienteId);
            string archivo = userFile.Archivo;

            string destino = Path.Combine(directory, archivo);
            string origen = userFile.NombreOriginal;

            bool existe = File.Exists(origen);
            if (existe)
            {
                if(!Directory.Exists(directory))
                {
                    Directory.CreateDirectory(directory);
                }

                File.Copy(origen, destino, true);
            }
        }
        /// <summary>
        /// Deletes the stored copy if it is present; a missing file is ignored.
        /// </summary>
        private static void RemoveUserFileFile(UserFile userFile)
        {
            string directory = GetUserFileDestinationPath(userFile.PacienteId);
            string archivo = userFile.Archivo;

            string fileName = Path.Combine(directory, archivo);
            if (string.IsNullOrEmpty(fileName)) return;
            if (File.Exists(fileName))
                File.Delete(fileName);
        }

        #endregion
    }
}
