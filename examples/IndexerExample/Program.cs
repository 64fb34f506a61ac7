using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Indexer.Implement.Index;

namespace IndexerExample
{
    /// <summary>
    /// Prepares a storage with Indexer.Implement.Index: the register and a company index in a base
    /// folder, the index's alias and company member, the stored XML documents of a folder (each
    /// keeps its file name), then prints the hits of a search.
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 5)
            {
                Console.WriteLine("usage: IndexerExample <baseFolder> <docsFolder> <indexGuid> <alias> <rfc> [query]");
                return 2;
            }
            string baseFolder = Path.GetFullPath(args[0]), docsFolder = args[1], guid = args[2].ToLower(), alias = args[3], rfc = args[4];
            var writerLock = new StringLock();

            Directory.CreateDirectory(baseFolder);
            if (!Directory.Exists(Path.Combine(baseFolder, IndexManager.NAME)))
                new IndexDAO(writerLock, baseFolder).Create(IndexManager.NAME, false);
            if (!new IndexFileDAO(writerLock, baseFolder, guid).IsIndexExists())
                new IndexDAO(writerLock, baseFolder).Create(guid);

            new IndexMetadataDAO(writerLock, baseFolder).SetMetadataIndex(new IndexMetadata(guid) { alias = alias });

            // One member per RFC: the same RFC gives the same member guid, so a second run replaces it.
            var memberGuid = new Guid(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(rfc))).ToString();
            new IndexSecurityDAO(writerLock, baseFolder).SetSecurityIndex(new IndexSecurityMember
            {
                index = guid,
                application = ApplicationType.Index,
                read = true,
                write = true,
                member = new Member
                {
                    guid = memberGuid,
                    type = MemberType.USER,
                    MemberTags = new List<MemberTag> { new MemberTag { type = MemberTagType.COMPANY_NAME, text = rfc } }
                }
            });

            List<FileInfo> files = new DirectoryInfo(docsFolder).GetFiles("*.xml").OrderBy(f => f.Name).ToList();
            if (files.Count > 0)
                new IndexFileDAO(writerLock, baseFolder, guid).IndexFiles(files);
            Console.WriteLine("Indexed " + files.Count + " documents into " + Path.Combine(baseFolder, guid) + " (alias " + alias + ", RFC " + rfc + ")");

            if (args.Length > 5)
            {
                var hits = new IndexSearchDAO(baseFolder, guid).Search(args[5]);
                Console.WriteLine(hits.totalHits + " hits for " + args[5]);
                foreach (string row in hits.rows)
                    Console.WriteLine("  " + row);
            }
            return 0;
        }
    }
}
