/*
 * Builds zip archives from files and folder trees, extracts them, and inspects their entries using
 * SharpZipLib. The single-item CreateZipFile overloads wrap their argument in an array and end in
 * the array overload. That overload opens the archive for update, lets GetFilesToZip walk the
 * items recursively adding entries, then commits. The reading methods stream through
 * ZipInputStream entry by entry, while IsValidArchive opens the archive with ZipFile to test it.
 * Each method opens and closes its own archive, and no state is kept between calls.
 */
using System.IO;
using ICSharpCode.SharpZipLib.Zip;

namespace RENTENOR.Data.Classes
{
	public class ZipUtility
	{
		#region Public Methods

		public bool CreateZipFile(string zipFileStoragePath, string zipFileName, FileInfo fileToZip, string patternToIgnore)
		{
			return this.CreateZipFile(zipFileStoragePath, zipFileName, (FileSystemInfo)fileToZip, patternToIgnore);
        }


		public bool CreateZipFile(string zipFileStoragePath, string zipFileName, DirectoryInfo directoryToZip, string patternToIgnore)
		{
			return this.CreateZipFile(zipFileStoragePath, zipFileName, (FileSystemInfo)directoryToZip, patternToIgnore);
        }


		public bool CreateZipFile(string zipFileStoragePath, string zipFileName, FileSystemInfo fileSystemInfoToZip, string patternToIgnore)
		{
			return CreateZipFile(zipFileStoragePath, zipFileName, new FileSystemInfo[] { fileSystemInfoToZip }, patternToIgnore);
        }


		/// <summary>
		/// The archive path is plain concatenation, so zipFileStoragePath must end with a
		/// separator: "C:\out\" plus "a.zip" gives C:\out\a.zip, but "C:\out" gives C:\outa.zip.
		/// Returns true on success; any failure is rethrown rather than turned into false.
		/// </summary>
		public bool CreateZipFile(string zipFileStoragePath, string zipFileName, FileSystemInfo[] fileSystemInfosToZip, string patternToIgnore)
		{
			try
			{
				if (!Directory.Exists(zipFileStoragePath))
				{
					Directory.CreateDirectory(zipFileStoragePath);
				}

				using (ICSharpCode.SharpZipLib.Zip.ZipFile zipFile = ICSharpCode.SharpZipLib.Zip.ZipFile.Create(zipFileStoragePath + zipFileName))
				{
				// Entries added between BeginUpdate and CommitUpdate are only written to disk on
				// commit.
				zipFile.BeginUpdate();

				GetFilesToZip(fileSystemInfosToZip, zipFile, patternToIgnore);

				zipFile.CommitUpdate();
				zipFile.Close();
				}

				return true;
			}
			catch (System.Exception ex)
			{
				throw ex;
			}
		}


		/// <summary>
		/// Extracts every entry that has a file name into outputFolder, recreating its folders,
		/// except entries whose name contains ".ini" anywhere. Returns true only if at least one
		/// byte was written, so an archive holding only empty files reports false. When asked, the
		/// zip is deleted afterwards whatever the result, but not if extraction threw.
		/// </summary>
		public bool UnZipFiles(string zipPathAndFile, string outputFolder, string password, bool deleteZipFile)
		{
			bool result = false;

			string outputPath = outputFolder;
			using (ICSharpCode.SharpZipLib.Zip.ZipInputStream zipInputStream = new ICSharpCode.SharpZipLib.Zip.ZipInputStream(File.OpenRead(zipPathAndFile)))
			{

			if (!string.IsNullOrEmpty(password))
			{
				zipInputStream.Password = password;
			}


			while (true)
			{
				ZipEntry zipEntry = zipInputStream.GetNextEntry();

				if (zipEntry == null)
				{
					break;
				}

				string fileName = Path.GetFileName(zipEntry.Name);

				if (outputPath != "")
				{
					Directory.CreateDirectory(outputPath);
				}

				// Folder-only entries have an empty file name and are skipped.
				if (fileName != string.Empty)
				{
					if (zipEntry.Name.IndexOf(".ini") < 0)
					{
						string fullZipToPath = outputPath + "\\" + zipEntry.Name;
						// Removes a space right after a separator, so out\ a.txt becomes
						// out\a.txt.
						fullZipToPath = fullZipToPath.Replace("\\ ", "\\");

						string fullOutputPath = Path.GetFullPath((outputPath + "\\").Replace("\\ ", "\\"));
						fullZipToPath = Path.GetFullPath(fullZipToPath);
						// Entries that resolve outside the output folder, such as ..\x.txt, are
						// skipped instead of written.
						if (!fullZipToPath.StartsWith(fullOutputPath, System.StringComparison.OrdinalIgnoreCase))
						{
							continue;
						}

						string directoryName = Path.GetDirectoryName(fullZipToPath);

						if (!Directory.Exists(directoryName))
						{
							Directory.CreateDirectory(directoryName);
						}

						using (FileStream writer = File.Create(fullZipToPath))
						{
						int size = 2048;
						byte[] data = new byte[2048];
						while (true)
						{
							// Read returns 0 at the end of the current entry, not of the archive,
							// which ends this inner copy loop.
							size = zipInputStream.Read(data, 0, data.Length);
							if (size > 0)
							{
								writer.Write(data, 0, size);
								result = true;
							}
							else
							{
								break;
							}
						}
						writer.Close();
						}
					}
				}
			}
			zipInputStream.Close();
			}

			if (deleteZipFile)
			{
				File.Delete(zipPathAndFile);
			}

			return result;
		}


		/// <summary>
		/// Compares only the file-name part of each entry, exactly and case-sensitively, and stops
		/// at the first match. Returns false if no entry matches.
		/// </summary>
		public bool CheckIfIdentifierExists(string zipPathAndFile, string fileNameToCheck)
		{
			bool identifierExists = false;

			bool keepLooking = true;

			using (ZipInputStream zipInputStream = new ZipInputStream(File.OpenRead(zipPathAndFile)))
			{

			while (true)
			{
				ZipEntry zipEntry = zipInputStream.GetNextEntry();

				// EOF
				if (zipEntry == null)
				{
					break;
				}

				// File name corresponding to the zip entry
				string fileName = Path.GetFileName(zipEntry.Name);

				if (!string.IsNullOrEmpty(fileName) && fileName.Equals(fileNameToCheck))
				{
					identifierExists = true;
					keepLooking = false;
				}

				if (!keepLooking)
				{
					break;
				}
			}

			zipInputStream.Close();
			}

			return identifierExists;
		}


		public bool IsValidArchive(string zipPathAndFile)
		{
			using (ICSharpCode.SharpZipLib.Zip.ZipFile zipFile = new ICSharpCode.SharpZipLib.Zip.ZipFile(zipPathAndFile))
			{
			// Passing true checks the entry data as well as the headers. A file that cannot be
			// opened as a zip at all throws from the constructor instead of returning false.
			return zipFile.TestArchive(true);
			}
		}

		#endregion


		#region Private Methods

		/// <summary>
		/// Recursively adds items, skipping by case-insensitive substring match against
		/// patternToIgnore. A directory is skipped, with everything beneath it, when its name
		/// occurs anywhere in the pattern; a file is skipped when its dot-prefixed extension does.
		/// With ".log;obj", a.log and a directory obj are skipped, and so is a directory named ob.
		/// Files with no extension are always added.
		/// </summary>
		private static void GetFilesToZip(FileSystemInfo[] fileSystemInfosToZip, ICSharpCode.SharpZipLib.Zip.ZipFile z, string patternToIgnore)
		{
			if ((fileSystemInfosToZip == null) || (z == null))
			{
				return;
			}

			foreach (FileSystemInfo fileOrDir in fileSystemInfosToZip)
			{
				// Attributes are read from disk instead of using the object's runtime type, so a
				// FileInfo pointing at a folder is still handled as a directory.
				System.IO.FileAttributes attr = System.IO.File.GetAttributes(fileOrDir.FullName);

				if ((attr & System.IO.FileAttributes.Directory) == System.IO.FileAttributes.Directory)
				{
					DirectoryInfo dirInfo = new DirectoryInfo(fileOrDir.FullName);

					if (patternToIgnore.IndexOf(dirInfo.Name, System.StringComparison.InvariantCultureIgnoreCase) == -1)
					{
						z.AddDirectory(dirInfo.FullName);
						GetFilesToZip(dirInfo.GetFileSystemInfos(), z, patternToIgnore);
					}
				}
				else
				{
					if (fileOrDir.Extension.Length == 0 || patternToIgnore.IndexOf(fileOrDir.Extension, System.StringComparison.InvariantCultureIgnoreCase) == -1)
					{
						z.Add(fileOrDir.FullName);
					}
				}
			}
		}


		/// <summary>
		/// Returns the path of the first entry within the zip file
		/// </summary>
		public static string GetZippedPath(string zipPathAndFile, string outputFolder, string password)
		{
			string path = string.Empty;

			using (ZipInputStream zipInputStream = new ZipInputStream(File.OpenRead(zipPathAndFile)))
			{

			if (!string.IsNullOrEmpty(password))
			{
				zipInputStream.Password = password;
			}

			while (true)
			{
				ZipEntry zipEntry = zipInputStream.GetNextEntry();

				if (zipEntry == null)
				{
					break;
				}

				// Keeps the full entry name, folders included, such as docs/a.txt. The loop stops
				// at the first non-empty name, and the empty string is returned when there is
				// none.
				path = zipEntry.Name;

				if (!string.IsNullOrEmpty(path))
				{
					break;
				}
			}

			zipInputStream.Close();
			}

			return path;
		}

		#endregion
	}
}
