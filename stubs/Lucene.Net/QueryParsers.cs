/*
 * Maps the older query parser API onto Lucene.Net 4.8's classic parser, run as version 3.0, and
 * escapes every unescaped '/' before parsing so slashes stay plain text.
 */
extern alias L48;
// Stand-in for Lucene.Net 3.0.3 (not served): the 3.0.3 query parsers part 002 calls,
// handing the work to Lucene.Net 4.8's classic parser.
using System.Text.RegularExpressions;
using Lucene.Net.Analysis;
using Lucene.Net.Search;
using Lucene.Net.Util;
using LQ = L48::Lucene.Net.QueryParsers.Classic;

namespace Lucene.Net.QueryParsers
{
    public class QueryParser
    {
        public enum Operator { OR, AND }

        internal readonly LQ.QueryParser Inner;

        public QueryParser(Version version, string field, Analyzer analyzer)
        {
            Inner = new LQ.QueryParser(Compat.Of(version), field, analyzer.Inner);
        }

        internal QueryParser(LQ.QueryParser inner) { Inner = inner; }

        public Operator DefaultOperator
        {
            get { return Inner.DefaultOperator == LQ.Operator.AND ? Operator.AND : Operator.OR; }
            set { Inner.DefaultOperator = value == Operator.AND ? LQ.Operator.AND : LQ.Operator.OR; }
        }

        public bool AllowLeadingWildcard
        {
            get { return Inner.AllowLeadingWildcard; }
            set { Inner.AllowLeadingWildcard = value; }
        }

        /// <summary>3.0.3 had no /regex/ syntax: '/' is escaped so that it stays text.</summary>
        public Query Parse(string query)
        {
            return Query.Wrap(Inner.Parse(Regex.Replace(query, @"(?<!\\)/", @"\/")));
        }
    }

    public class MultiFieldQueryParser : QueryParser
    {
        public MultiFieldQueryParser(Version version, string[] fields, Analyzer analyzer)
            : base(new LQ.MultiFieldQueryParser(Compat.Of(version), fields, analyzer.Inner)) { }
    }
}
