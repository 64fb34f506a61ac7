/*
 * Mutable holder pairing a path with a document string; both start null.
 */
namespace Indexer.Implement.Index
{
	public class FileIndexInfo
	{
		public string path { get; set; }
		
		public string document { get; set; }

		public FileIndexInfo() { }

		public FileIndexInfo(string path, string document)
		{
			this.path = path;
			this.document = document;
		}
	}
}
