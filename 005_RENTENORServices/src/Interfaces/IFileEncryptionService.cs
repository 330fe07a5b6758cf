/*
 * Encrypts or decrypts a given file, and each call returns a FileInfo.
 */
using System.IO;

namespace RENTENOR.Services.Interfaces
{
    public interface IFileEncryptionService
    {
        FileInfo EncryptFile(FileInfo inputFile);

        FileInfo DecryptFile(FileInfo inputFile);
    }
}
