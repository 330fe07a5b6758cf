/*
 * Base for backup services declaring database backup, zip backup and restore of folders, cleanup
 * and copying before a restore, and validation of a restore file.
 */
using System.IO;
using RENTENOR.Core.Entities;
using RENTENOR.Data.DataProvider;

namespace RENTENOR.Services.Interfaces
{
    public abstract class IRespaldoService : ServiceBase<Respaldo, RespaldoDataProvider>
    {
        /// <summary>
        /// A comma-separated folder list; split on commas, it yields four folder names.
        /// </summary>
        public const string DirectoriesToBackUp = "Data,Fotos,Recetas,Templates";

        public abstract bool BackUpDatabase(string fileName);

        public abstract string GetBackUpName();

        public abstract string GetDefaultPath();

        public abstract void BackUpZipFile(string pathToSave, FileInfo directoryToZip, string extToIgnore);

        public abstract void RestoreZipFile(string zipPathAndFile, string targetDestination);

        public abstract void DeleteCurrentFilesForRestore();

        public abstract void CopyAllForRestore(DirectoryInfo source, DirectoryInfo target, bool overwrite, string searchPattern, bool copySubDirectories);

        public abstract bool CheckIfRestoreFileIsValid(string filePath);
    }
}
