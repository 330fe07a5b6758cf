/*
 * Applies versioned database updates from an Updates/Sql folder below the local application path
 * and records the reached version in TBL_CONFIG_CV. ProcessUpdateNoInterface drives the flow: it
 * reads the stored version once, then for each SQL file whose numeric name prefix is at least that
 * version it runs ProcedureCreateRequirements, PerformUpdate and ProcedureCreatePostRequirements
 * in that order, storing the new version only when the script applied. Post requirements load
 * version-specific data files and migrate payment records. Every database method connects through
 * the shared CvSecurity instance and disconnects before returning, and each file is moved to the
 * Processed subfolder once handled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using RENTENOR.Core.Entities;
using RENTENOR.Core.Enums;
using RENTENOR.Data.Classes;
using RENTENOR.Data.DataProvider;
using RENTENOR.Data.Extensions;
using RENTENOR.Data.Updates;
using FirebirdSql.Data.FirebirdClient;
using FirebirdSql.Data.Isql;

namespace RENTENOR.Data.DataProvider
{
    public class UpdateSqlDataProvider
    {
        /// <summary>
        /// Both locations end with a separator, so UpdatePath + name concatenation below yields a
        /// valid file path without Path.Combine.
        /// </summary>
        private const string UpdateLocation = @"Updates/Sql/";
        private const string UpdateProcessedLocation = @"Updates/Sql/Processed/";
        /// <summary>
        /// Shared connection holder; each method that uses it calls Connect first and Disconnect in
        /// a finally or catch, so no connection stays open between calls.
        /// </summary>
        private readonly CvSecurity _cvSecurity;
        public int DatabaseVersion { get; set; }
        /// <summary>
        /// Resolved on every access, so a change to the local application path is picked up without
        /// rebuilding this object.
        /// </summary>
        public string UpdatePath
        {
            get
            {
                string applicationPath = CvSecurity.GetApplicationPath(CvSecurity.WorkMode.Local);
                return Path.Combine(applicationPath, UpdateLocation);
            }
        }

        public string UpdateProcessedPath
        {
            get
            {
                string applicationPath = CvSecurity.GetApplicationPath(CvSecurity.WorkMode.Local);
                return Path.Combine(applicationPath, UpdateProcessedLocation);
            }
        }
        public UpdateSqlDataProvider()
        {
            _cvSecurity = new CvSecurity();
        }
        public int GetDatabaseVersion()
        {
            DatabaseVersion = 0;
            try
            {
                _cvSecurity.Connect(CvSecurity.Database.MiConsultorio);
                var cnn = _cvSecurity.Connection;
                const string query1 = @"SELECT FIRST 1 VALOR FROM TBL_CONFIG_CV WHERE CATEGORIAID = 1";
                using (var cmd = new FbCommand(query1, cnn))
                {
                    object scalar = cmd.ExecuteScalar();
                    // A missing row yields null and keeps the version at 0; a database NULL
                    // arrives as DBNull, which Convert.ToString turns into an empty string and so
                    // maps to 4000.
                    if (scalar == null) return DatabaseVersion;
                    string dbVersion = Convert.ToString(cmd.ExecuteScalar());
                    // Non-numeric text left after removing dots makes Convert.ToInt32 throw; the
                    // finally block still disconnects.
                    DatabaseVersion = dbVersion != string.Empty ? Convert.ToInt32(dbVersion.Replace(".", "")) : 4000;
                }
            }
            finally
            {
                _cvSecurity.Disconnect();
            }
            return DatabaseVersion;
        }
        public void SetDatabaseVersion(string dbVersion)
        {
            // Rewriting happens before connecting, so input shorter than four characters throws
            // without opening a connection.
            dbVersion = RewriteVersion(dbVersion);
            _cvSecurity.Connect(CvSecurity.Database.MiConsultorio);
            var cnn = _cvSecurity.Connection;
            try
            {
                using (var cmd = new FbCommand(@"UPDATE TBL_CONFIG_CV SET VALOR = @valor WHERE CATEGORIAID = 1;", cnn))
                {
                    cmd.Parameters.AddWithValue("@valor", dbVersion);
                    cmd.ExecuteScalar();
                }
            }
            finally
            {
                _cvSecurity.Disconnect();
            }
        }
        /// <summary>
        /// Encrypted scripts are checked first and short-circuit the result; plain scripts are only
        /// searched when no encrypted one is present.
        /// </summary>
        public bool CheckForUpdate()
        {
            //check the CV6S files
            string searchPattern = string.Format("*.{0}", FileEncryption.ENCRYPTED_SQL_FILE_EXTENSION);
            FileInfo[] files = GetFiles(searchPattern);
            if (files.Length > 0) return true;
            //check the SQL files
            searchPattern = string.Format("*.{0}", FileEncryption.UNENCRYPTED_SQL_FILE_EXTENSION);
            files = GetFiles(searchPattern);
            return files.Length > 0;
        }
        /// <summary>
        /// DirectoryInfo.GetFiles throws DirectoryNotFoundException when the update folder is
        /// absent, so callers can test UpdatePathExist first.
        /// </summary>
        public FileInfo[] GetFiles(string searchPattern)
        {
            DirectoryInfo dir = new DirectoryInfo(UpdatePath);
            return dir.GetFiles(searchPattern);
        }
        /// <summary>
        /// Returns true only when the whole script ran and the source file was moved to Processed;
        /// any exception yields false after the temporary decrypted file is removed.
        /// </summary>
        public bool PerformUpdate(FileInfo sqlFile)
        {
            bool status = false;
            FileInfo tempFile = null;
            try
            {
                var fileEncryption = new FileEncryption();
                // The script is read from the decrypted temporary copy, while the original file is
                // what gets moved to Processed on success.
                tempFile = fileEncryption.DecryptFile(sqlFile);
                var script = FbScript.LoadFromFile(tempFile.FullName);
                script.Parse();
                _cvSecurity.Connect(CvSecurity.Database.MiConsultorio);
                var execBlock = new FbBatchExecution(_cvSecurity.Connection);
                // FirebirdClient 10 hands the parsed statements over whole (FbStatement has no public constructor).
                execBlock.AppendSqlStatements(script);
                // Execute(true) runs the batch with autocommit, so statements that succeed before
                // a failing one stay applied even though false is returned.
                execBlock.Execute(true);
                // The connection is released before the file operations, so a failure while moving
                // or deleting files reaches the catch with the connection already closed.
                _cvSecurity.Disconnect();
                MoveProcessedFile(sqlFile);
                tempFile.Delete();
                status = true;
            }
            catch (Exception exception)
            {
                // Only disconnects when a connection object exists, which covers failures that
                // happen before or during Connect.
                if (_cvSecurity.Connection != null) _cvSecurity.Disconnect();
                if (exception.Message.IndexOf("already exists") <= 0 || exception.Message.IndexOf("ya existe") <= 0)
                {
                    status = false;
                }
                // The temporary file is deleted only when decryption got far enough to create it.
                if (tempFile != null && tempFile.Exists)
                {
                    tempFile.Delete();
                }
            }
            return status;
        }
        /// <summary>
        /// Convenience overload for callers holding a path string; only the file name part is used
        /// to locate the file in the update folder.
        /// </summary>
        public void MoveProcessedFile(string file)
        {
            var fileInfo = new FileInfo(file);
            MoveProcessedFile(fileInfo);
        }

        /// <summary>
        /// Does nothing when a file of that name is not in the update folder; otherwise copies it
        /// into Processed, overwriting an earlier copy of the same name, and then deletes the
        /// source.
        /// </summary>
        public void MoveProcessedFile(FileInfo fileInfo)
        {
            if (!File.Exists(UpdatePath + fileInfo.Name)) return;
            fileInfo.CopyTo(UpdateProcessedPath + fileInfo.Name, true);
            fileInfo.Delete();
        }
        /// <summary>
        /// Ensures a stored procedure exists rather than only testing for it: when the name is
        /// absent from RDB$PROCEDURES it creates an empty procedure and returns true, and returns
        /// false when one already exists.
        /// </summary>
        public bool ProcedureExist(string procedureName)
        {
            try
            {
                _cvSecurity.Connect(CvSecurity.Database.MiConsultorio);
                var cnn = _cvSecurity.Connection;
                // The comparison applies UPPER to both sides, so a lookup for "sp_update_4012"
                // matches a procedure stored as SP_UPDATE_4012.
                const string sql = @"select rdb$procedure_name from RDB$PROCEDURES where (UPPER(RDB$PROCEDURE_NAME) = UPPER(@pn));";
                using (var cmd = new FbCommand(sql, cnn))
                {
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.Parameters.AddWithValue("@pn", procedureName);
                    var scalar = cmd.ExecuteScalar();
                    if (scalar == null)
                    {
                        // The new procedure has no parameters and its body only exits, so a later
                        // script can replace it with the real definition.
                        string dataSql = "CREATE PROCEDURE " + procedureName + " AS BEGIN EXIT; END";
                        cmd.CommandText = dataSql;
                        cmd.ExecuteNonQuery();
                        return true;
                    }
                    return false;
                }
            }
            finally
            {
                _cvSecurity.Disconnect();
            }
        }
        /// <summary>
        /// Runs data imports and migrations tied to one script version after that script was
        /// applied; each block checks the exact version number, so a call with 4010 only touches
        /// the two CIE10 files. Always returns true when no exception escapes.
        /// </summary>
        public bool ProcedureCreatePostRequirements(int version)
        {
            string fileName;
            string completeFileName;
            var fileEncryption = new FileEncryption();
            //medicatmentos genericos
            fileName = string.Format("Vademecum.{0}", FileEncryption.ENCRYPTED_TXT_FILE_EXTENSION);
            completeFileName = Path.Combine(UpdatePath, fileName);
            // Each file block follows the same steps: decrypt into the update folder, import by
            // the decrypted file name, delete the decrypted copy, then move the encrypted source
            // to Processed.
            if (version == 4005 && File.Exists(completeFileName))
            {
                FileInfo fileInfo = fileEncryption.DecryptFile(completeFileName);
                // Both lookups rely on catalogue and category rows with these exact names; if Get
                // returns null, reading Id throws and the remaining post requirements for this
                // version are not run.
                var type = GenericSingleton<MedicamentoCatalogoDataProvider>.GetInstance().Get("Nombre Comercial");
                var category = GenericSingleton<MedicamentoCategoriaDataProvider>.GetInstance().Get("Sin Categoria");
                ImportVademecum(fileInfo.Name, type.Id, category.Id);
                fileInfo.Delete();
                MoveProcessedFile(completeFileName);
            }
            //medicatmentos combinados
            fileName = string.Format("VademecumCombinados.{0}", FileEncryption.ENCRYPTED_TXT_FILE_EXTENSION);
            completeFileName = Path.Combine(UpdatePath, fileName);
            if (version == 4005 && File.Exists(UpdatePath + fileName))
            {
                FileInfo fileInfo = fileEncryption.DecryptFile(completeFileName);
                var type = GenericSingleton<MedicamentoCatalogoDataProvider>.GetInstance().Get("Medicamentos Combinados");
                var category = GenericSingleton<MedicamentoCategoriaDataProvider>.GetInstance().Get("Sin Categoria");
                ImportVademecum(fileInfo.Name, type.Id, category.Id);
                fileInfo.Delete();
                MoveProcessedFile(completeFileName);
            }
            //capitulos CIE10
            fileName = string.Format("enfermedades_categoria.{0}", FileEncryption.ENCRYPTED_TXT_FILE_EXTENSION);
            completeFileName = Path.Combine(UpdatePath, fileName);
            // Categories are imported before diseases within version 4010 because the blocks run
            // in source order.
            if(version == 4010 && File.Exists(UpdatePath + fileName))
            {
                FileInfo fileInfo = fileEncryption.DecryptFile(completeFileName);
                ImportCie10Categories(fileInfo.Name);
                fileInfo.Delete();
                MoveProcessedFile(completeFileName);
            }
            //enfermedades CIE10
            fileName = string.Format("enfermedades.{0}", FileEncryption.ENCRYPTED_TXT_FILE_EXTENSION);
            completeFileName = Path.Combine(UpdatePath, fileName);
            if (version == 4010 && File.Exists(UpdatePath + fileName))
            {
                var fileInfo = fileEncryption.DecryptFile(completeFileName);
                ImportCie10Enfermedades(fileInfo.Name);
                fileInfo.Delete();
                MoveProcessedFile(completeFileName);
            }
            //enfermedades CIE10 fix
            fileName = string.Format("enfermedades_fix_categoria.{0}", FileEncryption.ENCRYPTED_TXT_FILE_EXTENSION);
            completeFileName = Path.Combine(UpdatePath, fileName);
            // The 4011 file reuses the disease importer, so its rows update existing CIE10 entries
            // by id or add new ones.
            if (version == 4011 && File.Exists(UpdatePath + fileName))
            {
                var fileInfo = fileEncryption.DecryptFile(completeFileName);
                ImportCie10Enfermedades(fileInfo.Name);
                fileInfo.Delete();
                MoveProcessedFile(completeFileName);
            }
            //4012 update pagos
            if (version == 4012)
            {
                ProcessUpdate4012ForPagos();
                FixCargoLineasWithoutLedger();
                UpdateGeneratorForResources();
            }
            //peso ideal
            fileName = string.Format("peso_ideal.{0}", FileEncryption.ENCRYPTED_TXT_FILE_EXTENSION);
            completeFileName = Path.Combine(UpdatePath, fileName);
            // AddAdditionalConceptoPagos runs for 4013 even when the ideal weight file is absent.
            if (version == 4013)
            {
                if (File.Exists(UpdatePath + fileName))
                {
                     var fileInfo = fileEncryption.DecryptFile(completeFileName);
                    ImportPesoIdeal4013(fileInfo.Name);
                    fileInfo.Delete();
                    MoveProcessedFile(completeFileName);
                }
                //additional random things
                AddAdditionalConceptoPagos();
            }
            //enfermedades hereditarias
            string fileNameEH = string.Format("enfermedades_heredo.{0}", FileEncryption.ENCRYPTED_TXT_FILE_EXTENSION);
            string completeFileNameEH = Path.Combine(UpdatePath, fileNameEH);
            string fileNameEHF = string.Format("enfermedades_heredo_familiar.{0}", FileEncryption.ENCRYPTED_TXT_FILE_EXTENSION);
            string completeFileNameEHF = Path.Combine(UpdatePath, fileNameEHF);
            // Missing antecedents are inserted before the two hereditary disease lists are
            // imported, and each list file is handled only if it exists.
            if (version == 6000)
            {
                InsertAntecedentes();
                if (File.Exists(UpdatePath + fileNameEH))
                {
                    var fileInfo = fileEncryption.DecryptFile(completeFileNameEH);
                    ImportEnfermedadesHereditarias(fileInfo.Name);
                    fileInfo.Delete();
                    MoveProcessedFile(completeFileNameEH);
                }
                if (File.Exists(UpdatePath + fileNameEHF))
                {
                    var fileInfo = fileEncryption.DecryptFile(completeFileNameEHF);
                    ImportEnfermedadesHereditariasFamiliares(fileInfo.Name);
                    fileInfo.Delete();
                    MoveProcessedFile(completeFileNameEHF);
                }
            }
            // Any failure of Update6004 is replaced by a generic exception, so the original
            // message and type are not passed to the caller.
            if (version == 6004)
            {
                var update6004 = new RENTENOR.Data.Updates.Update6004();
                try
                {
                    update6004.Execute();
                }
                catch
                {
                    throw new Exception("No se pudo completar la actualizacion de seguridad 6004.");
                }
            }
            return true;
        }

        /// <summary>
        /// Delegates to HistoriaBasicaDataProvider, which fills in missing antecedent rows.
        /// </summary>
        private void InsertAntecedentes()
        {
            var historiaBasicaDp = new HistoriaBasicaDataProvider();
            historiaBasicaDp.InsertMissingAntecedenes();
            
        }
        private void FixHistoriaBaicaDups()
        {
            var historiaBasicaDp = new HistoriaBasicaDataProvider();
            historiaBasicaDp.DeleteDuplicates();
        }
        /// <summary>
        /// Makes sure six charge concepts exist, adding each one only when no current description
        /// matches it after lowercasing; for the first three both accented and unaccented spellings
        /// count as a match, and the accented form is what gets added.
        /// </summary>
        private void AddAdditionalConceptoPagos()
        {
            var listadoDp = new ListadoDataProvider();
            // The list is read once, so rows added below are not seen by the later checks; this is
            // harmless because each check looks for a different description.
            DataSet dataSet = listadoDp.GetListado(Listado.CargoConcepto);
            var exist = false;
            foreach (DataRow row in dataSet.Tables[0].Rows)
            {
                string description = row["DESCRIPCION"].ToString().ToLower();
                if (description == "inyeccion" || description=="inyección")
                {
                    exist = true;
                }
            }
            if (!exist)
            {
                listadoDp.Add(Listado.CargoConcepto, "Inyección");
            }
            exist = false;
            foreach (DataRow row in dataSet.Tables[0].Rows)
            {
                string description = row["DESCRIPCION"].ToString().ToLower();
                if (description == "curación" || description == "curacion")
                {
                    exist = true;
                }
            }
            if (!exist)
            {
                listadoDp.Add(Listado.CargoConcepto, "Curación");
            }
            exist = false;
            foreach (DataRow row in dataSet.Tables[0].Rows)
            {
                string description = row["DESCRIPCION"].ToString().ToLower();
                if (description == "cirugía" || description == "cirugia")
                {
                    exist = true;
                }
            }
            if (!exist)
            {
                listadoDp.Add(Listado.CargoConcepto, "Cirugía");
            }
            exist = false;
            foreach (DataRow row in dataSet.Tables[0].Rows)
            {
                string description = row["DESCRIPCION"].ToString().ToLower();
                if (description == "medicamento")
                {
                    exist = true;
                }
            }
            if (!exist)
            {
                listadoDp.Add(Listado.CargoConcepto, "Medicamento");
            }
            exist = false;
            foreach (DataRow row in dataSet.Tables[0].Rows)
            {
                string description = row["DESCRIPCION"].ToString().ToLower();
                if (description == "hospital")
                {
                    exist = true;
                }
            }
            if (!exist)
            {
                listadoDp.Add(Listado.CargoConcepto, "Hospital");
            }
            exist = false;
            foreach (DataRow row in dataSet.Tables[0].Rows)
            {
                string description = row["DESCRIPCION"].ToString().ToLower();
                if (description == "cirujano")
                {
                    exist = true;
                }
            }
            if (!exist)
            {
                listadoDp.Add(Listado.CargoConcepto, "Cirujano");
            }
        }
        /// <summary>
        /// Moves the resource generator to the last resource by way of ResourceDataProvider.
        /// </summary>
        private static void UpdateGeneratorForResources()
        {
            var resourceDP = new ResourceDataProvider();
            resourceDP.UpdateGeneratorToLastResource();
        }
        private string RewriteVersion(IEnumerable<char> version)
        {
            string parsedVersion = string.Empty;
            foreach (char c in version)
            {
                parsedVersion += c + ".";
            }
            parsedVersion = parsedVersion.Substring(0, 7);
            return parsedVersion;
        }
        /// <summary>
        /// Reads a tab-separated file of name, presentation and trade name and adds, for each line,
        /// a medication plus a list entry linking it to the given catalogue and category.
        /// </summary>
        private void ImportVademecum(string fileName, int catalogoId, int medicamentoCatId)
        {
            try
            {
                if (File.Exists(UpdatePath + fileName))
                {
                    using (StreamReader sr = new StreamReader(UpdatePath + fileName))
                    {
                        string line;
                        line = sr.ReadLine();
                        while (line != null)
                        {
                            // A line with fewer than three tab-separated fields makes the indexing
                            // throw, which ends the import unless the message check below matches.
                            string[] buffer = line.Split('\t');
                            var item = new Medicamento
                            {
                                MedicamentoNombre = buffer[0],
                                Presentacion = buffer[1],
                                NombreComercial = buffer[2],
                                DosisRecomendada = null,
                                IsDeleted = 0
                            };
                            // The recommended dose is stored as an empty string rather than null.
                            item.DosisRecomendada = string.Empty;
                            // The returned item carries the id assigned on insert, which the list
                            // entry needs next.
                            item = GenericSingleton<MedicamentoDataProvider>.GetInstance().Add(item);
                            //add to medicamento lista
                            var medList = new MedicamentoLista
                            {
                                Catalogo = { Id = catalogoId },
                                Categoria = { Id = medicamentoCatId },
                                Medicamento = { Id = item.Id }
                            };
                            GenericSingleton<MedicamentoListaDataProvider>.GetInstance().Add(medList);
                            line = sr.ReadLine();
                        }
                        sr.Close();
                    }
                }
            }
            catch (Exception exception)
            {
                // An exception is swallowed only when its message contains the phrase at an index
                // above zero; every other error, including one that starts with the phrase, is
                // rethrown.
                if (exception.Message.IndexOf("ya ha sido importado") <= 0)
                {
                    throw;
                }
            }
        }
        /// <summary>
        /// Creates placeholder procedures needed before specific scripts run: version 4002 needs
        /// RP_CARGO_ESTADO and 4013 needs SP_LEDGER_UPD; other versions need nothing.
        /// </summary>
        public void ProcedureCreateRequirements(int version)
        {
            switch (version)
            {
                case 4002:
                    ProcedureExist("RP_CARGO_ESTADO");
                    break;
                case 4013:
                    ProcedureExist("SP_LEDGER_UPD");
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// The root path is concatenated directly with the relative folders, so it must end with a
        /// separator; files in Processed are copied back into the update folder so they can be
        /// applied again.
        /// </summary>
        public void ResetUpdateFiles(string path)
        {
            DirectoryInfo source = new DirectoryInfo(path + UpdateProcessedLocation);
            DirectoryInfo target = new DirectoryInfo(path + UpdateLocation);
            CvSecurity.CopyAll(source, target, true, "*.*", false);
        }
        /// <summary>
        /// Files are processed in the order DirectoryInfo.GetFiles returns them, and the stored
        /// version is read once before the loop, so a script applied in this run does not change
        /// the comparison for later files.
        /// </summary>
        public void ProcessUpdateNoInterface()
        {
            int currentDatabaseVersion = GetDatabaseVersion();
            FileInfo[] sqlFiles = GetFiles(string.Format("*.{0}", FileEncryption.UNENCRYPTED_SQL_FILE_EXTENSION));
            foreach (var sqlFile in sqlFiles)
            {
                int scriptVersion = FileVersion(sqlFile.Name);
                // Each file gets its own provider instance, so each one works with a separate
                // CvSecurity connection holder.
                var updateNoInterfaceProvider = new UpdateSqlDataProvider();
                // A placeholder SP_UPDATE_<version> procedure is ensured for every script,
                // including ones that are skipped as already applied.
                updateNoInterfaceProvider.ProcedureExist("SP_UPDATE_" + scriptVersion);
                // An equal version is re-run, so with a stored 4012 a script named 4012 runs again
                // while 4011 is only moved to Processed.
                if (currentDatabaseVersion <= scriptVersion)
                {
                    updateNoInterfaceProvider.ProcedureCreateRequirements(scriptVersion);
                    var applied = updateNoInterfaceProvider.PerformUpdate(sqlFile);
                    // Post requirements run whether or not the script applied, but the version is
                    // only stored after a successful update.
                    updateNoInterfaceProvider.ProcedureCreatePostRequirements(scriptVersion);
                    if (applied) updateNoInterfaceProvider.SetDatabaseVersion(Convert.ToString(scriptVersion));
                }
                else
                {
                    updateNoInterfaceProvider.MoveProcessedFile(sqlFile);
                }
            }
        }
        /// <summary>
        /// Takes the text before the first dot as the version, so "4012.x" gives 4012; a name with
        /// no dot makes Substring throw and a non-numeric prefix makes Convert.ToInt32 throw.
        /// </summary>
        public int FileVersion(string fileName)
        {
            string version = fileName.Substring(0, fileName.IndexOf("."));
            return Convert.ToInt32(version);
        }
        /// <summary>
        /// Reads UTF-8 lines of category id, name and parent id; a line needs at least three
        /// tab-separated fields, and lines with an empty id or name are skipped.
        /// </summary>
        private void ImportCie10Categories(string fileName)
        {
            if (!File.Exists(UpdatePath + fileName)) return;
            using (StreamReader sr = new StreamReader(UpdatePath + fileName, Encoding.UTF8))
            {
                string line = sr.ReadLine();
                while (line != null)
                {
                    string[] buffer = line.Split('\t');
                    string categoriaId = buffer[0];
                    string categoria = buffer[1];
                    string parentCategoria = buffer[2];
                    if (!string.IsNullOrEmpty(categoriaId) && !string.IsNullOrEmpty(categoria))
                    {
                        var dp = new CieCategoriaDataProvider();
                        // Get is expected to return an object even when the id is unknown; an
                        // empty CategoriaId on it marks a new row that is added, and otherwise the
                        // row is saved over.
                        var item = dp.Get(categoriaId);
                        item.Categoria = categoria;
                        item.ParentCategoriaId = parentCategoria;
                        item.IsDeleted = 0;
                        item.FechaDeCreacion = DateTime.Today;
                        if (string.IsNullOrEmpty(item.CategoriaId))
                        {
                            item.CategoriaId = categoriaId;
                            dp.Add(item);
                        }
                        else
                        {
                            dp.Save(item);
                        }
                    }
                    line = sr.ReadLine();
                }
                sr.Close();
            }
        }
        /// <summary>
        /// Reads UTF-8 lines of CIE id, description, code and category id, and skips any line in
        /// which one of the four is empty.
        /// </summary>
        private void ImportCie10Enfermedades(string fileName)
        {
            if (!File.Exists(UpdatePath + fileName)) return;
            using (StreamReader sr = new StreamReader(UpdatePath + fileName, Encoding.UTF8))
            {
                string line = sr.ReadLine();
                while (line != null)
                {
                    string[] buffer = line.Split('\t');
                    string cieId = buffer[0];
                    string descripcion = buffer[1];
                    string codigo = buffer[2];
                    string categoriaId = buffer[3];
                    if (!string.IsNullOrEmpty(cieId) && !string.IsNullOrEmpty(descripcion) && !string.IsNullOrEmpty(codigo) && !string.IsNullOrEmpty(categoriaId))
                    {
                        var dp = new CieDataProvider();
                        var item = dp.Get(cieId);
                        // Newness must be decided before the description is overwritten below,
                        // since an empty description on the loaded item is the only sign that no
                        // row exists.
                        bool isNew = string.IsNullOrEmpty(item.Descripcion);
                        item.Descripcion = descripcion;
                        item.Codigo = codigo;
                        item.CategoriaId = categoriaId;
                        item.IsDeleted = 0;
                        item.FechaDeCreacion = DateTime.Today;
                        if (isNew)
                        {
                            item.CieId = cieId;
                            dp.Add(item);
                        }
                        else
                        {
                            item.CieId = cieId;
                            item.Descripcion = descripcion;
                            item.Codigo = codigo;
                            item.CategoriaId = categoriaId;
                            item.IsDeleted = 0;
                            item.FechaDeCreacion = DateTime.Today;
                            dp.Save(item);
                        }
                    }
                    line = sr.ReadLine();
                }
                sr.Close();
            }
        }
        /// <summary>
        /// Marks every cargo not yet flagged for migration, then turns each cargo to move into a
        /// debit ledger entry for the sum of its line totals, plus a credit entry when it was paid,
        /// and sets IsMoved once its lines are attached to the debit.
        /// </summary>
        private void ProcessUpdate4012ForPagos()
        {
            _cvSecurity.ExecuteNonQuery("UPDATE TBL_CARGO SET NEEDSMOVE = 1, ISMOVED = 0 WHERE NEEDSMOVE IS NULL OR NEEDSMOVE = 0;");
            var cargos = CargoDataProvider.Instance.GetCargosToMove();
            foreach (var cargo in cargos)
            {
                try
                {
                    decimal total = 0.0M;
                    // The total is the sum of all line totals, for example lines of 150 and 50
                    // give a debit of 200 and, if paid, a credit of 200.
                    cargo.CargoLineas.ForEach(x => total += x.Total);
                    var ledgerDebito = new Ledger
                    {
                        ConceptoId = cargo.CargoTipoId,
                        ConsultaId = cargo.ConsultaId,
                        Debito = total,
                        Fecha = cargo.FechaDeCargo,
                        IsDeleted = cargo.IsDeleted,
                        Observaciones = cargo.Observaciones,
                        PacienteId = cargo.PacienteId,
                        CargoLineas = new List<CargoLinea>(),
                        OldCargoId = cargo.Id
                    };
                    var d = ledgerDebito;
                    if (d.Id == 0)
                    {
                        // Add returns the stored ledger with its id, which the lines below need as
                        // their LedgerId.
                        d = GenericSingleton<LedgerDataProvider>.GetInstance().Add(d);
                    }
                    GenericSingleton<LedgerDataProvider>.GetInstance().Save(d);
                    if (cargo.Pagado == 1)
                    {
                        var ledgerCredito = new Ledger
                        {
                            ConsultaId = cargo.ConsultaId,
                            PacienteId = cargo.PacienteId,
                            Credito = total,
                            Fecha = cargo.FechaDeCobro,
                            FormaPagoId = cargo.FormaPagoId,
                            IsDeleted = cargo.IsDeleted,
                            Observaciones = cargo.Observaciones,
                            CargoLineas = new List<CargoLinea>(),
                            OldCargoId = cargo.Id
                        };
                        var c = ledgerCredito;
                        if (c.Id == 0)
                        {
                            c = GenericSingleton<LedgerDataProvider>.GetInstance().Add(c);
                        }
                        GenericSingleton<LedgerDataProvider>.GetInstance().Save(c);
                    }
                    cargo.IsMoved = 1;
                    foreach (var cargoLinea in cargo.CargoLineas)
                    {
                        cargoLinea.LedgerId = d.Id;
                        d.CargoLineas.Add(cargoLinea);
                    }
                    // The debit ledger is saved a second time so that the lines attached after
                    // insertion are stored with it.
                    GenericSingleton<LedgerDataProvider>.GetInstance().Save(d);
                    CargoDataProvider.Instance.Save_Cargo(cargo);
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Reads comma-separated lines of height, gender, size, minimum and maximum; a line needs
        /// five fields and lines with any empty field are skipped.
        /// </summary>
        private void ImportPesoIdeal4013(string fileName)
        {
            if (!File.Exists(UpdatePath + fileName)) return;
            using (StreamReader sr = new StreamReader(UpdatePath + fileName, Encoding.UTF8))
            {
                string line = sr.ReadLine();
                while (line != null)
                {
                    string[] buffer = line.Split(',');
                    string altura = buffer[0];
                    string genero = buffer[1];
                    string talla = buffer[2];
                    string minimo = buffer[3];
                    string maximo = buffer[4];
                    if (!string.IsNullOrEmpty(altura) &&
                        !string.IsNullOrEmpty(genero) &&
                        !string.IsNullOrEmpty(talla) &&
                        !string.IsNullOrEmpty(minimo) &&
                        !string.IsNullOrEmpty(maximo))
                    {
                        var dp = new PesoIdealDataProvider();
                        var item = dp.Get(altura, genero, talla);
                        // Convert.ToDecimal parses with the current culture, so the decimal
                        // separator in the file must match it.
                        item.Altura = Convert.ToDecimal(altura);
                        item.Genero = genero;
                        item.Talla = talla;
                        item.Minimo = Convert.ToDecimal(minimo);
                        item.Maximo = Convert.ToDecimal(maximo);
                        item.IsDeleted = 0;
                        item.FechaDeCreacion = DateTime.Today;
                        // An id of 0 on the item returned for this height, gender and size means
                        // no stored row, so it is added; otherwise the existing row is updated.
                        if (item.Id == 0)
                        {
                            dp.Add(item);
                        }
                        else
                        {
                            dp.Save(item);
                        }
                    }
                    line = sr.ReadLine();
                }
                sr.Close();
            }
        }
        /// <summary>
        /// Soft-deleted lines are removed first so they are neither loaded with the cargos nor
        /// attached to a ledger, then each cargo still without a ledger is matched to existing
        /// debit and credit entries by its field values and total.
        /// </summary>
        private void FixCargoLineasWithoutLedger()
        {
            _cvSecurity.ExecuteNonQuery("DELETE FROM TBL_CARGO_LINEA WHERE ISDELETED = 1;");
            var cargos = CargoDataProvider.Instance.GetCargosWithoutLedgerToFix();
            foreach (var cargo in cargos)
            {
                try
                {
                    decimal total = 0.0M;
                    cargo.CargoLineas.ForEach(x => total += x.Total);
                    var ldp = new LedgerDataProvider();
                    var ledgerDebito = ldp.Get(
                        cargo.CargoTipoId,
                        cargo.ConsultaId,
                        total,
                        cargo.FechaDeCargo,
                        cargo.IsDeleted,
                        cargo.Observaciones,
                        cargo.PacienteId);
                    // Lines are attached only when a debit ledger with matching concept, visit,
                    // total, date, deleted flag, notes and patient was found.
                    if (ledgerDebito.Id > 0)
                    {
                        foreach (var cargoLinea in cargo.CargoLineas)
                        {
                            cargoLinea.LedgerId = ledgerDebito.Id;
                            ledgerDebito.CargoLineas.Add(cargoLinea);
                        }
                        ledgerDebito.OldCargoId = cargo.Id;
                        GenericSingleton<LedgerDataProvider>.GetInstance().Save(ledgerDebito);
                    }
                    // The credit match uses the charge date and the payment form; when found, only
                    // its link back to the cargo is set.
                    var ledgerCredito = ldp.Get(
                        cargo.ConsultaId,
                        total,
                        cargo.FechaDeCargo,
                        cargo.IsDeleted,
                        cargo.Observaciones,
                        cargo.PacienteId,
                        cargo.FormaPagoId);
                    if (ledgerCredito.Id > 0)
                    {
                        ledgerCredito.OldCargoId = cargo.Id;
                        GenericSingleton<LedgerDataProvider>.GetInstance().Save(ledgerCredito);
                    }
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Adds the first tab-separated field of each UTF-8 line to the hereditary family diseases
        /// list unless that entry already exists; empty first fields are skipped.
        /// </summary>
        private void ImportEnfermedadesHereditarias(string fileName)
        {
            if (!File.Exists(UpdatePath + fileName)) return;
            ListadoDataProvider ldp = new ListadoDataProvider();
            using (StreamReader sr = new StreamReader(UpdatePath + fileName, Encoding.UTF8))
            {
                string line = sr.ReadLine();
                while (line != null)
                {
                    string[] buffer = line.Split('\t');
                    string item = buffer[0];
                    if (!string.IsNullOrEmpty(item))
                    {
                        var exists = ldp.Exists(Listado.EnfermedadesHeredoFamiliar, item);
                        if (!exists)
                        {
                            ldp.Add(Listado.EnfermedadesHeredoFamiliar, item);
                        }
                    }
                    line = sr.ReadLine();
                }
                sr.Close();
            }
        }
        /// <summary>
        /// Same import as the hereditary list, but into the family diseases list.
        /// </summary>
        private void ImportEnfermedadesHereditariasFamiliares(string fileName)
        {
            if (!File.Exists(UpdatePath + fileName)) return;
            ListadoDataProvider ldp = new ListadoDataProvider();
            using (StreamReader sr = new StreamReader(UpdatePath + fileName, Encoding.UTF8))
            {
                string line = sr.ReadLine();
                while (line != null)
                {
                    string[] buffer = line.Split('\t');
                    string item = buffer[0];
                    if (!string.IsNullOrEmpty(item))
                    {
                        var exists = ldp.Exists(Listado.EnfermedadesFamiliar, item);
                        if (!exists)
                        {
                            ldp.Add(Listado.EnfermedadesFamiliar, item);
                        }
                    }
                    line = sr.ReadLine();
                }
                sr.Close();
            }
        }
        /// <summary>
        /// Every plain SQL and text file in the update folder is replaced by its encrypted form,
        /// and the plain copy is deleted after encryption returns.
        /// </summary>
        public void EncryptUpdateFiles()
        {
            var directoryInfo = new DirectoryInfo(UpdatePath);
            var files = directoryInfo.GetFilesByExtensions(FileEncryption.UNENCRYPTED_SQL_FILE_EXTENSION, FileEncryption.UNENCRYPTED_TXT_FILE_EXTENSION);
            var fileEncryption = new FileEncryption();
            foreach (var file in files)
            {
                fileEncryption.EncryptFile(file);
                file.Delete();
            }
        }
        /// <summary>
        /// Lets callers confirm the update folder exists before GetFiles or CheckForUpdate, which
        /// throw when it is missing.
        /// </summary>
        public bool UpdatePathExist()
        {
            return Directory.Exists(UpdatePath);
        }
    }
}
