/*
 * Backup and restore of the application's data. BackUpZipFile zips a folder under a time-stamped
 * name and logs a Respaldo record whether it succeeds or not. BackUpDatabase passes the file name
 * to RespaldoDataProvider.BackUp and reports any failure as false. Restore work is spread over
 * separate methods that validate the zip, clear current files, unzip and copy, and none of them
 * calls another.
 */
using System;
using System.IO;
using RENTENOR.Core.Entities;
using RENTENOR.Data;
using RENTENOR.Data.Classes;
using RENTENOR.Data.DataProvider;
using RENTENOR.Services.Interfaces;

namespace RENTENOR.Services
{
    public class RespaldoService : IRespaldoService
    {
        /// <summary>
        /// Un respaldo válido contiene la base de datos.
        /// </summary>
        private const string ArchivoBaseDeDatos = "MiConsultorio.fdb";

        /// <summary>
        /// Días después del respaldo en que se recomienda el siguiente.
        /// </summary>
        private const int DiasParaElSiguienteRespaldo = 7;

        public override bool BackUpDatabase(string fileName)
        {
            try
            {
                GenericSingleton<RespaldoDataProvider>.GetInstance().BackUp(fileName);
                return true;
            }
            catch (Exception)
            {
                // Any exception becomes false, so the cause is not passed on.
                return false;
            }
        }

        public override string GetBackUpName()
        {
            // The name is time-stamped to the second, so 14:05:09 ends the name in _140509.zip and
            // two backups in the same second get the same name.
            return string.Format("Respaldo_{0:yyyyMMdd_HHmmss}.zip", DateTime.Now);
        }

        public override string GetDefaultPath()
        {
            return new CvSecurity().GetApplicationPath() + CvSecurity.RespaldoPath;
        }

        /// <summary>
        /// Comprime directoryToZip (la carpeta de la aplicación) en pathToSave, sin los archivos y
        /// carpetas de extToIgnore, y anota el resultado en la bitácora de respaldos.
        /// </summary>
        public override void BackUpZipFile(string pathToSave, FileInfo directoryToZip, string extToIgnore)
        {
            // The name is computed once so that the zip and the log's Archivo refer to the same
            // file.
            var backUpName = GetBackUpName();
            var respaldo = new Respaldo
            {
                Archivo = pathToSave + backUpName,
                Exitoso = Respaldo.Result.No,
                FechaRecomendada = DateTime.Now.AddDays(DiasParaElSiguienteRespaldo)
            };

            try
            {
                var zipUtility = new ZipUtility();
                zipUtility.CreateZipFile(pathToSave, backUpName, directoryToZip, extToIgnore);
                // Set to Si only after CreateZipFile returns; if that call throws, the record
                // keeps No.
                respaldo.Exitoso = Respaldo.Result.Si;
            }
            finally
            {
                // The record is saved in both cases, and an exception from the zip still reaches
                // the caller after the save.
                Save(respaldo);
            }
        }

        public override void RestoreZipFile(string zipPathAndFile, string targetDestination)
        {
            var zipUtility = new ZipUtility();
            zipUtility.UnZipFiles(zipPathAndFile, targetDestination, string.Empty, false);
        }

        /// <summary>
        /// Borra los archivos de las carpetas que se respaldan (DirectoriesToBackUp), salvo la
        /// carpeta de respaldos.
        /// </summary>
        public override void DeleteCurrentFilesForRestore()
        {
            // Ruta turns backslashes into the platform separator so that the stored folder names
            // form valid paths outside Windows.
            var applicationPath = Ruta(new CvSecurity().GetApplicationPath());
            // The full path of the backups folder, so BorrarArchivos can compare it with each
            // folder it visits.
            var carpetaRespaldos = new DirectoryInfo(applicationPath + Ruta(CvSecurity.RespaldoPath)).FullName;

            // DirectoriesToBackUp is a comma-separated list of folders under the application path,
            // and any folder that does not exist is skipped.
            foreach (var directorio in DirectoriesToBackUp.Split(','))
            {
                var directoryInfo = new DirectoryInfo(applicationPath + directorio);
                if (directoryInfo.Exists)
                {
                    BorrarArchivos(directoryInfo, carpetaRespaldos);
                }
            }
        }

        public override void CopyAllForRestore(DirectoryInfo source, DirectoryInfo target, bool overwrite, string searchPattern, bool copySubDirectories)
        {
            CvSecurity.CopyAll(source, target, overwrite, searchPattern, copySubDirectories);
        }

        /// <summary>
        /// Válido si el archivo es un zip íntegro que contiene la base de datos.
        /// </summary>
        public override bool CheckIfRestoreFileIsValid(string filePath)
        {
            try
            {
                // A missing file, or any error while reading the archive, gives false instead of
                // an exception.
                if (!File.Exists(filePath))
                    return false;

                var zipUtility = new ZipUtility();
                return zipUtility.IsValidArchive(filePath) && zipUtility.CheckIfIdentifierExists(filePath, ArchivoBaseDeDatos);
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static void BorrarArchivos(DirectoryInfo directorio, string carpetaExcluida)
        {
            // Trailing separators are trimmed on both sides so that Respaldos\ and Respaldos
            // compare equal. Returning here skips the backups folder and everything below it.
            if (directorio.FullName.TrimEnd(Path.DirectorySeparatorChar) == carpetaExcluida.TrimEnd(Path.DirectorySeparatorChar))
                return;

            foreach (var archivo in directorio.GetFiles())
            {
                // Only files are deleted; the folders, including emptied subfolders, stay in
                // place.
                archivo.Delete();
            }

            foreach (var subdirectorio in directorio.GetDirectories())
            {
                BorrarArchivos(subdirectorio, carpetaExcluida);
            }
        }

        private static string Ruta(string ruta)
        {
            return ruta.Replace('\\', Path.DirectorySeparatorChar);
        }
    }
}
