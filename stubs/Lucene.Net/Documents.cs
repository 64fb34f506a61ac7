/*
 * Holds fields in 3.0.3 form and converts documents to and from Lucene.Net 4.8, saving one flag
 * character per stored field in a hidden stored field so that loading can rebuild each field's
 * index settings.
 */
extern alias L48;
// Stand-in for Lucene.Net 3.0.3 (not served): the 3.0.3 document members part 002 calls,
// handing the work to Lucene.Net 4.8.
using System;
using System.Collections.Generic;
using System.Text;
using LD = L48::Lucene.Net.Documents;
using LI = L48::Lucene.Net.Index;

namespace Lucene.Net.Documents
{
    public interface IFieldable
    {
        string Name { get; }
        string StringValue { get; }
    }

    public class Field : IFieldable
    {
        public enum Store { YES }

        public enum Index { NO, ANALYZED, NOT_ANALYZED }

        internal readonly bool Stored, Indexed, Tokenized;

        public Field(string name, string value, Store store, Index index)
        {
            if (name == null) throw new ArgumentNullException("name");
            if (value == null) throw new ArgumentNullException("value");
            Name = name;
            StringValue = value;
            Stored = store == Store.YES;
            Indexed = index != Index.NO;
            Tokenized = index == Index.ANALYZED;
        }

        public string Name { get; private set; }
        public string StringValue { get; private set; }
        public bool OmitNorms { get; set; }
        public bool OmitTermFreqAndPositions { get; set; }
    }

    /// <summary>3.0.3 stores the value as double.ToString() and indexes numeric terms.</summary>
    public sealed class NumericField : IFieldable
    {
        internal readonly bool Stored, Indexed;
        internal readonly int PrecisionStep;
        internal double? Value;

        public NumericField(string name, int precisionStep, Field.Store store, bool index)
        {
            Name = name;
            PrecisionStep = precisionStep;
            Stored = store == Field.Store.YES;
            Indexed = index;
        }

        public NumericField SetDoubleValue(double value) { Value = value; return this; }

        public string Name { get; private set; }
        public string StringValue { get { return Value.HasValue ? Value.Value.ToString() : null; } }
    }

    public sealed class Document
    {
        /// <summary>Hidden stored field: one flag char per stored field, so a loaded document
        /// comes back with its index flags (4.8 returns stored-only fields).</summary>
        internal const string FlagsField = "$lucene30.flags";
        const int IDX = 1, TOK = 2, NONORMS = 4, DOCSONLY = 8, NUM = 16;
        const int MaxTermBytes = 32766;

        readonly List<IFieldable> fields = new List<IFieldable>();

        public void Add(IFieldable field) { fields.Add(field); }

        public string Get(string name)
        {
            foreach (IFieldable f in fields) if (f.Name == name) return f.StringValue;
            return null;
        }

        public Field GetField(string name)
        {
            foreach (IFieldable f in fields) if (f.Name == name && f is Field) return (Field)f;
            return null;
        }

        public IList<IFieldable> GetFields() { return fields; }

        public void RemoveFields(string name) { fields.RemoveAll(f => f.Name == name); }

        internal LD.Document ToL48()
        {
            var doc = new LD.Document();
            var flags = new StringBuilder();
            foreach (IFieldable f in fields)
            {
                var n = f as NumericField;
                if (n != null)
                {
                    if (!n.Value.HasValue) throw new ArgumentException("NumericField " + n.Name + " has no value");
                    if (n.Stored)
                    {
                        doc.Add(new LD.StoredField(n.Name, n.StringValue));
                        flags.Append((char)('A' + NUM + (n.Indexed ? IDX : 0)));
                    }
                    if (n.Indexed)
                    {
                        var ft = new LD.FieldType
                        {
                            IsIndexed = true, IsTokenized = true, OmitNorms = true, IsStored = false,
                            IndexOptions = LI.IndexOptions.DOCS_ONLY,
                            NumericType = LD.NumericType.DOUBLE, NumericPrecisionStep = n.PrecisionStep
                        };
                        doc.Add(new LD.DoubleField(n.Name, n.Value.Value, ft));
                    }
                    continue;
                }
                var p = (Field)f;
                // 3.0.3 skipped an untokenized term too long to index; 4.8 would throw.
                bool indexed = p.Indexed && (p.Tokenized || Encoding.UTF8.GetByteCount(p.StringValue) <= MaxTermBytes);
                if (!indexed && !p.Stored) continue;
                var type = new LD.FieldType
                {
                    IsStored = p.Stored, IsIndexed = indexed, IsTokenized = p.Tokenized, OmitNorms = p.OmitNorms,
                    IndexOptions = p.OmitTermFreqAndPositions ? LI.IndexOptions.DOCS_ONLY : LI.IndexOptions.DOCS_AND_FREQS_AND_POSITIONS
                };
                doc.Add(new LD.Field(p.Name, p.StringValue, type));
                if (p.Stored)
                    flags.Append((char)('A' + (p.Indexed ? IDX : 0) + (p.Tokenized ? TOK : 0)
                        + (p.OmitNorms ? NONORMS : 0) + (p.OmitTermFreqAndPositions ? DOCSONLY : 0)));
            }
            doc.Add(new LD.StoredField(FlagsField, flags.ToString()));
            return doc;
        }

        internal static Document FromL48(LD.Document stored)
        {
            var doc = new Document();
            string flags = stored.Get(FlagsField) ?? "";
            int i = 0;
            foreach (LI.IIndexableField f in stored.Fields)
            {
                if (f.Name == FlagsField) continue;
                string value = f.GetStringValue();
                int bits = i < flags.Length ? flags[i] - 'A' : 0;
                i++;
                if (value == null) continue;
                double d;
                if ((bits & NUM) != 0 && double.TryParse(value, out d))
                {
                    // A stored numeric field comes back as a NumericField with precision step 8,
                    // whatever step it was written with, unlike Lucene.Net 3.0.3, which returns it
                    // as a plain Field holding the text.
                    doc.Add(new NumericField(f.Name, 8, Field.Store.YES, (bits & IDX) != 0).SetDoubleValue(d));
                    continue;
                }
                Field.Index index = (bits & IDX) == 0 ? Field.Index.NO
                    : (bits & TOK) != 0 ? Field.Index.ANALYZED : Field.Index.NOT_ANALYZED;
                doc.Add(new Field(f.Name, value, Field.Store.YES, index)
                {
                    OmitNorms = (bits & NONORMS) != 0,
                    OmitTermFreqAndPositions = (bits & DOCSONLY) != 0
                });
            }
            return doc;
        }
    }
}
