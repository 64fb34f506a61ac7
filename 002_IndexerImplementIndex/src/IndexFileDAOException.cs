/*
 * Internal exception type that carries only a message, nothing else.
 */
using System;

namespace Indexer.Implement.Index
{
	internal class IndexFileDAOException : Exception
	{
		public IndexFileDAOException(string errorMessage) : base(errorMessage) { }
	}
}
