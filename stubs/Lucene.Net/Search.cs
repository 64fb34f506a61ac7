/*
 * Wraps Lucene.Net 4.8 queries and searching behind the older search API. Parsed queries are
 * wrapped by type so that their clauses and terms can be read. Each search rebuilds a 4.8 query
 * through ToL48(true) and hands it to the 4.8 IndexSearcher.
 */
extern alias L48;
// Stand-in for Lucene.Net 3.0.3 (not served): the 3.0.3 search members part 002 calls,
// handing the work to Lucene.Net 4.8.
using System;
using System.Collections.Generic;
using System.Linq;
using Lucene.Net.Documents;
using Lucene.Net.Index;
using Directory = Lucene.Net.Store.Directory;
using LI = L48::Lucene.Net.Index;
using LS = L48::Lucene.Net.Search;

namespace Lucene.Net.Search
{
    public enum Occur { MUST, SHOULD, MUST_NOT }

    /// <summary>A 3.0.3 query: a 4.8 query as built or parsed, wrapped so that the 3.0.3
    /// types can be tested (is PhraseQuery, BooleanQuery.Clauses).</summary>
    public class Query
    {
        internal LS.Query Inner;

        internal Query() { }
        internal Query(LS.Query inner) { Inner = inner; }

        /// <summary>The 4.8 query; run = for searching or deleting (3.0.3 results), else for printing.</summary>
        internal virtual LS.Query ToL48(bool run) { return Inner; }

        public override string ToString() { return ToL48(false).ToString(); }

        internal static Query Wrap(LS.Query q)
        {
            if (q == null) return new BooleanQuery();
            var b = q as LS.BooleanQuery;
            if (b != null) return new BooleanQuery(b);
            var p = q as LS.PhraseQuery;
            if (p != null) return new PhraseQuery(p);
            return new Query(q);
        }
    }

    public class BooleanClause
    {
        internal BooleanClause(Query query, Occur occur) { Query = query; Occur = occur; }
        public Query Query { get; private set; }
        public Occur Occur { get; private set; }
    }

    public class BooleanQuery : Query
    {
        readonly List<BooleanClause> clauses = new List<BooleanClause>();

        public BooleanQuery() { }

        internal BooleanQuery(LS.BooleanQuery b) : base(b)
        {
            foreach (LS.BooleanClause c in b.Clauses)
                clauses.Add(new BooleanClause(Wrap(c.Query), (Occur)Enum.Parse(typeof(Occur), c.Occur.ToString())));
        }

        public void Add(Query query, Occur occur) { clauses.Add(new BooleanClause(query, occur)); }

        public IList<BooleanClause> Clauses { get { return clauses; } }

        internal override LS.Query ToL48(bool run)
        {
            var b = Inner == null ? new LS.BooleanQuery() : new LS.BooleanQuery(((LS.BooleanQuery)Inner).CoordDisabled);
            if (Inner != null)
            {
                b.Boost = Inner.Boost;
                b.MinimumNumberShouldMatch = ((LS.BooleanQuery)Inner).MinimumNumberShouldMatch;
            }
            foreach (BooleanClause c in clauses)
                b.Add(c.Query.ToL48(run), (LS.Occur)Enum.Parse(typeof(LS.Occur), c.Occur.ToString()));
            return b;
        }
    }

    public class PhraseQuery : Query
    {
        internal PhraseQuery(LS.PhraseQuery inner) : base(inner) { }

        public Term[] GetTerms()
        {
            return ((LS.PhraseQuery)Inner).GetTerms().Select(t => new Term(t.Field, t.Text)).ToArray();
        }

        /// <summary>002's fields keep no positions: 3.0.3 matched nothing where 4.8 throws.</summary>
        internal override LS.Query ToL48(bool run)
        {
            return run && ((LS.PhraseQuery)Inner).GetTerms().Length > 1 ? new LS.BooleanQuery() : Inner;
        }
    }

    public class WildcardQuery : Query
    {
        public WildcardQuery(Term term) : base(new TermByTermWildcard(term.ToL48())) { }

        /// <summary>As 3.0.3: each term of the field is tested against the pattern. 4.8's automaton
        /// for a long run of '?' before a '*' (IndexFileInsideDAO's RFC search) takes minutes or
        /// never completes.</summary>
        sealed class TermByTermWildcard : LS.MultiTermQuery
        {
            readonly LI.Term term;
            readonly System.Text.RegularExpressions.Regex pattern;

            internal TermByTermWildcard(LI.Term term) : base(term.Field)
            {
                this.term = term;
                pattern = new System.Text.RegularExpressions.Regex("^" + System.Text.RegularExpressions.Regex.Escape(term.Text)
                    .Replace(@"\*", ".*").Replace(@"\?", ".") + "$", System.Text.RegularExpressions.RegexOptions.Singleline);
            }

            protected override LI.TermsEnum GetTermsEnum(LI.Terms terms, L48::Lucene.Net.Util.AttributeSource atts)
            {
                return new Matching(terms.GetEnumerator(), pattern);
            }

            public override string ToString(string field) { return (field == term.Field ? "" : term.Field + ":") + term.Text; }

            sealed class Matching : LI.FilteredTermsEnum
            {
                readonly System.Text.RegularExpressions.Regex pattern;
                internal Matching(LI.TermsEnum terms, System.Text.RegularExpressions.Regex pattern) : base(terms, false) { this.pattern = pattern; }
                protected override AcceptStatus Accept(L48::Lucene.Net.Util.BytesRef t)
                {
                    return pattern.IsMatch(t.Utf8ToString()) ? AcceptStatus.YES : AcceptStatus.NO;
                }
            }
        }
    }

    public static class NumericRangeQuery
    {
        /// <summary>4.8's default precision step 4, as in 3.0.3.</summary>
        public static Query NewDoubleRange(string field, double? min, double? max, bool minInclusive, bool maxInclusive)
        {
            return new Query(LS.NumericRangeQuery.NewDoubleRange(field, min, max, minInclusive, maxInclusive));
        }

        public static Query NewDoubleRange(string field, int precisionStep, double? min, double? max, bool minInclusive, bool maxInclusive)
        {
            return new Query(LS.NumericRangeQuery.NewDoubleRange(field, precisionStep, min, max, minInclusive, maxInclusive));
        }
    }

    public abstract class Filter
    {
        internal Filter() { }
    }

    public class SortField
    {
        public const int SCORE = 0, DOC = 1, STRING = 3, INT = 4, FLOAT = 5, LONG = 6, DOUBLE = 7, SHORT = 8, BYTE = 10, STRING_VAL = 11;

        internal readonly LS.SortField Inner;

        public SortField(string field, int type, bool reverse)
        {
#pragma warning disable 618
            LS.SortFieldType t;
            switch (type)
            {
                case SCORE: t = LS.SortFieldType.SCORE; break;
                case DOC: t = LS.SortFieldType.DOC; break;
                case STRING: t = LS.SortFieldType.STRING; break;
                case INT: t = LS.SortFieldType.INT32; break;
                case FLOAT: t = LS.SortFieldType.SINGLE; break;
                case LONG: t = LS.SortFieldType.INT64; break;
                case DOUBLE: t = LS.SortFieldType.DOUBLE; break;
                case SHORT: t = LS.SortFieldType.INT16; break;
                case BYTE: t = LS.SortFieldType.BYTE; break;
                case STRING_VAL: t = LS.SortFieldType.STRING_VAL; break;
                default: throw new ArgumentException("unsupported sort type " + type);
            }
#pragma warning restore 618
            Inner = new LS.SortField(field, t, reverse);
        }
    }

    public class Sort
    {
        internal readonly LS.Sort Inner;
        public Sort(SortField field) { Inner = new LS.Sort(field.Inner); }
    }

    public class ScoreDoc
    {
        internal ScoreDoc(int doc) { Doc = doc; }
        public int Doc { get; private set; }
    }

    public class TopDocs
    {
        internal TopDocs(LS.TopDocs td)
        {
            TotalHits = td.TotalHits;
            // Scores are dropped: this ScoreDoc keeps only the document number, while Lucene's
            // ScoreDoc also carries Score.
            ScoreDocs = td.ScoreDocs.Select(d => new ScoreDoc(d.Doc)).ToArray();
        }
        public int TotalHits { get; private set; }
        public ScoreDoc[] ScoreDocs { get; private set; }
    }

    public abstract class Searcher : IDisposable
    {
        public abstract TopDocs Search(Query query, int n);
        public abstract TopDocs Search(Query query, Filter filter, int n, Sort sort);
        public abstract Document Doc(int i);
        public abstract void Dispose();
        public void Close() { Dispose(); }
    }

    /// <summary>Owns the 4.8 DirectoryReader it opens on a Directory and disposes it; a reader
    /// handed in stays its caller's.</summary>
    public class IndexSearcher : Searcher
    {
        readonly LI.DirectoryReader reader;
        readonly LS.IndexSearcher inner;

        /// <summary>
        /// readOnly is not used here, while Lucene.Net 3.0.3 passes it on when it opens its reader.
        /// </summary>
        public IndexSearcher(Directory directory, bool readOnly)
        {
            reader = LI.DirectoryReader.Open(directory.Inner);
            inner = new LS.IndexSearcher(reader);
            IndexReader = new IndexReader(directory, reader);
        }

        public IndexSearcher(IndexReader r)
        {
            inner = new LS.IndexSearcher(r.Inner);
            IndexReader = r;
        }

        public IndexReader IndexReader { get; private set; }

        public override TopDocs Search(Query query, int n) { return new TopDocs(inner.Search(query.ToL48(true), n)); }

        public override TopDocs Search(Query query, Filter filter, int n, Sort sort)
        {
            // The filter is ignored, so hits are not limited as a Lucene filter would limit them.
            // Filter has only an internal constructor, so callers outside this assembly can pass
            // nothing but null.
            var q = query.ToL48(true);
            return new TopDocs(sort == null ? inner.Search(q, null, n) : inner.Search(q, null, n, sort.Inner));
        }

        public override Document Doc(int i) { return Document.FromL48(inner.Doc(i)); }

        public override void Dispose() { if (reader != null) reader.Dispose(); }
    }
}

namespace Lucene.Net.Search.Spans
{
    /// <summary>Only imported by part 002; a namespace needs a type.</summary>
    public abstract class SpanQuery : Query
    {
        internal SpanQuery() { }
    }
}
