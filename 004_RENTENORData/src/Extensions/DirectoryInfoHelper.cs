/*
 * DirectoryInfo extension that lists the files of a folder whose extension is one of the given
 * ones, written without the dot ("sql", "txt") and compared without regard to case.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace RENTENOR.Data.Extensions
{
    public static class DirectoryInfoHelper
    {
        public static IEnumerable<FileInfo> GetFilesByExtensions(this DirectoryInfo dir, params string[] extensions)
        {
            var allowed = new HashSet<string>(extensions.Select(e => e.TrimStart('.')), StringComparer.OrdinalIgnoreCase);
            return dir.GetFiles().Where(f => allowed.Contains(f.Extension.TrimStart('.')));
        }
    }
}
