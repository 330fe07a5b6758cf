/*
 * Patient service. Lookups, search lists, drop-downs and expediente numbers go to the shared
 * PacienteDataProvider, while this class handles the patient photo itself. The database keeps only
 * a name in Foto, and the file lives in the photo folder under the application path. Readers
 * reduce any stored path to its file name, and GetPictureFullPath falls back to the not-found
 * image. Changing a photo takes SavePictureFile for the file and SavePictureDatabase for the name.
 * Removing one pairs RemovePictureFile with RemovePictureDatabase, and neither call does the
 * other's part.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using RENTENOR.Core.Entities;
using RENTENOR.Data;
using RENTENOR.Data.DataProvider;
using RENTENOR.Data.DataSets;
using RENTENOR.Services.Interfaces;

namespace RENTENOR.Services
{
    public class PacienteService : IPacienteService
    {
        public override bool Cv3FotoExists(int pacienteId)
        {
            var fotoArchivo = GetPictureFileNameOnly(pacienteId);

            // Checks the real file only. Unlike GetPictureFullPath there is no fallback, so a
            // patient whose file is gone gives false.
            return fotoArchivo != string.Empty && File.Exists(GetFotoFolder() + fotoArchivo);
        }

        public override Paciente GetByCv3PacienteId(int cv3PacienteId)
        {
            return GenericSingleton<PacienteDataProvider>.GetInstance().GetByCv3PacienteId(cv3PacienteId);
        }

        public override Paciente GetByNoExpediente(string noExpediente)
        {
            return GenericSingleton<PacienteDataProvider>.GetInstance().GetByNoExpediente(noExpediente);
        }

        public override string GetPictureFileNameOnly(int pacienteId)
        {
            return GetPictureFileNameOnly(Get(pacienteId));
        }

        /// <summary>
        /// El nombre del archivo de la fotografía (FOTOARCHIVO), sin ruta; vacío si no tiene.
        /// </summary>
        public override string GetPictureFileNameOnly(Paciente paciente)
        {
            if (paciente == null || string.IsNullOrEmpty(paciente.Foto))
                return string.Empty;

            // Backslashes become the platform separator first. A stored C:\fotos\p12.jpg then
            // gives p12.jpg on every system, where GetFileName alone would keep the whole string
            // on Linux.
            return Path.GetFileName(paciente.Foto.Replace('\\', Path.DirectorySeparatorChar));
        }

        public override string GetPictureFullPath(int pacienteId)
        {
            return GetPictureFullPath(Get(pacienteId));
        }

        public override Image GetPicture(int pacienteId)
        {
            var fullPath = GetPictureFullPath(pacienteId);

            // Empty only when neither the photo nor the not-found image exists, so the image
            // returned may be the placeholder.
            if (fullPath == string.Empty)
                return null;

            using (var stream = File.Open(fullPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var image = Image.FromStream(stream))
            {
                // GDI+ needs the source stream for as long as an image from FromStream lives.
                // Returning a Bitmap copy lets the stream be disposed and the file released.
                // ReadWrite sharing allows the read while another handle has the file open for
                // writing.
                return new Bitmap(image);
            }
        }

        /// <summary>
        /// Ruta completa de la fotografía en la carpeta de fotos de pacientes. Si no tiene
        /// fotografía, o el archivo no existe, regresa la de Foto_NotFound, o vacío si tampoco
        /// existe.
        /// </summary>
        public override string GetPictureFullPath(string pacienteFotoPath)
        {
            var folder = GetFotoFolder();

            if (!string.IsNullOrEmpty(pacienteFotoPath))
            {
                // Only the file name is kept, so a value stored with another folder still resolves
                // inside the photo folder.
                var fullPath = folder + Path.GetFileName(pacienteFotoPath.Replace('\\', Path.DirectorySeparatorChar));
                if (File.Exists(fullPath))
                    return fullPath;
            }

            // Example: if p12.jpg is missing, or there is no name at all, the result is the
            // not-found image path when that file exists, and an empty string otherwise.
            var notFound = folder + Functions.ConstFileNameFotoNotFound;

            return File.Exists(notFound) ? notFound : string.Empty;
        }

        public override string GetPictureFullPath(Paciente paciente)
        {
            return GetPictureFullPath(GetPictureFileNameOnly(paciente));
        }

        public override void RemovePictureFile(int pacienteId)
        {
            var fotoArchivo = GetPictureFileNameOnly(pacienteId);

            // The placeholder is never deleted, even when a patient's stored name points at it.
            if (fotoArchivo == string.Empty || fotoArchivo.IndexOf("Foto_NotFound") != -1)
                return;

            var fullPath = GetFotoFolder() + fotoArchivo;
            if (File.Exists(fullPath))
            {
                // Only the file is removed; the stored name stays until RemovePictureDatabase
                // clears it.
                File.Delete(fullPath);
            }
        }

        public override void RemovePictureDatabase(int pacienteId)
        {
            SavePictureDatabase(pacienteId, string.Empty);
        }

        public override void SavePictureFile(int pacienteId, string fileName, string sourceFile)
        {
            var folder = GetFotoFolder();

            if (!Directory.Exists(folder))
            {
                Directory.CreateDirectory(folder);
            }

            // Replaces any file with the same name already in the folder.
            File.Copy(sourceFile, folder + fileName, true);
        }

        public override void SavePictureDatabase(int pacienteId, string fileName)
        {
            var dataProvider = GenericSingleton<PacienteDataProvider>.GetInstance();
            var paciente = dataProvider.Get(pacienteId);

            // A patient Id of zero or less means there is no record, and the method returns
            // without saving.
            if (paciente.Id <= 0)
                return;

            // The value is stored as given. Readers keep only its file-name part, so a full path
            // stored here still resolves.
            paciente.Foto = fileName;
            dataProvider.Save(paciente);
        }

        public override string GetPacienteFullName(int pacienteId)
        {
            return GenericSingleton<PacienteDataProvider>.GetInstance().GetPacienteFullName(pacienteId);
        }

        public override ds_paciente GetSearchList(int usuarioId)
        {
            return GenericSingleton<PacienteDataProvider>.GetInstance().GetSearchList(usuarioId);
        }

        public override ds_paciente GetSearchList(int usuarioId, bool needsActivation)
        {
            return GenericSingleton<PacienteDataProvider>.GetInstance().GetSearchList(usuarioId, needsActivation);
        }

        public override string GetNextExpedienteNo(int medicoId)
        {
            return GenericSingleton<PacienteDataProvider>.GetInstance().GetNextExpedienteNo(medicoId);
        }

        /// <summary>
        /// Obtiene dataset para drop down de genero (M / F, como los guarda CtrlPacientes)
        /// </summary>
        public override DataSet GetGeneroDropDown()
        {
            var ds = new DataSet();

            var dt = new DataTable("TABLE");
            dt.Columns.Add(new DataColumn("GENEROID", typeof(string)));
            dt.Columns.Add(new DataColumn("GENERO", typeof(string)));
            // A blank first row gives the list an empty choice.
            dt.Rows.Add("", "");
            dt.Rows.Add("M", "Masculino");
            dt.Rows.Add("F", "Femenino");

            ds.Tables.Add(dt);

            return ds;
        }

        public override DataSet GetTipoDeSangreDropDown()
        {
            return GenericSingleton<PacienteDataProvider>.GetInstance().GetTipoDeSangreDropDown();
        }

        public override DataSet GetTabaquismoDropDown()
        {
            return GenericSingleton<PacienteDataProvider>.GetInstance().GetTabaquismoDropDown();
        }

        public override DataSet GetAlcoholismoDropDown()
        {
            return GenericSingleton<PacienteDataProvider>.GetInstance().GetAlcoholismoDropDown();
        }

        /// <summary>
        /// Crea una consulta nueva del paciente con el médico y regresa su Id.
        /// </summary>
        public override int CreateConsulta(int medicoId, int pacienteId)
        {
            var consulta = new Consulta
            {
                MedicoId = medicoId,
                PacienteId = pacienteId
            };

            // The Id is read from the object that Add returns, not from the one built above.
            consulta = GenericSingleton<ConsultaDataProvider>.GetInstance().Add(consulta);

            return consulta.Id;
        }

        /// <summary>
        /// Filtro de la lista de búsqueda: el texto dentro del nombre o del número de expediente.
        /// </summary>
        public override string GetDataGridStringFilter(string searchParam)
        {
            // Null, empty or all-blank text yields an empty string, meaning no filter.
            if (string.IsNullOrEmpty(searchParam) || searchParam.Trim() == string.Empty)
                return string.Empty;

            // Quotes are doubled so an apostrophe stays inside the literal. For example, O'Neil
            // becomes O''Neil, giving [NOMBRE] LIKE '%O''Neil%' and the same for each of the other
            // columns.
            var texto = searchParam.Trim().Replace("'", "''");

            // FrmSearch quita la columna NOMBREAPELLIDOS de la lista: se filtra sobre las columnas que deja.
            return string.Format("[NOMBRE] LIKE '%{0}%' OR [SEGUNDONOMBRE] LIKE '%{0}%' OR [APELLIDO] LIKE '%{0}%' OR [SEGUNDOAPELLIDO] LIKE '%{0}%' OR [EXPEDIENTENO] LIKE '%{0}%'", texto);
        }

        private static string GetFotoFolder()
        {
            // Built on every call from the application path; callers add file names by plain
            // string concatenation.
            return new CvSecurity().GetApplicationPath() + Functions.ConstFotoFolder;
        }
    }
}
