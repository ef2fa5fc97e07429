using System.IO;
using ICSharpCode.SharpZipLib.Zip;

namespace Draderel.Common.Utils
{
    /// <summary>
    /// Zip archives written and read entry by entry (SharpZipLib).
    /// </summary>
    public static class Zip
    {
        public static ZipOutputStream Create(string zipFile)
        {
            return new ZipOutputStream(File.Create(zipFile));
        }

        /// <summary>
        /// Reads the archive's entries one by one with GetNextEntry.
        /// </summary>
        public static ZipInputStream Open(string zipFile)
        {
            return new ZipInputStream(File.OpenRead(zipFile));
        }

        /// <summary>
        /// Adds the file under its path relative to basePath; with an empty basePath under its
        /// name alone.
        /// </summary>
        public static void AddFile(ZipOutputStream zip, string file, string basePath)
        {
            string name = string.IsNullOrEmpty(basePath)
                ? Path.GetFileName(file)
                : GetRelativePath(Path.GetFullPath(basePath), Path.GetFullPath(file));
            using (FileStream stream = File.OpenRead(file))
            {
                AddStream(zip, stream, name);
            }
        }

        public static void AddStream(ZipOutputStream zip, Stream stream, string name)
        {
            zip.PutNextEntry(new ZipEntry(ZipEntry.CleanName(name)));
            stream.CopyTo(zip);
            zip.CloseEntry();
        }

        public static void Close(ZipOutputStream zip)
        {
            zip.Finish();
            zip.Close();
        }

        /// <summary>
        /// Writes the current entry of the archive to the file target, making its folder (a target
        /// ending in a separator is a folder entry).
        /// </summary>
        public static void ExtractFile(ZipInputStream zip, string target)
        {
            if (target.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                Directory.CreateDirectory(target);
                return;
            }
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            using (FileStream stream = File.Create(target))
            {
                zip.CopyTo(stream);
            }
        }

        private static string GetRelativePath(string basePath, string file)
        {
            string prefix = basePath.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return file.StartsWith(prefix) ? file.Substring(prefix.Length) : Path.GetFileName(file);
        }
    }
}
