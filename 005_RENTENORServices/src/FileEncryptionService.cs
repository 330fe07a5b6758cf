/*
 * Holds one FileEncryption instance created with the service and passes each FileInfo straight to
 * its EncryptFile or DecryptFile, returning whatever FileInfo that produces; this layer does no
 * checks or file handling.
 */
using System.IO;
using RENTENOR.Data.Classes;
using RENTENOR.Services.Interfaces;

namespace RENTENOR.Services
{
    public class FileEncryptionService : IFileEncryptionService
    {
        private readonly FileEncryption _fileEncryption;

        public FileEncryptionService()
        {
            _fileEncryption = new FileEncryption();
        }

        public FileInfo EncryptFile(FileInfo inputFile)
        {
            return _fileEncryption.EncryptFile(inputFile);
        }

        public FileInfo DecryptFile(FileInfo inputFile)
        {
            return _fileEncryption.DecryptFile(inputFile);
        }  
    }
}
