/*
 * Wraps Lucene.Net 4.8 terms, readers, term enumeration and writers. Every writer commit or close
 * calls the directory's Synced. A reader calls Synced on commit or dispose only after it has
 * deleted something.
 */
extern alias L48;
// Stand-in for Lucene.Net 3.0.3 (not served): the 3.0.3 index members part 002 calls,
// handing the work to Lucene.Net 4.8.
using System;
using System.Collections.Generic;
using System.IO;
using Lucene.Net.Analysis;
using Lucene.Net.Documents;
using Lucene.Net.Search;
using Lucene.Net.Util;
using Directory = Lucene.Net.Store.Directory;
using LI = L48::Lucene.Net.Index;
using LS = L48::Lucene.Net.Search;
using LU = L48::Lucene.Net.Util;

namespace Lucene.Net.Index
{
    public sealed class Term
    {
        public Term(string fld, string text) { Field = fld; Text = text; }

        public Term(string fld) : this(fld, "") { }

        public string Field { get; private set; }
        public string Text { get; private set; }

        public override string ToString() { return Field + ":" + Text; }

        internal LI.Term ToL48() { return new LI.Term(Field, Text); }
    }

    public class IndexReader : IDisposable
    {
        public enum FieldOption { ALL }

        internal readonly LI.DirectoryReader Inner;
        readonly Directory dir;
        LI.IndexWriter deleter;

        internal IndexReader(Directory dir, LI.DirectoryReader inner) { this.dir = dir; Inner = inner; }

        /// <summary>4.8 readers are all read-only; deletes go through a writer opened on demand.</summary>
        public static IndexReader Open(Directory directory, bool readOnly)
        {
            // readOnly is ignored, so DeleteDocuments works even when it is true, unlike
            // Lucene.Net 3.0.3, where a read-only reader throws on any delete.
            return new IndexReader(directory, LI.DirectoryReader.Open(directory.Inner));
        }

        public static bool IndexExists(Directory directory)
        {
            try { return LI.DirectoryReader.IndexExists(directory.Inner); }
            catch (IOException) { return false; }
        }

        public int NumDocs() { return Inner.NumDocs; }

        public ICollection<string> GetFieldNames(FieldOption option)
        {
            var names = new List<string>();
            foreach (LI.FieldInfo fi in LI.MultiFields.GetMergedFieldInfos(Inner))
                if (fi.Name != Document.FlagsField) names.Add(fi.Name);
            return names;
        }

        public int DeleteDocuments(Term term)
        {
            int n = new LS.IndexSearcher(Inner).Search(new LS.TermQuery(term.ToL48()), 1).TotalHits;
            if (deleter == null)
                deleter = new LI.IndexWriter(dir.Inner, new LI.IndexWriterConfig(Compat.Writer,
                    new L48::Lucene.Net.Analysis.Core.KeywordAnalyzer()) { OpenMode = LI.OpenMode.APPEND });
            deleter.DeleteDocuments(term.ToL48());
            return n;
        }

        public void Commit()
        {
            if (deleter == null) return;
            deleter.Commit();
            dir.Synced();
        }

        /// <summary>As 3.0.3: positioned on the first term &gt;= t, running on across the
        /// following fields.</summary>
        public TermEnum Terms(Term t) { return new TermEnum(Inner, t); }

        public int DocFreq(Term t) { return Inner.DocFreq(t.ToL48()); }

        public bool IsCurrent() { return Inner.IsCurrent(); }

        public void Dispose()
        {
            if (deleter != null)
            {
                deleter.Dispose();
                deleter = null;
                dir.Synced();
            }
            Inner.Dispose();
        }
    }

    public class TermEnum
    {
        readonly LI.Fields fields;
        readonly List<string> names = new List<string>();
        int field = -1;
        LI.TermsEnum terms;

        internal TermEnum(LI.IndexReader reader, Term start)
        {
            fields = LI.MultiFields.GetFields(reader);
            if (fields != null)
                foreach (string f in fields)
                    if (string.CompareOrdinal(f, start.Field) >= 0) names.Add(f);
            names.Sort(string.CompareOrdinal);
            if (names.Count > 0 && names[0] == start.Field)
            {
                field = 0;
                LI.Terms t = fields.GetTerms(start.Field);
                terms = t == null ? null : t.GetEnumerator();
                if (terms != null && terms.SeekCeil(new LU.BytesRef(start.Text)) != LI.TermsEnum.SeekStatus.END)
                {
                    Term = Current();
                    return;
                }
            }
            NextField();
        }

        public Term Term { get; private set; }

        public bool Next()
        {
            if (terms != null && terms.MoveNext()) { Term = Current(); return true; }
            return NextField();
        }

        Term Current() { return new Term(names[field], terms.Term.Utf8ToString()); }

        bool NextField()
        {
            while (++field < names.Count)
            {
                LI.Terms t = fields.GetTerms(names[field]);
                terms = t == null ? null : t.GetEnumerator();
                if (terms != null && terms.MoveNext()) { Term = Current(); return true; }
            }
            terms = null;
            Term = null;
            return false;
        }
    }

    public class IndexWriter : IDisposable
    {
        public const string WRITE_LOCK_NAME = "write.lock";

        public sealed class MaxFieldLength
        {
            internal readonly int Limit;
            public MaxFieldLength(int limit) { Limit = limit; }
            public static readonly MaxFieldLength UNLIMITED = new MaxFieldLength(int.MaxValue);
        }

        readonly LI.IndexWriter inner;
        bool closed;

        /// <summary>create: OpenMode CREATE, else APPEND (a missing index throws
        /// IndexNotFoundException, a FileNotFoundException). A field limit becomes a
        /// LimitTokenCountAnalyzer.</summary>
        public IndexWriter(Directory d, Analyzer a, bool create, MaxFieldLength mfl)
        {
            Directory = d;
            var analyzer = a.Inner;
            if (mfl.Limit != int.MaxValue)
                analyzer = new L48::Lucene.Net.Analysis.Miscellaneous.LimitTokenCountAnalyzer(analyzer, mfl.Limit);
            inner = new LI.IndexWriter(d.Inner, new LI.IndexWriterConfig(Compat.Writer, analyzer)
            {
                OpenMode = create ? LI.OpenMode.CREATE : LI.OpenMode.APPEND,
                MergePolicy = new LI.LogByteSizeMergePolicy()
            });
        }

        public Directory Directory { get; private set; }

        /// <summary>A live 4.8 writer keeps its merge policy; only merge timing differs.</summary>
        public void SetMergePolicy(MergePolicy mp) { }

        public int MergeFactor
        {
            get { return ((LI.LogMergePolicy)inner.Config.MergePolicy).MergeFactor; }
            set { ((LI.LogMergePolicy)inner.Config.MergePolicy).MergeFactor = value; }
        }

        public void AddDocument(Document doc) { inner.AddDocument(doc.ToL48()); }

        public void UpdateDocument(Term term, Document doc) { inner.UpdateDocument(term.ToL48(), doc.ToL48()); }

        public void DeleteDocuments(Query query) { inner.DeleteDocuments(query.ToL48(true)); }

        public void Commit()
        {
            inner.Commit();
            Directory.Synced();
        }

        public int MaxDoc() { return inner.MaxDoc; }

        /// <summary>A near-real-time reader: sees what this writer added or deleted, uncommitted.</summary>
        public IndexReader GetReader() { return new IndexReader(Directory, LI.DirectoryReader.Open(inner, true)); }

        public void Optimize() { inner.ForceMerge(1); }

        public void Rollback()
        {
            if (closed) return;
            closed = true;
            inner.Rollback();
        }

        public void Close() { Dispose(); }

        public void Dispose()
        {
            if (closed) return;
            closed = true;
            inner.Dispose();
            Directory.Synced();
        }

        public static bool IsLocked(Directory d) { return d.Inner.MakeLock(WRITE_LOCK_NAME).IsLocked(); }

        /// <summary>Frees the write lock even when a live writer holds it.</summary>
        public static void Unlock(Directory d) { d.Inner.ClearLock(WRITE_LOCK_NAME); }
    }

    public abstract class MergePolicy { }

    public class LogDocMergePolicy : MergePolicy
    {
        /// <summary>
        /// The writer argument is ignored and, since SetMergePolicy discards it, this policy
        /// changes nothing, unlike Lucene.Net 3.0.3, where it switches merging to document counts.
        /// </summary>
        public LogDocMergePolicy(IndexWriter writer) { }
    }
}
