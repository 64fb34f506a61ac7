/*
 * Fixed names of the register index and its folder-hash term.
 */
namespace Indexer.Implement.Index
{
	public class IndexManager
	{
		public static string NAME = "IndexManagement";
		public static string HASH_TERM_NAME = "indexesHashManagement";
	}
}
