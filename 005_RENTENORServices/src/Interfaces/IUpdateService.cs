/*
 * Version texts, the major version, the update check, handling of update files, and an update run
 * with no user interface.
 */
namespace RENTENOR.Services.Interfaces
{
    public interface IUpdateService
    {
        string GetTextSoftwareVersion();

        string GetTextDatabaseVersion();

        int GetSoftwareMajorVersion();

        bool CheckForUpdate();

        void ResetUpdateFiles(string path);

        void EncryptUpdateFiles();

        void ProcessUpdateNoInterface();
    }
}
