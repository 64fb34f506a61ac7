/*
 * Holds the descriptive and runtime state of one search index: where it lives (local folder or
 * cloud storage), its name, counts, metadata and access members, plus an optional open Lucene
 * writer that the DAO subclasses can reuse.
 */
using System;
using System.Collections.Generic;
using Lucene.Net.Index;

namespace Indexer.Implement.Index
{
    [Serializable]
    public class Index
    {
        public enum IndexScope
        {
            /// <summary>
            /// Default scope; the directory code falls back to the local file system for it.
            /// </summary>
            UNDEFINED,
            LOCAL,
            WINDOWS_AZURE_CLOUD,
            AMAZON,
        }
        public string cloudProvidersStorageConnection;
        public IndexScope indexScope = IndexScope.UNDEFINED;
        public StringLock luceneWriterLock;
        public string indexDirectory;
        public string locationPath { get; set; }
        public string name { get; set; }
        public int numDocs { get; set; }
        public string alias { get; set; }
        public string timeStamp { get; set; }
        public string accessibility { get; set; }
        public List<String> fieldNames { get; set; }
        public IndexMetadata metadata { get; set; }
        public List<IndexSecurityMember> securityMembers { get; set; }
        public string uri { get; set; }
        /// <summary>
        /// Marked so that XML serialization of an Index skips the live writer.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public IndexWriter transactionalWriter { get; set; }

        public bool hasTransactionalWriter()
        {
            if (this.transactionalWriter != null)
                return true;
            return false;
        }
    }
}
