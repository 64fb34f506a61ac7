using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Indexer.Implement.Index.etc
{
    public static class Utils
    {
        private const string DOCUMENTS_DIRECTORY_NAME = "docs";

        /// <summary>
        /// Full paths of the stored documents of an index folder: every *.xml under its "docs"
        /// folder, sorted. Lucene files, ism.bak and the reindex temp folders are not included.
        /// </summary>
        public static List<string> WalkDirectoryTree(DirectoryInfo root)
        {
            DirectoryInfo docs = new DirectoryInfo(Path.Combine(root.FullName, DOCUMENTS_DIRECTORY_NAME));
            if (!docs.Exists)
                return new List<string>();

            return docs.GetFiles("*", SearchOption.AllDirectories)
                .Where(f => string.Equals(f.Extension, ".xml", StringComparison.OrdinalIgnoreCase))
                .Select(f => f.FullName)
                .OrderBy(p => p, StringComparer.Ordinal)
                .ToList();
        }

        /// <summary>
        /// Copies a file, creating the target folder and replacing a target of the same name.
        /// </summary>
        public static void SimpleFileCopy(string sourceFile, string destinationFile)
        {
            string targetFolder = Path.GetDirectoryName(Path.GetFullPath(destinationFile));
            Directory.CreateDirectory(targetFolder);
            File.Copy(sourceFile, destinationFile, true);
        }

        /// <summary>
        /// Base64 to text, read as UTF-8 unless the bytes start with another encoding's mark.
        /// </summary>
        public static string DecodeFrom64(string encodedData)
        {
            byte[] bytes = Convert.FromBase64String(encodedData);
            using (StreamReader reader = new StreamReader(new MemoryStream(bytes), Encoding.UTF8, true))
            {
                return reader.ReadToEnd();
            }
        }

        public static StreamReader GenerateStreamFromString(string value)
        {
            return new StreamReader(new MemoryStream(Encoding.UTF8.GetBytes(value)), Encoding.UTF8);
        }
    }
}
