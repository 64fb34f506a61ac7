/*
 * Carries a lookup field and value plus a replacement term; IndexMetadataDAO passes "guid", the
 * index guid and the new term.
 */
using Lucene.Net.Index;

namespace Indexer.Implement.Index
{
	public class UpdatedBulkTerm
	{
		public string guid { get; set; }
		
		public string keyword { get; set; }

		public Term term { get; set; }

		public UpdatedBulkTerm() { }

		public UpdatedBulkTerm(string guid, string keyword, Term term)
		{
			this.guid = guid;
			this.keyword = keyword;
			this.term = term;
		}
	}
}
