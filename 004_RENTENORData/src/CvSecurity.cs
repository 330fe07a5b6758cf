/*
 * Manages the Firebird connection to the practice database and the machine settings it depends on:
 * work mode, server name, install and application paths, license and activation keys, and
 * spell-check dictionary culture. All settings go through the configuration manager created in the
 * constructor. Connect builds a connection string from the work mode and opens one pooled
 * FbConnection kept in Connection. Disconnect closes and disposes it, so operations such as
 * ExecuteNonQuery and TestConnection pair the two calls. GetApplicationPath feeds the dictionary
 * paths and the temp folder used by Functions.ConvertByteToImage.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using RENTENOR.Core;
using RENTENOR.Core.Entities;
using RENTENOR.Data.DataProvider;
using RENTENOR.Data.Interfaces;
using DevExpress.XtraSpellChecker;
using FirebirdSql.Data.FirebirdClient;
using FirebirdSql.Data.Services;

namespace RENTENOR.Data
{
    public class CvSecurity
    {
        /// <summary>
        /// The local application folder, computed once in the constructor. GetInstallPath falls
        /// back to it, and stores it, when no install path is configured.
        /// </summary>
        private readonly string _defaultInstallPath;
        private readonly ICvConfigurationManager _configurationManager;

        #region Constants
        public static int AdminUserId => 1;
        public static string AdminManagerPwd => "ADMIN_PASSWORD_PLACEHOLDER";
        private static string SharedFolderName => "RENTENOR";
        /// <summary>
        /// A new array is decoded on every read, so a caller that changes the array from
        /// GetEncryptionPassword does not affect later reads.
        /// </summary>
        private static byte[] EncryptionPassword => Convert.FromBase64String("AAECAwQFBgcICQoLDA0ODw==");
        #endregion

        /// <summary>
        /// Relative to the application folder, with no trailing backslash.
        /// </summary>
        public static string RespaldoPath => @"Data\Respaldos";
        public static string AppfolderName => SharedFolderName;
        public static int PacientesPermitidos => 150;

        #region Operaciones Principales

        /// <summary>
        /// Only the local path is fixed here. The work mode is read on each later call, so changing
        /// it still affects GetApplicationPath() and Connect.
        /// </summary>
        public CvSecurity()
        {
            _configurationManager = new CvConfigurationManager();
            _defaultInstallPath = GetApplicationPath(WorkMode.Local);
        }

        /// <summary>
        /// Conexión Read Write
        /// </summary>
        /// <param name="oConnectionDatabase"></param>
        public void Connect(Database oConnectionDatabase)
        {
            Connect(oConnectionDatabase, DatabaseUser.Sysdba);
        }

        /// <summary>
        /// Realiza la conexion con la BD que se selecciona en el parametro
        /// </summary>
        /// <param name="oConnecionDatabase">BD a conectar</param>
        /// <param name="dbUser">El tipo de usuario que se conectara a la BD</param>
        public void Connect(Database oConnecionDatabase, DatabaseUser dbUser)
        {
            string dbpassword;
            string dbusername;
            switch (dbUser)
            {
                case DatabaseUser.Reports:
                    dbusername = "SYSDBA";
                    dbpassword = "DB_PASSWORD_PLACEHOLDER";
                    break;
                default:
                    dbusername = "SYSDBA";
                    dbpassword = "DB_PASSWORD_PLACEHOLDER";
                    break;
            }

            // The install path only shapes the network database path; local mode uses the folder
            // of the running assembly instead.
            string installPath = GetInstallPath();
            installPath = string.IsNullOrEmpty(installPath) ? SharedFolderName : installPath;
            var workMode = GetWorkMode();
            // Pooling is on, so Close returns the physical connection to the pool, and
            // CloseAllConnections empties it. The timeout is in seconds, so 900 is fifteen
            // minutes.
            var cs = new FbConnectionStringBuilder
            {
                UserID = dbusername,
                Password = dbpassword,
                ServerType = FbServerType.Default,
                Port = 3050,
                Pooling = true,
                Dialect = 3,
                ConnectionTimeout = 900
            };
            switch (oConnecionDatabase)
            {
                case Database.MiConsultorio:
                    string dataBase;
                    string userSource;
                    switch (workMode)
                    {
                        // In network mode the configured server name is both the data source and
                        // the prefix of the database path. Example: server SRV and install path
                        // C:\RENTENOR\ give "SRV:C:\RENTENOR\Data\MiConsultorio.fdb", a path on the server's
                        // own disk.
                        case WorkMode.Network:
                            userSource = GetServerName();
                            dataBase = Path.Combine(installPath, @"Data\MiConsultorio.fdb");
                            cs.DataSource = userSource;
                            cs.Database = $"{userSource}:{dataBase.Replace('\\', Path.DirectorySeparatorChar)}";
                            break;
                        // Local mode uses a plain file path under the running assembly's folder,
                        // served by localhost.
                        case WorkMode.Local:
                            userSource = "localhost";
                            string appPath = GetApplicationPath(WorkMode.Local);
                            dataBase = Path.Combine(appPath, @"Data\MiConsultorio.fdb");
                            cs.DataSource = userSource;
                            cs.Database = dataBase.Replace('\\', Path.DirectorySeparatorChar);
                            break;
                    }
                    break;
                case Database.Master:
                    cs = null;
                    break;
            }


            if (Connection == null)
            {
                Connection = new FbConnection(cs.ToString());
            }

            // The instance is reused across Connect calls and rebuilt only when it has no
            // connection string.
            if (Connection.State == ConnectionState.Closed)
            {
                if (Connection.ConnectionString == null)
                {
                    Connection = new FbConnection(cs.ToString());
                }

                Connection.Open();
            }
        }

        /// <summary>
        /// Establece que la BD se desconecte y se liberen los recursos
        /// </summary>
        public void Disconnect()
        {
            // An already closed connection is neither closed again nor disposed.
            if (Connection.State == ConnectionState.Closed)
                return;

            Connection.Close();
            Connection.Dispose();
        }

        /// <summary>
        /// Cierra las conexiones activas en el pool
        /// </summary>
        public void CloseAllConnections()
        {
            //Closes all the connectios in the pool
            FbConnection.ClearAllPools();
        }

        /// <summary>
        /// Metodo que se encarga de probar que haya una conexion con la BD
        /// </summary>
        /// <returns></returns>
        public bool TestConnection()
        {
            // Success means Connect opened the connection without throwing. In both cases the
            // connection is disconnected again before returning.
            bool result;
            try
            {
                this.Connect(Database.MiConsultorio);
                result = true;
                this.Disconnect();
            }
            catch
            {
                result = false;
                this.Disconnect();
            }
            return result;
        }

        #endregion

        #region Configuracion

        public FbConnection Connection { get; private set; }

        /// <summary>
        /// Obtiene el modo de trabajo del sistema (Local o Red)
        /// </summary>
        /// <returns></returns>
        public WorkMode GetWorkMode()
        {
            // Any stored value other than exactly "LOCAL" or "NETWORK" gives Local, including
            // lowercase, empty or missing values.
            WorkMode result;
            string value = _configurationManager.Get(CvConfigurationKey.WorkMode);

            if (string.IsNullOrEmpty(value))
            {
                result = WorkMode.Local;
            }
            else
            {
                switch (value)
                {
                    case "LOCAL":
                        result = WorkMode.Local;
                        break;
                    case "NETWORK":
                        result = WorkMode.Network;
                        break;
                    default:
                        result = WorkMode.Local;
                        break;
                }
            }
            return result;
        }

        /// <summary>
        /// Establece el modo de trabajo del sistema.
        /// </summary>
        /// <param name="workMode">El modo de trabajo que se desea establecer: LOCAL / NETWORK</param>
        public void SetWorkMode(WorkMode workMode)
        {
            // Writes the same uppercase texts that GetWorkMode recognizes.
            var value = string.Empty;

            if (workMode == WorkMode.Local)
            {
                value = "LOCAL";
            }

            if (workMode == WorkMode.Network)
            {
                value = "NETWORK";
            }

            _configurationManager.Set(CvConfigurationKey.WorkMode, value);
        }

        /// <summary>
        /// Being static, it reads through its own configuration manager and returns whatever is
        /// stored.
        /// </summary>
        public static string GetServerName()
        {
            var _configurationManager = new CvConfigurationManager();
            return _configurationManager.Get(CvConfigurationKey.ServerName);
        }

        public void SetServerName(string serverName)
        {
            _configurationManager.Set(CvConfigurationKey.ServerName, @serverName);
        }

        /// <summary>
        /// Obtiene la ruta de la aplicacion dependiendo del modo de trabajo que tiene el sistema
        /// </summary>
        /// <returns></returns>
        public string GetApplicationPath()
        {
            return GetApplicationPath(GetWorkMode());
        }

        /// <summary>
        /// Obtiene la ruta de la aplicacion en base al modo de trabajo
        /// </summary>
        /// <param name="workMode">El modo de trabajo: Local / Network</param>
        /// <returns></returns>
        public static string GetApplicationPath(WorkMode workMode)
        {
            string result;

            if (workMode == WorkMode.Local)
            {
                //Ruta de instalación predeterminada
                var assembly = Assembly.GetExecutingAssembly();
                var modules = assembly.GetModules();

                result = Path.GetDirectoryName(modules[0].FullyQualifiedName);
                if (result != null && (result != "" && result[result.Length - 1] != '\\'))
                {
                    result = result + "\\";
                }
            }
            else
            {
                result = string.Format(@"\\{0}\{1}\", GetServerName(), SharedFolderName);
            }

            // Si es necesario cambiar la ruta predeterminada debido a que se ejecute en la red local
            if (result != null)
            {
                result = result.Replace("RENTENOR.PasswordReset", "RENTENOR.Interface");
                result = result.Replace("RENTENOR.Manager", "RENTENOR.Interface");
                result = result.Replace("RENTENOR.Importer", "RENTENOR.Interface");
            }

            return result;
        }

        /// <summary>
        /// Turns a list of computer names into a one-table DataSet named TABLE, with ID numbered
        /// from 0 in list order. AcceptChanges marks the rows as unchanged, so the set carries no
        /// pending inserts. An empty list gives an empty table.
        /// </summary>
        public DataSet GetNetworkComputers(List<string> listComputers)
        {
            var ds = new DataSet();
            ds.Tables.Add(new DataTable("TABLE"));
            var computerNameId = new DataColumn("ID", typeof(int));
            var computerName = new DataColumn("COMPUTERNAME", typeof(string));
            ds.Tables["TABLE"].Columns.Add(computerNameId);
            ds.Tables["TABLE"].Columns.Add(computerName);
            int counter = 0;
            foreach (string s in listComputers)
            {
                var row = ds.Tables["TABLE"].NewRow();
                row["ID"] = counter++;
                row["COMPUTERNAME"] = s;
                ds.Tables["TABLE"].Rows.Add(row);
            }

            ds.AcceptChanges();
            return ds;
        }

        /// <summary>
        /// Obtiene el nombre de la computadora
        /// </summary>
        /// <returns></returns>
        public string GetComputerName()
        {
            return Environment.MachineName;
        }

        /// <summary>
        /// Obtiene la llave de la licencia
        /// </summary>
        /// <returns></returns>
        public string GetLicenseKey()
        {
            return _configurationManager.Get(CvConfigurationKey.LicenseKey);
        }

        public string GetActivationKey()
        {
            return _configurationManager.Get(CvConfigurationKey.ActivationKey);
        }

        /// <summary>
        /// Metodo encargado de establecer la licencia
        /// </summary>
        /// <param name="licenseKey"></param>
        public void SetLicenseKey(string licenseKey)
        {
            _configurationManager.Set(CvConfigurationKey.LicenseKey, licenseKey);
        }

        /// <summary>
        /// Valida si la licencia es la correcta
        /// </summary>
        /// <param name="licenseKey"></param>
        /// <returns></returns>
        public bool IsLicenseKeyValid(string licenseKey)
        {
            // The result comes from the data provider's ValidateLicense and IsValid calls. The
            // Activacion object is disposed when the using block ends.
            bool result;
            using (var activacion = new Activacion())
            {
                activacion.LicenseKey = licenseKey;
                var provider = new ActivacionDataProvider();
                provider.ValidateLicense();
                result = provider.IsValid();
            }

            return result;
        }

        /// <summary>
        /// Falls back to the local application folder when nothing is stored, and adds a trailing
        /// backslash when missing. Each correction is saved, so later reads return the value
        /// unchanged. Example: a stored D:\RENTENOR becomes D:\RENTENOR\ and is written back.
        /// </summary>
        public string GetInstallPath()
        {
            string result = _configurationManager.Get(CvConfigurationKey.InstallPath);

            if (string.IsNullOrEmpty(result))
            {
                result = _defaultInstallPath;
                this.SetInstallPath(result);
            }

            if (result.LastIndexOf("\\") != (result.Length - 1))
            {
                result = result + "\\";
                this.SetInstallPath(result);
            }

            return result;
        }

        public void SetInstallPath(string path)
        {
            _configurationManager.Set(CvConfigurationKey.InstallPath, path);
        }


        #endregion

        #region Metodos Auxiliares

        /// <summary>
        /// Copies the files matching searchPattern, or all files when it is empty, into target,
        /// creating target first. With copySubDirectories the same pattern and overwrite flag apply
        /// at every level, and each subfolder is created even when nothing in it matches. With
        /// overwriteTarget false, an existing file makes FileInfo.CopyTo throw and stops the copy.
        /// </summary>
        public static void CopyAll(DirectoryInfo source, DirectoryInfo target, bool overwriteTarget, string searchPattern, bool copySubDirectories)
        {
            if (!Directory.Exists(target.FullName))
            {
                Directory.CreateDirectory(target.FullName);
            }

            FileInfo[] files = string.IsNullOrEmpty(searchPattern) ? source.GetFiles() : source.GetFiles(searchPattern);

            foreach (FileInfo file in files)
            {
                file.CopyTo(Path.Combine(target.ToString(), file.Name), overwriteTarget);
            }

            if (copySubDirectories)
            {
                DirectoryInfo[] sourceSubDirs = source.GetDirectories();
                foreach (DirectoryInfo subDir in sourceSubDirs)
                {
                    var nextTargetSubDir = target.CreateSubdirectory(subDir.Name);
                    CopyAll(subDir, nextTargetSubDir, overwriteTarget, searchPattern, copySubDirectories);
                }
            }
        }

        /// <summary>
        /// A missing folder is ignored; a non-empty folder with recursive false makes Delete throw.
        /// </summary>
        public static void DeleteDirectory(DirectoryInfo dir, bool recursive)
        {
            if (dir.Exists)
            {
                dir.Delete(recursive);
            }
        }

        public DirectoryInfo GetDirectoryPath(string startPath, string directorytoSearch)
        {
            var dir = new DirectoryInfo(startPath);

            if (Directory.Exists(startPath))
            {
                DirectoryInfo[] subdirs = dir.GetDirectories();
                foreach (DirectoryInfo subdir in subdirs)
                {
                    if (subdir.Name.Equals(directorytoSearch, StringComparison.CurrentCultureIgnoreCase))
                    {
                        return dir;
                    }
                }
                foreach (DirectoryInfo subdir in subdirs)
                {
                    DirectoryInfo found = GetDirectoryPath(subdir.FullName, directorytoSearch);
                    if (Directory.Exists(Path.Combine(found.FullName, directorytoSearch)))
                    {
                        return found;
                    }
                }
            }

            return dir;
        }

        /// <summary>
        /// Handler shaped for the Firebird services output event; it only writes each message to
        /// the console.
        /// </summary>
        public static void ServiceOutput(object sender, ServiceOutputEventArgs e)
        {
            Console.WriteLine(e.Message);
        }

        #endregion

        #region Diccionarios de Spellcheck

        /// <summary>
        /// A missing or empty setting falls back to es-MX.
        /// </summary>
        public string GetDictionaryCulture()
        {
            string result = _configurationManager.Get(CvConfigurationKey.DictionaryCulture);
            if (string.IsNullOrEmpty(result))
            {
                result = "es-MX";
            }

            return result;
        }

        public string GetDictionaryPath()
        {
            string cultureCode = GetDictionaryCulture();
            // Returns a path with no extension, using the culture code as both folder and file
            // name; InitializeDictionary appends .dic and .aff. Example: application folder
            // C:\App\ and es-MX give C:\App\ES\Diccionarios\es-MX\es-MX. The base follows the work
            // mode, so in network mode it is the server share.
            return this.GetApplicationPath() + @"ES\Diccionarios\" + cultureCode + "\\" + cultureCode;
        }

        /// <summary>
        /// Each call builds a new dictionary object. The files are not checked here, and the
        /// culture code must be one that CultureInfo recognizes.
        /// </summary>
        public SpellCheckerOpenOfficeDictionary InitializeDictionary()
        {
            string dictionaryPath = GetDictionaryPath();
            string cultureCode = GetDictionaryCulture();

            SpellCheckerOpenOfficeDictionary tmp = new SpellCheckerOpenOfficeDictionary();
            tmp.DictionaryPath = dictionaryPath + ".dic";
            tmp.GrammarPath = dictionaryPath + ".aff";
            tmp.Culture = new System.Globalization.CultureInfo(cultureCode);
            return tmp;
        }
        #endregion


        /// <summary>
        /// Opens the main database, runs the text as one command and disconnects in the finally
        /// block. The connection is therefore closed even when the statement fails, and the
        /// exception still reaches the caller.
        /// </summary>
        public void ExecuteNonQuery(string sql)
        {
            this.Connect(Database.MiConsultorio);
            var command = new FbCommand(sql, Connection)
            {
                CommandType = CommandType.Text,
                CommandText = sql
            };
            try
            {
                command.ExecuteNonQuery();
            }
            finally
            {
                command.Dispose();
                this.Disconnect();
            }

        }

        public byte[] GetEncryptionPassword()
        {
            return EncryptionPassword;
        }

        #region Enums
        public enum Database
        {
            MiConsultorio,
            Master
        }

        public enum DatabaseUser
        {
            Sysdba,
            Reports
        }

        /// <summary>
        /// Stored in configuration as LOCAL or NETWORK by SetWorkMode.
        /// </summary>
        public enum WorkMode
        {
            Local,
            Network
        }
        #endregion Enums
    }
}
