/*
 * Describes one file-copy step: a directory, a search pattern, whether subfolders are included,
 * and the source and target directories.
 */
namespace RENTENOR.Core.Models
{
    public class MajorUpgradeObject
    {
        public string DirectoryName { get; set; }
        public string FileSearchPattern { get; set; }
        public bool IncludeSubdirectory { get; set; }
        public string FromDirectory { get; set; }
        public string ToDirectory { get; set; }
    }
}
