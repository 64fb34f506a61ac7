/*
 * Reads, writes, updates and deletes fields of documents in the Lucene index named by name under
 * indexDirectory. GetMetadataIndex reads the metadata field and strips the prefix meta before
 * deserializing, while SetMetadataIndex and SetTerms hand lists of IndexTerm to
 * IndexFileDAO.WriteFields. UpdateTerms loads the one document that matches a guid field and
 * keyword, swaps one field, adds the numeric fields back as NumericField values and replaces the
 * document through UpdateDocument. UpdateTerms and DeleteTerms, except the overload that takes a
 * writer, hold luceneWriterLock for name around their writes.
 */
using System;
using Lucene.Net.Documents;
using Lucene.Net.Index;
using Lucene.Net.Search;
using Indexer.Implement.Index.etc;
using System.IO;
using DalrirenEntities.Indexer;
using System.Collections.Generic;
using DSLCommon.Reindexer;
using System.Linq;
using Lucene.Net.QueryParsers;
using Lucene.Net.Analysis.Standard;
using DalrirenLog;

namespace Indexer.Implement.Index
{
    /// <summary>
    /// One name and value handed to IndexFileDAO.WriteFields; a whole List&lt;IndexTerm&gt; goes to
    /// a single WriteFields call.
    /// </summary>
    [Serializable()]
    public class IndexTerm
    {
        public string Name { get; set; }
        public string Value { get; set; }

        public IndexTerm(string name, string value)
        {
            Name = name;
            Value = value;
        }
    }

    /// <summary>
    /// Holds a numeric field's name and its stored text while the batch UpdateTerms loops over a
    /// document's fields, so those fields can be removed and re-added once that loop has ended.
    /// </summary>
    public class Campo
    {
        public string Nombre;
        public string Valor;

        public Campo(string nombre, string valor)
        {
            Nombre = nombre;
            Valor = valor;
        }
    }

    public class IndexTermDAO : Indexer.Implement.Index.Index
    {
        /// <summary>
        /// METADATA names the field that is searched and deleted for metadata; PREFIX is the text
        /// the queries require each value to start with, and it is cut off before deserializing.
        /// </summary>
        private string METADATA = "metadata";
        private string PREFIX = "meta";
        /// <summary>The numeric fields that the batch UpdateTerms re-adds by name in its switch.</summary>
        private static readonly string[] NUMERIC_FIELDS = { "folio", "total", "Nom SubTotal", "Nom Descuento", "Nom Retencion", "Nom Periodo", "Nom Ejercicio", "Nom NetoRecibo" };

        public IndexTermDAO(
            StringLock luceneWriterLock, 
            string indexDirectory, 
            string name)
        {
            this.luceneWriterLock = luceneWriterLock;
            this.indexDirectory = indexDirectory;
            this.name = name;
            this.locationPath = indexDirectory;
        }

        /// <summary>
        /// Copies the other index's lock, directory, name, location and transactionalWriter, so
        /// DeleteTerms and SetTerms on this object write through that same transactional writer
        /// when one is set.
        /// </summary>
        public IndexTermDAO(Indexer.Implement.Index.Index index)
        {
            this.luceneWriterLock = index.luceneWriterLock;
            this.indexDirectory = index.indexDirectory;
            this.name = index.name;
            this.locationPath = index.locationPath;
            this.transactionalWriter = index.transactionalWriter;
        }

        /// <summary>
        /// Searches the index named guid, not this.name, for the quoted string metadata:meta*. When
        /// there are several rows, the last one deserialized wins. A search with no rows returns
        /// null, and so does any exception, which is logged.
        /// </summary>
        public IndexMetadata GetMetadataIndex(string guid)
        {
            IndexMetadata metadata = null;

            IndexSearchDAO indexSearch = new IndexSearchDAO(indexDirectory, guid);
            indexSearch.indexScope = indexScope;
            indexSearch.cloudProvidersStorageConnection = cloudProvidersStorageConnection;

            string value = "\"" + METADATA + ":" + PREFIX + "*\"";

            try
            {
                QueryViewerRows result = indexSearch.Search(value, null, true, METADATA);

                foreach (var item in result.rows)
                {
                    // For the row metaXYZ of length 7, Substring(4, 3) keeps XYZ. A row shorter
                    // than four characters throws, and the catch logs it.
                    metadata = item.Substring(PREFIX.Length, item.Length - PREFIX.Length).Deserialize<IndexMetadata>();
                }
            }
            catch (Exception ex)
            {
                Logger.Write(new LogEntry("GetMetadataIndex:" + ex.Message, "Exception", 1, 1, DalrirenLog.TraceEventType.Error, "IndexTermDAO", null));
            }
            return metadata;
        }

        /// <summary>
        /// Opens a writer on this index, sets a LogDocMergePolicy with the shared merge factor,
        /// makes one WriteFields call per inner list, then optimizes and commits. Any exception is
        /// rethrown to the caller.
        /// </summary>
        public void SetMetadataIndex(List<List<IndexTerm>> fields)
        {
            try
            {
                string indexPath = Path.Combine(indexDirectory, name);
                IndexFileDAO indexFileDAO = new IndexFileDAO(luceneWriterLock);
                indexFileDAO.cloudProvidersStorageConnection = cloudProvidersStorageConnection;
                indexFileDAO.indexScope = indexScope;
                indexFileDAO.name = name;
                indexFileDAO.locationPath = indexDirectory;

                Lucene.Net.Store.Directory luceneDirectory = new IndexDirectoryDAO(indexFileDAO).GetLuceneDirectory();

                using (IndexWriter luceneWriter = indexFileDAO.CreateIndexWrite(luceneDirectory))
                {
                    luceneWriter.SetMergePolicy(new LogDocMergePolicy(luceneWriter));
                    luceneWriter.MergeFactor = IndexFileDAO.WRITER_MERGE_FACTOR;

                    foreach (List<IndexTerm> item in fields)
                    {
                        IndexFileDAO.WriteFields(luceneWriter, item, luceneWriterLock, name);
                    }

                    // Optimize merges the index's segments before the commit; the single-list
                    // overload below skips this step.
                    luceneWriter.Optimize();
                    luceneWriter.Commit();
                    luceneWriter.Dispose();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same sequence as the overload above, but for one list of terms written by a single
        /// WriteFields call, and with no Optimize before Commit.
        /// </summary>
        public void SetMetadataIndex(List<IndexTerm> terms)
        {
            try
            {
                string indexPath = Path.Combine(indexDirectory, name);
                IndexFileDAO indexFileDAO = new IndexFileDAO(luceneWriterLock);
                indexFileDAO.cloudProvidersStorageConnection = cloudProvidersStorageConnection;
                indexFileDAO.indexScope = indexScope;
                indexFileDAO.name = name;
                indexFileDAO.locationPath = indexDirectory;

                Lucene.Net.Store.Directory luceneDirectory = new IndexDirectoryDAO(indexFileDAO).GetLuceneDirectory();

                using (IndexWriter luceneWriter = indexFileDAO.CreateIndexWrite(luceneDirectory))
                {
                    luceneWriter.SetMergePolicy(new LogDocMergePolicy(luceneWriter));
                    luceneWriter.MergeFactor = IndexFileDAO.WRITER_MERGE_FACTOR;

                    IndexFileDAO.WriteFields(luceneWriter, terms, luceneWriterLock, name);

                    luceneWriter.Commit();
                    luceneWriter.Dispose();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Deletes from the index named by indexMetadata.guid using the unquoted query
        /// metadata:meta*, so every metadata value in that index that starts with meta is targeted,
        /// whatever else indexMetadata holds.
        /// </summary>
        internal bool _deleteMetadataIndex(IndexMetadata indexMetadata)
        {
            IndexFileDAO indexFileDAO = new IndexFileDAO(luceneWriterLock, indexDirectory, indexMetadata.guid);
            indexFileDAO.cloudProvidersStorageConnection = cloudProvidersStorageConnection;
            indexFileDAO.indexScope = indexScope;

            string searchString = new System.Text.StringBuilder(METADATA)
                .Append(":")
                .Append(PREFIX)
                .Append("*")
                .ToString();

            return indexFileDAO.DeleteFile(searchString, false, false);
        }
        
        /// <summary>
        /// Replaces one field of one document. The document is found with the query built from
        /// bulkTerm.guid and keyword, loaded, edited in memory and written back with UpdateDocument
        /// while the lock for name is held. Every exception is logged and swallowed, so the caller
        /// cannot tell a failure from success.
        /// </summary>
        public void UpdateTerms(UpdatedBulkTerm bulkTerm)
        {
            try
            {
                Lucene.Net.Store.Directory luceneDirectory = new IndexDirectoryDAO(this).GetLuceneDirectory();
                // With no Lucene directory, nothing is updated and nothing is logged.
                if (luceneDirectory == null)
                    return;

                using (luceneWriterLock.AcquireLock(name))
                {
                    IndexWriter writer = null;
                    new IndexFileDAOSequence().IndexWriterSequence(
                        ref writer,
                        luceneDirectory,
                        new Lucene.Net.Analysis.Standard.StandardAnalyzer(Lucene.Net.Util.Version.LUCENE_CURRENT),
                        false,
                        IndexWriter.MaxFieldLength.UNLIMITED);

                    using (writer)
                    {
                        QueryParser searchParser = IndexSearchDAO.BuildQueryParser("contents");
                        BooleanQuery booleanQuery = new BooleanQuery();

                        // bulkTerm.guid serves as a field name. For guid g1 and keyword k1 the
                        // value is "g1:k1", quotes included, and CreateQuery parses it with
                        // contents as the default field.
                        string value = "\"" + bulkTerm.guid + ":" + bulkTerm.keyword + "\"";

                        IndexSearchDAO.CreateQuery(ref value, searchParser, ref booleanQuery);

                        Lucene.Net.Documents.Document document;
                        // The searcher is opened read-only on the directory, so it sees the last
                        // committed state and not changes pending in writer.
                        using (IndexSearcher searcher = new IndexSearcher(luceneDirectory, true))
                        {
                            TopDocs topDocs = searcher.Search(booleanQuery, 1);

                            // Only the best hit is used. With no hit, ScoreDocs is empty, the
                            // index access throws, and the catch logs the error before anything is
                            // written.
                            int docId = topDocs.ScoreDocs[0].Doc;
                            document = searcher.Doc(docId);
                        }
                        
                        document.RemoveFields(bulkTerm.term.Field);
                        // The new value is stored and analyzed, with norms omitted and the
                        // term-frequency setting taken from IndexFileDAO. It replaces every
                        // existing field of that name.
                        document.Add(new Field(bulkTerm.term.Field, bulkTerm.term.Text, Lucene.Net.Documents.Field.Store.YES, Field.Index.ANALYZED)
                        {
                            OmitTermFreqAndPositions = IndexFileDAO.OMIT_TERM_FREQ_AND_POSITIONS,
                            OmitNorms = true
                        });
                        // A loaded document holds its numeric fields as stored text: they are added
                        // again as numeric fields, as the batch overload does.
                        foreach (IFieldable field in document.GetFields().Where(f => NUMERIC_FIELDS.Contains(f.Name)).ToList())
                        {
                            // The ToList snapshot lets the loop remove and add fields on the same
                            // document it enumerates. Each value is parsed with Double.Parse under
                            // the current culture, and text that does not parse throws into the
                            // catch before UpdateDocument runs.
                            document.RemoveFields(field.Name);
                            var numField = new NumericField(field.Name, 8, Field.Store.YES, true);
                            numField.SetDoubleValue(System.Double.Parse(field.StringValue));
                            document.Add(numField);
                        }

                        var _term = new Lucene.Net.Index.Term(bulkTerm.guid, bulkTerm.keyword); // Buscamos por Guid
                        
                        // UpdateDocument deletes every document that holds keyword in the field
                        // named by bulkTerm.guid and then adds the edited one, so several matching
                        // documents become this single copy.
                        writer.UpdateDocument(_term, document);
                        writer.Commit();
                        writer.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Write(new LogEntry(
                    "UpdateTerms " + ex.Message,
                    "Exception",
                    1,
                    1,
                    DalrirenLog.TraceEventType.Error,
                    "IndexTermDAO",
                    null));
            }
        }

        /// <summary>
        /// Under the lock for name, deletes every document that matches guid:* AND NOT terms[1]:*,
        /// that is, every document with some guid value and no value in the terms[1] field. terms
        /// needs at least two entries. The writer is fetched before the lock is taken.
        /// </summary>
        public void DeleteTerms(string[] terms, string keyword)
        {
            IndexWriter writer = null;
            IndexWriterDAO.GetWriter(this, ref writer);

            using (luceneWriterLock.AcquireLock(name))
            {
                var multiFieldsParser = IndexSearchDAO.BuildQueryParser(terms);

                // With terms {"a", "status"}, the parsed text is guid:* AND NOT status:*. The
                // parser is built over all of terms.
                Query query = multiFieldsParser.Parse("guid:" + "*" + " AND NOT " + terms[1] + ":" + "*");

                writer.DeleteDocuments(query);

                // When hasTransactionalWriter() is false, the writer is committed and disposed
                // here; otherwise the deletes stay pending on the writer.
                if (!hasTransactionalWriter())
                {
                    writer.Commit();
                    writer.Dispose();
                }
            }
        }

        /// <summary>
        /// Writes a single name and value through a fresh IndexTermDAO on the same lock, location
        /// and name, whose SetMetadataIndex commits it at once.
        /// </summary>
        private void CreateTerm(string term, string value)
        {
            var metaIndex = new IndexTermDAO(luceneWriterLock, locationPath, name);
            var metaDataIndex = new List<IndexTerm>();
            metaDataIndex.Add(new IndexTerm(term, value));
            metaIndex.SetMetadataIndex(metaDataIndex);
        }

        /// <summary>
        /// Deletes every document that matches keyword, parsed with term as the default field,
        /// while holding the lock for name. The commit follows the same transactional-writer rule
        /// as the array overload.
        /// </summary>
        public void DeleteTerms(string term, string keyword)
        {
            // A keyword that holds a colon overrides term: quotes are removed and the text is
            // split. So "folio:123" gives term folio and keyword 123, and a:b:c gives a and b and
            // drops c.
            var str = keyword.Split(':');

            if (str.Length > 1)
            {
                var newKeyword = keyword.Replace("\"", "").Trim();
                term = newKeyword.Split(':')[0];
                keyword = newKeyword.Split(':')[1];
            }

            using (luceneWriterLock.AcquireLock(name))
            {
                QueryParser parser = IndexSearchDAO.BuildQueryParser(term);
                Query query = parser.Parse(keyword);

                // The writer opens once the keyword has parsed, so a rejected keyword leaves none.
                IndexWriter writer = null;
                IndexWriterDAO.GetWriter(this, ref writer);
                writer.DeleteDocuments(query);

                if (!hasTransactionalWriter())
                {
                    writer.Commit();
                    writer.Dispose();
                }
            }
        }
        
        #region UpdateTerms
        /// <summary>
        /// Runs the batch update with an empty processGuid, so no progress value is written before
        /// or during the loop.
        /// </summary>
        public bool UpdateTerms(List<UpdatedBulkTerm> bulkTerms)
        {
            return UpdateTerms(bulkTerms, "");
        }
        /// <summary>
        /// Actualiza la metadata de un archivo
        /// </summary>
        /// <param name="bulkTerms">Lista con las llaves, valores de metadata a actualizar, asi como el guid del archivo a actualizar</param>
        /// <param name="processGuid">El Guid corresponde al guid del proceso en el que se está ejecutando este método</param>
        /// <returns>Un booleano indicando si todos los archivos fueron actualizados con éxito o no</returns>
        public bool UpdateTerms(List<UpdatedBulkTerm> bulkTerms, string processGuid)
        {
            // WaitForIndex runs before anything else, even when processGuid is empty.
            IndexDiccionary.WaitForIndex(processGuid);

            if (!string.IsNullOrEmpty(processGuid))
            {
                string key = name + ":" + processGuid;
                // Progress is stored under name:processGuid. With four terms the starting value is
                // 4|0|0|Actualizacion de términos|ACTUALIZATERMINOS|.
                IndexDiccionary.setValueDictionaryRegIndex(key, bulkTerms.Count + "|0|0|Actualizacion de términos|ACTUALIZATERMINOS|");
            }


            IndexWriter writer = null;
            try
            {
                Lucene.Net.Store.Directory luceneDirectory = new IndexDirectoryDAO(this).GetLuceneDirectory();
                if (luceneDirectory == null)
                    return false;
                // The lock for name is held across the whole batch, from opening the writer to the
                // final commit.
                using (luceneWriterLock.AcquireLock(name))
                {

                    new IndexFileDAOSequence().IndexWriterSequence(
                        ref writer,
                        luceneDirectory,
                        new Lucene.Net.Analysis.Standard.StandardAnalyzer(Lucene.Net.Util.Version.LUCENE_CURRENT),
                        false,
                        IndexWriter.MaxFieldLength.UNLIMITED);

                    // count goes up once for each document written and drives the progress
                    // percentage below.
                    int count = 0;
                    {
                        foreach (var bulkTerm in bulkTerms)
                        {
                            #region Arma las consultas
                            // A new parser and BooleanQuery are built for each term, so no clauses
                            // carry over from one item to the next.
                            QueryParser searchParser = IndexSearchDAO.BuildQueryParser("contents");
                            BooleanQuery booleanQuery = new BooleanQuery();

                            string value = "\"" + bulkTerm.guid + ":" + bulkTerm.keyword + "\"";

                            IndexSearchDAO.CreateQuery(ref value, searchParser, ref booleanQuery);
                            #endregion
                            // The searcher reads through the writer, so the updates made earlier
                            // in this loop are visible to it; it closes once the document is read.
                            Lucene.Net.Documents.Document document;
                            using (IndexReader reader = writer.GetReader())
                            using (IndexSearcher searcher = new IndexSearcher(reader))
                            {
                                TopDocs topDocs = searcher.Search(booleanQuery, 1);

                                // As in the single-term overload, a term with no matching document
                                // leaves ScoreDocs empty. The resulting throw reaches the catch,
                                // which rolls back the whole batch.
                                int docId = topDocs.ScoreDocs[0].Doc;
                                document = searcher.Doc(docId);
                            }


                            #region Agregar Código modificado
                            // quitar el campo a actualizar del archivo
                            document.RemoveFields(bulkTerm.term.Field);
                            // volver a agregar los campos con la info actualizada
                            document.Add(new Field(bulkTerm.term.Field, bulkTerm.term.Text, Lucene.Net.Documents.Field.Store.YES, Field.Index.ANALYZED)
                            {
                                OmitTermFreqAndPositions = IndexFileDAO.OMIT_TERM_FREQ_AND_POSITIONS,
                                OmitNorms = true
                            });
                            #endregion

                            #region Agregar lado izquierdo
                            //Obtener toda la lista de campos numericos
                            IList<IFieldable> fields = document.GetFields();
                            List<Campo> camposNumericos = new List<Campo>();
                            string contentValue = string.Empty;
                            // Collects the numeric fields and the last contents value; the
                            // document is changed only after this loop, since removing fields from
                            // the list being enumerated would invalidate the enumeration. If the
                            // updated field has one of these names, its new text is collected too
                            // and becomes a NumericField, so it must parse as a double.
                            foreach (IFieldable field in fields)
                            {
                                switch (field.Name)
                                {
                                    case "folio":
                                    case "total":
                                    case "Nom SubTotal":
                                    case "Nom Descuento":
                                    case "Nom Retencion":
                                    case "Nom Periodo":
                                    case "Nom Ejercicio":
                                    case "Nom NetoRecibo":
                                        camposNumericos.Add(new Campo(field.Name, field.StringValue));
                                        break;
                                    case "contents":
                                        contentValue = field.StringValue;
                                        break;
                                }
                            }
                            //Removiendo y agregando el field no se pierden los datos de los campos
                            #region Acomodo de lado izquierdo
                            if (contentValue != string.Empty)
                            {
                                // contents is added back stored and analyzed, with the shared
                                // term-frequency setting, and its norms are kept. A contents field
                                // that is empty or absent is left untouched.
                                document.RemoveFields("contents");

                                document.Add(new Field("contents", contentValue, Lucene.Net.Documents.Field.Store.YES, Field.Index.ANALYZED)
                                {
                                    OmitTermFreqAndPositions = IndexFileDAO.OMIT_TERM_FREQ_AND_POSITIONS
                                });

                            }
                            // Each numeric field goes back as a NumericField with precision step
                            // 8, stored and indexed. For total stored as 150.5, the new field
                            // holds 150.5 as a double. Text that does not parse throws
                            // FormatException, and the batch is rolled back.
                            for (int i =0; i< camposNumericos.Count; i++)
                            {
                                document.RemoveFields(camposNumericos[i].Nombre);

                                var numField = new NumericField(camposNumericos[i].Nombre, 8, Field.Store.YES, true);
                                numField.SetDoubleValue(System.Double.Parse(camposNumericos[i].Valor));
                                document.Add(numField);
                            }
                            #endregion
                            #endregion


                            Lucene.Net.Index.Term _term = new Lucene.Net.Index.Term(bulkTerm.guid, bulkTerm.keyword); // Buscamos por Guid


                            // Replaces every document whose field named bulkTerm.guid holds
                            // keyword. Nothing is committed until the loop ends.
                            writer.UpdateDocument(_term, document);
                            count++;
                            if (!string.IsNullOrEmpty(processGuid))
                            {
                                string key = name + ":" + processGuid;
                                string totalCount = bulkTerms.Count.ToString();
                                string current = count.ToString();
                                // With 3 terms, after the first update percentD is 33.33 and
                                // percent is 33, so the status reads 3|1|33|...; after the last
                                // update it is 100. The cast truncates rather than rounds.
                                double percentD = ((double)count / (double)bulkTerms.Count) * 100;
                                string percent = ((int)percentD).ToString();
                                //Total|Current|Actual|Mensaje|tipo|Error
                                string process = "Actualizacion de términos";
                                string type = "ACTUALIZATERMINOS";
                                string status = totalCount + "|" + current + "|" + percent + "|" + process + "|" + type + "|";

                                IndexDiccionary.setValueDictionaryRegIndex(key, status);

                            }
                        }
                        // All updates commit together, and only after every term has succeeded.
                        // The status is then reset to 0|0|0|||; when processGuid is empty, that
                        // reset goes to the key name followed by a colon.
                        writer.Commit();
                        writer.Dispose();

                        string key1 = name + ":" + processGuid;
                        IndexDiccionary.setValueDictionaryRegIndex(key1, "0|0|0|||");
                    }
                }
            }
            catch (Exception ex)
            {
                // After logging, the writer is rolled back, which drops every uncommitted change
                // of this batch, so an error on the fifth term also discards the first four.
                Logger.Write(new LogEntry(
                    "UpdateTerms " + ex.Message,
                    "Exception",
                    1,
                    1,
                    DalrirenLog.TraceEventType.Error,
                    "IndexTermDAO",
                    null));
                // A failure before the writer was created leaves writer null: nothing to roll back.
                writer?.Rollback();
                writer?.Dispose();
                if (!string.IsNullOrEmpty(processGuid))
                {
                    string error = ex.Message;
                    // Pipes become spaces, colons become dots and semicolons become commas, so
                    // a:b|c is stored as a.b c after 1|0|0|||.
                    error = error.Replace('|', ' ');
                    error = error.Replace(':', '.');
                    error = error.Replace(';', ',');

                    IndexDiccionary.setValueDictionaryRegIndex(name + ":" + processGuid, "1|0|0|||" + error);
                }
                return false;
            }
            // true is returned only once the commit has completed. A missing directory returns
            // false earlier and leaves the starting status in place.
            return true;
        }

        #endregion UpdateTerms

        /// <summary>
        /// Same deletion query as the two-argument array overload, run on a writer the caller
        /// supplies. There is no lock, commit or dispose here, so the caller handles all three.
        /// </summary>
        public void DeleteTerms(string[] terms, string keyword, IndexWriter writer)
        {
            var multiFieldsParser = IndexSearchDAO.BuildQueryParser(terms);
            Query query = multiFieldsParser.Parse("guid:" + "*" + " AND NOT " + terms[1] + ":" + "*");

            writer.DeleteDocuments(query);
        }

        /// <summary>
        /// Writes each inner list with one WriteFields call on the writer from GetWriter. The lock
        /// and name are passed to WriteFields instead of being taken here, and exceptions are
        /// rethrown.
        /// </summary>
        public void SetTerms(List<List<IndexTerm>> fields)
        {
            try
            {
                IndexWriter writer = null;
                IndexWriterDAO.GetWriter(this, ref writer);

                foreach (List<IndexTerm> item in fields)
                {
                    IndexFileDAO.WriteFields(
                        writer, 
                        item,
                        this.luceneWriterLock,
                        name);
                }

                // A transactional writer is left open and uncommitted; otherwise the writes are
                // committed and the writer is closed.
                if (!hasTransactionalWriter())
                {
                    writer.Commit();
                    writer.Dispose();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
