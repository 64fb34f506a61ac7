/*
 * Turns a keyword string into a Lucene BooleanQuery and runs it against one index folder,
 * returning either one stored field or a JSON list of all fields for each hit. Every Search
 * overload ends in the seven-argument one. That method takes a per-folder IndexSearcher from a
 * static cache, reopens it when the index has changed and empties the cache once a day.
 * CreateQuery splits the keyword into tokens and handles OR and NOT. Field:value tokens go through
 * ParserByTerm, where '#' fields become numeric ranges and other values pass the IndexSearchFixes
 * rewrites. Plain words go through ParceByQuery. The cache, query building and result reading
 * share one static lock, so searches from all instances run one at a time.
 */
using Indexer.Implement.Index.etc;
using Indexer.Implement.Index.Viewer;
using Lucene.Net.Analysis.Standard;
using Lucene.Net.Documents;
using Lucene.Net.Index;
using Lucene.Net.QueryParsers;
using Lucene.Net.Search;
using Lucene.Net.Store;
using Newtonsoft.Json;
using DalrirenEntities.Indexer;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace Indexer.Implement.Index
{
    /// <summary>
    /// Searchers live in the static cache, not in the instance, so creating a new IndexSearchDAO
    /// per call still reuses the open searcher for the same folder.
    /// </summary>
    public class IndexSearchDAO : Index
    {
        public string cloudProvidersStorageConnection = null;
        public IndexScope indexScope = IndexScope.UNDEFINED;

        /// <summary>
        /// Row cap when Search gets no Paging. Both the sorted-without-paging and the unsorted
        /// paths return the first Math.Min(defaultPaging, totalHits) hits, e.g. 25 of 40 hits. Only
        /// the three-argument constructor changes it.
        /// </summary>
        public int defaultPaging = 25;

        private static readonly SimpleFSLockFactory _LockFactory = new SimpleFSLockFactory();
        /// <summary>
        /// Keyed by the directory's full path, compared case-insensitively, so two spellings of the
        /// same folder share one searcher. Every access happens under thisLock.
        /// </summary>
        private static Dictionary<string, IndexSearcher> _ListSearchers = new Dictionary<string, IndexSearcher>(StringComparer.InvariantCultureIgnoreCase);
        /// <summary>
        /// Day of the month of the last cache purge. It starts at 0, which DateTime.Day never
        /// returns, so the first Search in the process runs the purge and sets it.
        /// </summary>
        private static int _Day = 0;

        /// <summary>
        /// Guards _ListSearchers and _Day. It is also held through query building and result
        /// reading, so a cached searcher is never disposed while a search reads from it.
        /// </summary>
        private static object thisLock = new object();

        public IndexSearchDAO(string indexLocationPath, string indexName)
        {
            this.locationPath = indexLocationPath;
            this.name = indexName;
        }

        public IndexSearchDAO(string indexLocationPath, string indexName, int defaultPaging)
        {
            this.locationPath = indexLocationPath;
            this.name = indexName;
            this.defaultPaging = defaultPaging;
        }

        /// <summary>
        /// Copies only location and name: defaultPaging stays 25, and
        /// cloudProvidersStorageConnection and indexScope stay unset.
        /// </summary>
        public IndexSearchDAO(Index index)
        {
            this.locationPath = index.locationPath;
            this.name = index.name;
        }

        public QueryViewerRows Search(String keyword)
        {
            return Search(keyword, null, false, "path", null, SortField.STRING);
        }

        public QueryViewerRows Search(String keyword, string keywordSort, bool SortReverse, string fieldToReturn)
        {
            return Search(keyword, keywordSort, SortReverse, fieldToReturn, null, SortField.STRING);
        }

        public QueryViewerRows Search(String keyword, string keywordSort, bool SortReverse, string fieldToReturn, int sortFieldType)
        {
            return Search(keyword, keywordSort, SortReverse, fieldToReturn, null, sortFieldType);
        }

        public QueryViewerRows Search(string keyword, string keywordSort, bool SortReverse, string fieldToReturn, Paging paging, int sortFieldType)
        {
            bool multipleValuesReturn = false;
            return Search(keyword, keywordSort, SortReverse, fieldToReturn, paging, sortFieldType, multipleValuesReturn);
        }

        /// <summary>
        /// Returns an empty QueryViewerRows when no directory is obtained. With paging it returns
        /// the hits at positions beginRange up to, but not including, endRange; otherwise it
        /// returns the first defaultPaging hits. Each row is doc.Get(fieldToReturn), or the JSON
        /// from ListTermsAndValues when multipleValuesReturn is set, in which case fieldToReturn
        /// may be null.
        /// </summary>
        public QueryViewerRows Search(String keyword, string keywordSort, bool SortReverse, string fieldToReturn, Paging paging, int sortFieldType, bool multipleValuesReturn)
        {
            QueryViewerRows viewerRows = new QueryViewerRows();
            IndexSearcher lSearcher;

            // Once per calendar day, every cached searcher is disposed, under thisLock so that no
            // search is reading from one.
            lock (thisLock)
            {
                if (DateTime.Now.Day != _Day)
                {
                    foreach (var item in _ListSearchers)
                    {
                        item.Value.Dispose();
                    }
                    _ListSearchers.Clear();
                    _Day = DateTime.Now.Day;
                }
            }

            IndexFileDAO indexFileDAO = new IndexFileDAO();
            indexFileDAO.cloudProvidersStorageConnection = cloudProvidersStorageConnection;
            indexFileDAO.indexScope = indexScope;
            indexFileDAO.name = name;
            indexFileDAO.locationPath = locationPath;
            // Obtained outside the lock; a null directory ends the search before the cache is
            // touched.
            Lucene.Net.Store.Directory directory = new IndexDirectoryDAO(this).GetLuceneDirectory();
            if (directory == null)
                return viewerRows;

            lock (thisLock)
            {
                // The cache key is the FSDirectory full path, so GetLuceneDirectory must return an
                // FSDirectory here or the cast throws.
                if (!_ListSearchers.ContainsKey(((FSDirectory)directory).Directory.FullName))
                {
                    _ListSearchers.Add(((FSDirectory)directory).Directory.FullName, new IndexSearcher(directory, true));
                }
                else
                {
                    // IsCurrent turns false once the index has commits newer than the reader. The
                    // stale searcher is disposed and replaced by a new read-only one (the true
                    // argument), so results include the latest writes.
                    if (!_ListSearchers[((FSDirectory)directory).Directory.FullName].IndexReader.IsCurrent())
                    {
                        _ListSearchers[((FSDirectory)directory).Directory.FullName].Dispose();
                        _ListSearchers[((FSDirectory)directory).Directory.FullName] = new IndexSearcher(directory, true);
                    }
                }
                lSearcher = _ListSearchers[((FSDirectory)directory).Directory.FullName];
                
                QueryParser parser = BuildQueryParser("contents");
                parser.AllowLeadingWildcard = true;
                BooleanQuery booleanQuery = new BooleanQuery();

                CreateQuery(ref keyword, parser, ref booleanQuery);
                int totalHits = -1;
                ScoreDoc[] hits;

                // Three paths: sort without paging; paging with or without sort, which returns
                // early; and neither, which also logs each clause.
                if (keywordSort != null && paging == null)
                {
                    // GetSortableTerm may swap the field for its name plus
                    // IndexFileDAO.FORCESORTABLE_POSTFIX when the index has that term.
                    SortField sortField = new SortField(GetSortableTerm(keywordSort), sortFieldType, SortReverse);
                    Sort sort = new Sort(sortField);

                    // Both the sorted and unsorted paths collect at most 100000 hits, while
                    // TotalHits can be larger; a page reads no further than the collected hits.
                    var topFieldDoc = lSearcher.Search(booleanQuery, null, 100000, sort);
                    hits = topFieldDoc.ScoreDocs;
                    totalHits = topFieldDoc.TotalHits;
                }
                else
                {
                    if (paging != null)
                    {
                        Sort sort = null;
                        if (keywordSort != null)
                        {
                            SortField sortField = new SortField(GetSortableTerm(keywordSort), sortFieldType, SortReverse);
                            sort = new Sort(sortField);

                            var topFieldDoc = lSearcher.Search(booleanQuery, null, 100000, sort);
                            hits = topFieldDoc.ScoreDocs;
                            totalHits = topFieldDoc.TotalHits;
                        }
                        else
                        {
                            var topDoc = lSearcher.Search(booleanQuery, 100000);
                            hits = topDoc.ScoreDocs;
                            totalHits = topDoc.TotalHits;
                        }

                        // A negative beginRange is accepted only when every hit fits before
                        // endRange. For example, beginRange -1 with endRange 10 throws for 12 hits
                        // and returns hits 0 to 7 for 8 hits.
                        if (paging.beginRange < 0)
                        {
                            if (totalHits > paging.endRange)
                            {
                                throw new Exception("No such page");
                            }
                        }

                        viewerRows.totalHits = totalHits;

                        // Positions before 0 or at or past the collected hits are skipped, so a
                        // page running past the end returns fewer rows. Example: totalHits 30 with
                        // range 25..50 gives 5 rows.
                        for (int i = Math.Max(0, paging.beginRange); i < paging.endRange; i++)
                        {
                            if (i < hits.Length)
                            {
                                var doc = lSearcher.Doc(hits[i].Doc);
                                var reader = lSearcher.IndexReader;
                                if (!multipleValuesReturn)
                                {
                                    viewerRows.rows.Add(doc.Get(fieldToReturn));
                                }
                                else
                                {
                                    viewerRows.rows.Add(ListTermsAndValues(doc, reader));
                                }
                            }
                        }
                        return viewerRows;
                    }

                    foreach (BooleanClause clause in booleanQuery.Clauses)
                    {
                        var query = clause.Query.ToString();
                        DalrirenLog.Logger.Write(query + " " + clause.Occur.ToString(), DalrirenLog.TraceEventType.Information);
                    }

                    var tDoc = lSearcher.Search(booleanQuery, 100000);
                    hits = tDoc.ScoreDocs;
                    totalHits = tDoc.TotalHits;
                }

                viewerRows.totalHits = totalHits;
                // Bounded by totalHits; with defaultPaging 25 and 3 hits it reads 3 rows.
                for (int i = 0; i < Math.Min(defaultPaging, totalHits); i++)
                {
                    var doc = lSearcher.Doc(hits[i].Doc);
                    var reader = lSearcher.IndexReader;
                    if (!multipleValuesReturn)
                    {
                        viewerRows.rows.Add(doc.Get(fieldToReturn));
                    }
                    else
                    {
                        viewerRows.rows.Add(this.ListTermsAndValues(doc, reader));
                    }

                }
            }

            return viewerRows;
        }

        /// <summary>
        /// Lists every field name found anywhere in the index, except contents, not only the fields
        /// of doc. A field this document lacks is paired with the null that doc.Get returns. For
        /// example, fields guid, path and contents give a two-item list of IndexTerm name/value
        /// pairs, serialized by Json.NET.
        /// </summary>
        private string ListTermsAndValues(Document doc, IndexReader reader)
        {
            ICollection<string> fields = reader.GetFieldNames(IndexReader.FieldOption.ALL);

            List<IndexTerm> terms = new List<IndexTerm>();
            foreach (string field in fields)
                if (field != "contents")
                    terms.Add(new IndexTerm(field, doc.Get(field)));

            return JsonConvert.SerializeObject(terms);
        }

        /// <summary>
        /// Returns keywordSort plus IndexFileDAO.FORCESORTABLE_POSTFIX when GetIndexTerms for this
        /// index lists that name, and keywordSort unchanged otherwise, so callers pass the plain
        /// field name.
        /// </summary>
        private string GetSortableTerm(string keywordSort)
        {
            IndexFileDAO indexFileDAO = new IndexFileDAO(luceneWriterLock, locationPath, name);
            string keywordSearch = keywordSort + IndexFileDAO.FORCESORTABLE_POSTFIX;
            string[] terms = indexFileDAO.GetIndexTerms().ToArray();
            foreach (string term in terms)
            {
                if (keywordSearch == term)
                {
                    keywordSort = keywordSearch;
                    break;
                }
            }
            return keywordSort;
        }

        /// <summary>
        /// Tokens are quoted strings, kept whole with their spaces, or a run of word characters
        /// followed by whitespace. Because ':' is not a word character, a field:value pair reaches
        /// ParserByTerm only inside quotes. For example, 'cat OR dog ' makes cat and dog both
        /// SHOULD, and '"title:NOT red" ' gives title:red as MUST_NOT.
        /// </summary>
        public static void CreateQuery(ref string keyword, QueryParser parser, ref BooleanQuery query)
        {
            List<TempTerm> tempTerms = new List<TempTerm>();

            var tempValue = keyword;
            Regex regexObj = new Regex(@"""[^""]+""|\s?\w+?\s");
            Occur occurManager = Occur.MUST;

            int keywords = 0;
            foreach (Match _match in regexObj.Matches(tempValue))
            {
                if (!isOR(ref occurManager, _match)) //Busca o Term
                {
                    string _matchValue = _match.Value.Replace("\"", "").Trim();

                    if (_matchValue.Split(':').Length > 1) //Se é par-valor
                        ParserByTerm(_matchValue, ref tempTerms, occurManager, keywords);
                    //Senão é por query
                    else
                        ParceByQuery(parser, ref tempTerms, occurManager, keywords, _matchValue);

                    // Each non-OR token resets the mode to MUST and advances the counter. An OR
                    // is applied to the last clause in tempTerms.
                    occurManager = Occur.MUST;
                    keywords++;
                }
            }

            foreach (var item in tempTerms)
                query.Add(item.query, item.occur);
        }

        /// <summary>
        /// Commas, colons and semicolons become spaces and runs of whitespace collapse. The text is
        /// then parsed against contents with the AND parser, so 'red,blue' becomes 'red blue' and
        /// needs both words within one clause.
        /// </summary>
        private static void ParceByQuery(QueryParser parser, ref List<TempTerm> tempTerms, Occur defaultOcurrency, int keywords, string _matchValue)
        {
            Occur ocur = defaultOcurrency;

            Regex rule = new System.Text.RegularExpressions.Regex("[,:;]");
            _matchValue = Regex.Replace(rule.Replace(_matchValue, " "), @"\s+", " ");

            // Turns the previous clause, the last one added, into SHOULD so the OR applies to
            // both sides.
            if (ocur == Occur.SHOULD && tempTerms.Count > 0)
                tempTerms[tempTerms.Count - 1].occur = ocur;

            SearchNOT(ref _matchValue, ref ocur);
            tempTerms.Add(new TempTerm(parser.Parse(_matchValue), ocur));
        }

        /// <summary>
        /// Only the exact, case-sensitive word OR counts after trimming; a lower-case 'or' is an
        /// ordinary search word.
        /// </summary>
        private static bool isOR(ref Occur defaultOcurrency, Match match)
        {
            if (match.Value.Trim() == "OR")
            {
                defaultOcurrency = Occur.SHOULD;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Applies only to values longer than four characters that begin with 'NOT '. In that case
        /// every 'NOT ' in the value is removed and the clause becomes MUST_NOT: 'NOT red' gives
        /// 'red', while 'NOT ' alone is left as it is.
        /// </summary>
        private static void SearchNOT(ref string _matchValue, ref Occur ocur)
        {
            if (_matchValue.Length > 4)
            {
                string last = _matchValue.Substring(0, 4);
                if (last == "NOT ")
                {
                    _matchValue = _matchValue.Replace("NOT ", "");
                    ocur = Occur.MUST_NOT;
                }
            }
        }

        /// <summary>
        /// Only the text before the second colon is used, so 'a:b:c' gives term 'a' and value 'b'.
        /// NOT is read from the value, so 'title:NOT red' excludes title:red. A '#' anywhere in the
        /// term selects a numeric range; otherwise each part from GetParams becomes its own clause
        /// with the same Occur.
        /// </summary>
        private static string ParserByTerm(string keyword, ref List<TempTerm> tempTerms, Occur defaultOcurr, int keywords)
        {
            Occur ocur = defaultOcurr;

            if (ocur == Occur.SHOULD && tempTerms.Count > 0)
                tempTerms[tempTerms.Count - 1].occur = ocur;

            string[] keywordParts = keyword.Split(':');
            string term = keywordParts[0];
            string value = keywordParts[1];
            string nextTerm = string.Empty;


            SearchNOT(ref value, ref ocur);

            TermType termType = GetTermType(term);
            switch (termType)
            {
                case TermType.NUMERIC:
                    Query numericQuery = GetNumericRangeTerm(ref term, value);
                    tempTerms.Add(new TempTerm(numericQuery, ocur));
                    break;
                default:
                    List<String> values = GetParams(ref value, ref nextTerm);
                    // The parser's default field is the term itself, so each value is searched in
                    // that field. It keeps QueryParser's default OR operator, unlike the AND set
                    // by BuildQueryParser.
                    QueryParser parserByTerm = new QueryParser(Lucene.Net.Util.Version.LUCENE_30, term.Trim(), new StandardAnalyzer(Lucene.Net.Util.Version.LUCENE_30, Utils.GenerateStreamFromString(string.Empty)));
                    parserByTerm.AllowLeadingWildcard = true;
                    foreach (var _value in values)
                    {
                        // The fixes object parses with parserByTerm, so phrase splitting follows
                        // this field's analyzer. Extra phrase words are added to tempTerms before
                        // this value's own clause.
                        IndexSearchFixes indexFixes = new IndexSearchFixes(parserByTerm);
                        string tempValue = indexFixes.ExpandTermValue(term, _value, ref tempTerms, ref parserByTerm, ocur);
                        Occur newOccur = ocur;
                        string query = IndexSearchFixes.FixSpecialCharsInRangeTerm(term, tempValue, ref tempTerms, ref parserByTerm, ref newOccur);
                        query = FixWildcard(query);
                        if (query.Length > 0)
                            tempTerms.Add(new TempTerm(parserByTerm.Parse(query), newOccur));
                        newOccur = ocur;
                    }
                    break;
            }

            // pos is the length of term plus value as SearchNOT and GetParams left them. The text
            // after that point and one separator is returned, so 'title:red' gives an empty
            // string.
            int pos = (term + value).Length;
            string result;
            if (pos >= keyword.Length)
                result = string.Empty;
            else
            {
                result = keyword.Substring(pos + 1, keyword.Length - pos - 1);
                keyword = result;
            }

            return result;
        }

        private static string FixWildcard(string value)
        {
            return value;
        }

        private static TermType GetTermType(string term)
        {
            if (term.Contains("#"))
                return TermType.NUMERIC;
            return TermType.UNKNOWN;
        }

        /// <summary>
        /// The '#' is removed from the field name, which is passed back through ref. For example,
        /// '[10 TO 20]' is lower-cased and split on ' to ' into '[10' and '20]', giving 10 to 20
        /// inclusive, while '15' gives 15 to 15. A non-numeric value makes double.Parse throw.
        /// </summary>
        private static Query GetNumericRangeTerm(ref string _term, string _value)
        {
            _term = _term.Replace("#", "");
            string[] values = Regex.Split(_value.ToLowerInvariant(), " to ");
            double min;
            double max;
            if (values.Count() == 2)
            {
                min = double.Parse(values[0].Replace("[", ""));
                max = double.Parse(values[1].Replace("]", ""));
            }
            else
            {
                min = max = double.Parse(_value);
            }

            // Precision step 8, the step the numeric fields are indexed with; the default step 4
            // misses values in wide ranges.
            return NumericRangeQuery.NewDoubleRange(_term.Trim(), 8, min, max, true, true);
        }

        /// <summary>
        /// A value containing ']' is cut just after the first ']' and kept whole as a range, with
        /// the rest stored in nextTerm. Otherwise the value is split on space, comma, dot, colon
        /// and semicolon, and empty parts are dropped.
        /// </summary>
        private static List<string> GetParams(ref string value, ref string nextTerm)
        {
            List<string> ps = new List<string>();

            // Example: '[a TO c] x' gives the single param '[a TO c]' and sets nextTerm to ' x',
            // while 'red,blue.green' gives red, blue and green.
            string[] temp = value.Split(']');
            if (temp.Length > 1)
            {
                value = value.Substring(0, temp[0].Length + 1);
                ps.Add(value);
                nextTerm = temp[1];
            }
            else
            {
                char[] seps = new char[] { ' ', ',', '.', ':', ';' };
                temp = value.Split(seps, StringSplitOptions.RemoveEmptyEntries);
                foreach (string newValue in temp)
                    ps.Add(newValue);
            }

            return ps;
        }

        /// <summary>
        /// Every word is required by default and leading wildcards such as '*ing' are accepted, so
        /// 'red car' parses to +contents:red +contents:car.
        /// </summary>
        public static QueryParser BuildQueryParser(string term = "contents")
        {
            var queryParser = new QueryParser(Lucene.Net.Util.Version.LUCENE_CURRENT, term, new StandardAnalyzer(Lucene.Net.Util.Version.LUCENE_CURRENT));
            queryParser.DefaultOperator = QueryParser.Operator.AND;
            queryParser.AllowLeadingWildcard = true;

            return queryParser;
        }

        /// <summary>
        /// AND joins the per-word groups, so each word must match in at least one of the given
        /// fields.
        /// </summary>
        public static MultiFieldQueryParser BuildQueryParser(string[] terms)
        {
            var queryParser = new MultiFieldQueryParser(Lucene.Net.Util.Version.LUCENE_CURRENT, terms, new StandardAnalyzer(Lucene.Net.Util.Version.LUCENE_CURRENT));
            queryParser.DefaultOperator = QueryParser.Operator.AND;
            queryParser.AllowLeadingWildcard = true;

            return queryParser;
        }

        public List<string> ComplexSearch(String keyword)
        {
            return null;
        }

        /// <summary>
        /// Drops and disposes a cached searcher. The key must be the directory's full path.
        /// </summary>
        public static void RemoveSearcherFromList(string aIndexLocationPath)
        {
            lock (thisLock)
            {
                if (_ListSearchers.ContainsKey(aIndexLocationPath))
                {
                    _ListSearchers[aIndexLocationPath].Dispose();
                    _ListSearchers.Remove(aIndexLocationPath);
                }
            }
        }
    }

    /// <summary>
    /// Holds one clause before it joins the BooleanQuery. occur is settable because a following OR
    /// turns the last clause into SHOULD.
    /// </summary>
    public class TempTerm
    {
        public TempTerm(Query query, Occur occur)
        {
            this.query = query;
            this.occur = occur;
        }

        public Query query { get; set; }
        public Occur occur { get; set; }
    }

    /// <summary>
    /// Holds the per-field parser that ExpandTermValue uses to split phrases; ParserByTerm applies
    /// these rewrites to each value before parsing it.
    /// </summary>
    class IndexSearchFixes : Index
    {
        QueryParser queryParser = null;

        public IndexSearchFixes(QueryParser queryParser)
        {
            this.queryParser = queryParser;
        }

        /// <summary>
        /// Acts only on values that contain ' to ' in any case. Brackets are dropped for the test,
        /// and the first letters of the lower-cased bounds decide the rewrite. In that case '*'
        /// becomes '{', and when HasEspecialCharacter holds, the value becomes '[b TO e{]ñ*', so
        /// '[a TO z]' gives '[a TO z{]ñ*'. An empty bound throws on [0]; the error is logged and
        /// the value is returned unchanged.
        /// </summary>
        public static string FixSpecialCharsInRangeTerm(string term, string value, ref List<TempTerm> tempTerms, ref QueryParser parserByTerm, ref Occur occur)
        {
            try
            {
                var tempValue = value.Replace("[", "").Replace("]", "");
                string[] values = Regex.Split(tempValue.ToLowerInvariant(), " to ");
                if (values.Count() > 1)
                {
                    char divide = 'ñ';
                    int specialCharacterBegin = values[0].ToLower().Trim()[0];
                    int specialCharacterEnding = values[1].ToLower().Trim()[0];

                    value = value.Replace('*', '{');

                    //Corrige para que a consulta funcione de acordo com a intenção.
                    if (HasEspecialCharacter(tempValue, specialCharacterBegin, specialCharacterEnding))
                    {
                        value = "[" + ((char)specialCharacterBegin) + " TO " + ((char)specialCharacterEnding) + "{]" + divide + "*";
                    }
                }
            }
            catch (Exception)
            {
                DalrirenLog.Logger.Write("Error: FixSpecialCharsInRangeTerm = " + value + ", Special Char.", DalrirenLog.TraceEventType.Error);
            }

            return value;
        }
       
        /// <summary>
        /// '+' becomes '//' before parsing. When the analyzer splits the value into a phrase, e.g.
        /// 'wi-fi' into wi and fi, the first term in field:text form is returned for this clause.
        /// Each further term is added to tempTerms as its own clause with the given occur.
        /// </summary>
        public string ExpandTermValue(string term, string termValue, ref List<TempTerm> tempTerms, ref QueryParser parserByTerm, Occur occur)
        {
            termValue = termValue.Replace("+", "//");
            var value = termValue;
            Query q = queryParser.Parse(termValue);
            if (q is PhraseQuery)// Expande o termo caso a consulta ele seja uma expansão - "home-page  video*" para home-page e video* 
            {
                bool first = true;
                foreach (var item in ((PhraseQuery)q).GetTerms())
                {
                    if (first)
                    {
                        value = item.ToString();
                        first = false;
                    }
                    else
                    {
                        tempTerms.Add(new TempTerm(parserByTerm.Parse(item.ToString()), occur));
                    }
                }
            }

            return value;
        }

        /// <summary>
        /// True when the value contains 'ñ', when either bound starts with 'ñ', or when the range
        /// starts at or before 'n' and ends between 'o' and 'z'. For example, a to z gives true,
        /// while a to c and p to z give false.
        /// </summary>
        private static bool HasEspecialCharacter(string tempValue, int specialCharacterBegin, int specialCharacterEnding)
        {
            char divide = 'ñ';
            return !(!tempValue.ToLower().Contains(divide) && (specialCharacterBegin > 'n' || specialCharacterEnding > 'z' || specialCharacterEnding < 'o') && (specialCharacterEnding <= 'n' || specialCharacterEnding >= 'o') && specialCharacterBegin != divide) || specialCharacterEnding == divide;
        }
    }
}
