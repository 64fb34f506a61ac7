/*
 * Summary of an index root: the listed indexes, the root path, and a document count defaulting to
 * 0.
 */
using System;
using System.Collections.Generic;

namespace Indexer.Implement.Index
{
	[Serializable]
	public class IndexInfo
	{
		public List<Index> ListIndexDirectory;
		public string indexPath = string.Empty;
		public int DocumentsNumber = 0;

		public IndexInfo()
		{
		}
	}
}
