/*
 * Parses an Azure storage connection string once in the constructor, which throws if the string is
 * malformed, then lists the names of every blob container in that account on request.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.WindowsAzure.Storage;

namespace Indexer.Implement.Index.CloudProviders
{
    /// <summary>
    /// Azure blob storage account; each container holds one index.
    /// </summary>
    public class AzureProvider
    {
        private readonly CloudStorageAccount storageAccount;

        public AzureProvider(string connectionString)
        {
            storageAccount = CloudStorageAccount.Parse(connectionString);
        }

        public List<string> ListContainers()
        {
            return storageAccount.CreateCloudBlobClient().ListContainers().Select(c => c.Name).ToList();
        }
    }
}
