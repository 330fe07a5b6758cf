/*
 * Finds earlier major versions installed as sibling folders of the application folder, and copies
 * their data folders into the current application folder. GetMajorPreviousVersionInstalled tests
 * each version number below the current major and returns those that hold the database file.
 * UpdateVersion takes one such number, closes all database connections through CvSecurity, then
 * copies each listed folder that exists in the old version. A failure in one folder is recorded in
 * the result's ErrorLog rather than stopping the copy. Both methods derive their paths from the
 * local-mode application path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using RENTENOR.Core.Models;
using RENTENOR.Core.Services.Branding;
using RENTENOR.Data;
using RENTENOR.Services.Interfaces;

namespace RENTENOR.Services
{
    /// <summary>
    /// Migra los expedientes de una versión mayor anterior, instalada junto a la carpeta de la
    /// aplicación en una carpeta "{Producto} {versión}" que contiene Data\MiConsultorio.fdb.
    /// </summary>
    public class UpdateMajorService : IUpdateMajorService
    {
        /// <summary>
        /// UpdateVersion splits this on commas. Each name serves both as the source subfolder under
        /// the old version and as the target subfolder under the application path.
        /// </summary>
        private const string DirectoriesToUpgrade = "Data,Fotos,Recetas,Archivos,Templates";

        public List<int> GetMajorPreviousVersionInstalled()
        {
            var versions = new List<int>();
            // With a current major version of 6, versions 1 through 5 are tested. A current major
            // of 1 or less gives an empty list.
            var currentVersion = Convert.ToInt32(StealthBrandingService.GetMajorSoftwareVersion());

            for (var version = 1; version < currentVersion; version++)
            {
                if (File.Exists(Path.Combine(GetPreviousVersionPath(version), "Data", "MiConsultorio.fdb")))
                {
                    versions.Add(version);
                }
            }

            return versions;
        }

        public MajorUpgradeResult UpgradeVersion(int fromVersion)
        {
            var result = new MajorUpgradeResult();
            var fromPath = GetPreviousVersionPath(fromVersion);

            // Only the folder's existence is checked here, not the database file that
            // GetMajorPreviousVersionInstalled requires.
            result.IsPreviousVersionInstalled = Directory.Exists(fromPath);
            if (!result.IsPreviousVersionInstalled)
            {
                result.ErrorLog.AppendLine(string.Format("No se encontró la versión {0} en {1}.", fromVersion, fromPath));
                return result;
            }

            var toPath = GetApplicationPath();
            var upgradeObjects = new List<MajorUpgradeObject>();
            foreach (var directoryName in DirectoriesToUpgrade.Split(','))
            {
                upgradeObjects.Add(new MajorUpgradeObject
                {
                    DirectoryName = directoryName,
                    FileSearchPattern = "*.*",
                    IncludeSubdirectory = true,
                    FromDirectory = Path.Combine(fromPath, directoryName),
                    ToDirectory = Path.Combine(toPath, directoryName)
                });
            }

            // Como la restauración de respaldos: se cierran las conexiones antes de reemplazar la base.
            new CvSecurity().CloseAllConnections();
            // Stays true unless a copy throws. Folders absent from the old version are skipped
            // without counting as failures, so the result can report success even when nothing was
            // copied.
            var success = true;
            foreach (var upgradeObject in upgradeObjects)
            {
                if (!Directory.Exists(upgradeObject.FromDirectory))
                    continue;

                try
                {
                    CvSecurity.CopyAll(new DirectoryInfo(upgradeObject.FromDirectory), new DirectoryInfo(upgradeObject.ToDirectory),
                        true, upgradeObject.FileSearchPattern, upgradeObject.IncludeSubdirectory);
                }
                catch (Exception ex)
                {
                    // The folder's name goes into the log with the message, and the loop carries
                    // on with the remaining folders.
                    success = false;
                    result.ErrorLog.AppendLine(string.Format("{0}: {1}", upgradeObject.DirectoryName, ex.Message));
                }
            }

            result.SuccessfullyTransferAllFiles = success;
            return result;
        }

        private static string GetApplicationPath()
        {
            // Backslashes in the stored path are swapped for the platform separator, so
            // Path.Combine and DirectoryInfo build correct paths where that separator differs.
            return CvSecurity.GetApplicationPath(CvSecurity.WorkMode.Local).Replace('\\', Path.DirectorySeparatorChar);
        }

        private static string GetPreviousVersionPath(int version)
        {
            // The trailing separator is trimmed so that Parent means the folder containing the
            // application folder. For example, an application path of C:\Apps\Current\ gives
            // parent C:\Apps, and version 5 then gives C:\Apps\{ProductName} 5.
            var applicationDirectory = new DirectoryInfo(GetApplicationPath().TrimEnd(Path.DirectorySeparatorChar));
            // A root folder has no parent, so in that case the earlier versions are looked for
            // inside the application folder itself.
            var parent = applicationDirectory.Parent != null ? applicationDirectory.Parent.FullName : applicationDirectory.FullName;

            return Path.Combine(parent, string.Format("{0} {1}", StealthBrandingService.ProductName, version));
        }
    }
}
