/*
 * Declares user file operations over ServiceBase: fetching a file by id, listing files by patient,
 * and the extension and type lists that decide whether an extension is accepted.
 */
namespace RENTENOR.Services.Interfaces
{
    using RENTENOR.Core.Entities;
    using RENTENOR.Data.DataProvider;

    using System.Collections.Generic;

    public abstract class IUserFileService : ServiceBase<UserFile, UserFileDataProvider>
    {
        #region Public Methods

        public abstract string GetFile(int id);

        // Validar si Archivo es valido
        public abstract bool UserFileHasValidFormat(string extension);

        public abstract List<string> GetValidExtensions();

        public abstract List<string> GetValidTypes();

        public abstract IList<UserFile> GetByPacienteId(int pacienteId);

        #endregion
    }
}
