/*
 * Fingerprints which indexes exist under indexDirectory, the only value the constructor copies
 * from the given Index. The names of its direct subfolders are sorted, concatenated without
 * separators, and hashed with SHA-1 into a Base64 string.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using DalrirenLog;

namespace Indexer.Implement.Index
{
	public class IndexManagerDAO : Index
	{
		public IndexManagerDAO(Index index)
		{
			indexDirectory = index.indexDirectory;
		}

		public string GetFolderHash()
		{
			var directories = Directory.GetDirectories(indexDirectory, "*.*", SearchOption.TopDirectoryOnly).OrderBy(p => p).ToList();
			StringBuilder directoriesString = new StringBuilder();

			for (int i = 0; i < directories.Count; i++)
			{
				var directoryName = Path.GetFileName(directories[i]);
				directoriesString.Append(directoryName);
			}

			return ComputeHash(directoriesString);
		}

		private string ComputeHash(StringBuilder directoriesString)
		{
			using (SHA1Managed sha1 = new SHA1Managed())
			{
				var hash = sha1.ComputeHash(GetBytes(directoriesString.ToString()));

				return Convert.ToBase64String(hash);
			}
		}

		/// <summary>
		/// Copies the raw UTF-16 code units, two bytes per char in machine order, so "ab" becomes 4
		/// bytes; on little-endian hosts this matches Encoding.Unicode.
		/// </summary>
		static byte[] GetBytes(string str)
		{
			byte[] bytes = new byte[str.Length * sizeof(char)];
			System.Buffer.BlockCopy(str.ToCharArray(), 0, bytes, 0, bytes.Length);
			return bytes;
		}
	}
}
