/*
 * Handles user file lookups through a UserFileDataProvider created with the service, and decides
 * from a fixed list of extensions whether a file extension is accepted.
 */
using System.Collections.Generic;
using System.Linq;
using RENTENOR.Core.Entities;
using RENTENOR.Data.DataProvider;
using RENTENOR.Services.Interfaces;

namespace RENTENOR.Services
{
    public class UserFileService : IUserFileService
    {
        #region  Fields

        private readonly UserFileDataProvider _userFileDataProvider;

        #endregion Fields

        #region  Constructors

        public UserFileService()
        {
            _userFileDataProvider = new UserFileDataProvider();
        }

        #endregion Constructors

        #region Public Methods

        public override string GetFile(int id)
        {
            return _userFileDataProvider.GetFile(id);
        }

        /// <summary>
        /// Validar si Archivo es valido
        /// </summary>
        public override bool UserFileHasValidFormat(string extension)
        {
            // Null or empty extensions are rejected before any comparison.
            if (string.IsNullOrEmpty(extension))
            {
                return false;
            }

            // Lower-casing makes the match case-insensitive, so '.PDF' passes; the dot is
            // required, so 'pdf' alone fails.
            var targetExtension = extension.ToLower();
            var validExtensions = GetValidExtensions();

            return validExtensions.Contains(targetExtension);
        }

        public override List<string> GetValidExtensions()
        {
            // A new list on every call, so a caller can modify it without affecting later checks.
            // All twelve entries are lower-case with a leading dot, which the comparison above
            // relies on.
            return new List<string>
                       {
                           ".doc", ".docx", ".xls", ".xlsx", ".txt", ".pdf", ".rtf", ".png", ".gif", ".jpeg",".jpg",
                           ".bmp"
                       };
        }

        public override List<string> GetValidTypes()
        {
            // Labels only; UserFileHasValidFormat does not consult them.
            return new List<string>
                       {
                           "Todos",
                           "Excel",
                           "Otros",
                           "Pdf",
                           "RTF",
                           "Texto",
                           "Word",
                           "Imagenes"
                       };
        }

        public override IList<UserFile> GetByPacienteId(int pacienteId)
        {
            return _userFileDataProvider.GetByPacienteId(pacienteId);
        }

        #endregion        
    }
}
