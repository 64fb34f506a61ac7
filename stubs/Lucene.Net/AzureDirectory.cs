extern alias L48;
// Stand-in for Lucene.Net 3.0.3's AzureDirectory (not served): an index whose files live in a
// blob container, kept in a local cache folder and handed to Lucene.Net 4.8 as a plain folder.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.WindowsAzure.Storage;
using Microsoft.WindowsAzure.Storage.Blob;
using LS = L48::Lucene.Net.Store;

namespace Lucene.Net.Store.Azure
{
    /// <summary>
    /// The container named after the index holds the index files. Opening downloads them into
    /// a cache folder under the temp path; every writer commit or close, reader commit and
    /// Dispose uploads the changed files and removes blobs the index no longer has.
    /// </summary>
    public class AzureDirectory : Directory
    {
        readonly CloudBlobContainer container;
        readonly string cache;

        public AzureDirectory(CloudStorageAccount storageAccount, string containerName)
        {
            container = storageAccount.CreateCloudBlobClient().GetContainerReference(containerName.ToLowerInvariant());
            container.CreateIfNotExists();
            cache = Path.Combine(Path.GetTempPath(), "AzureDirectory", containerName.ToLowerInvariant());
            System.IO.Directory.CreateDirectory(cache);
            var blobs = Blobs();
            foreach (var b in blobs.Values)
            {
                var file = new FileInfo(Path.Combine(cache, b.Name));
                if (!file.Exists || file.Length != b.Properties.Length) b.DownloadToFile(file.FullName, FileMode.Create);
            }
            foreach (string f in System.IO.Directory.GetFiles(cache))
                if (!blobs.ContainsKey(Path.GetFileName(f))) File.Delete(f);
            Inner = new LS.SimpleFSDirectory(new DirectoryInfo(cache), new ProcessLockFactory(cache));
        }

        Dictionary<string, CloudBlockBlob> Blobs()
        {
            return container.ListBlobs(null, true).OfType<CloudBlockBlob>().ToDictionary(b => b.Name);
        }

        internal override void Synced()
        {
            var blobs = Blobs();
            var local = new HashSet<string>();
            foreach (string f in System.IO.Directory.GetFiles(cache))
            {
                string name = Path.GetFileName(f);
                local.Add(name);
                CloudBlockBlob b;
                if (!blobs.TryGetValue(name, out b) || b.Properties.Length != new FileInfo(f).Length)
                    container.GetBlockBlobReference(name).UploadFromFile(f);
            }
            foreach (var b in blobs.Values)
                if (!local.Contains(b.Name)) b.DeleteIfExists();
        }

        public override void Dispose()
        {
            Synced();
            base.Dispose();
        }
    }
}
