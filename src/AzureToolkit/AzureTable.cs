using System.Collections.Generic;
using System.Linq;
using Microsoft.WindowsAzure;
using Microsoft.WindowsAzure.StorageClient;

namespace AzureToolkit
{
    /// <summary>A table of entities that carry their own keys.</summary>
    public class AzureTable<T> : AzureTableBase<T> where T : TableServiceEntity
    {
        public AzureTable(CloudStorageAccount account)
            : this(account, typeof(T).Name)
        {
        }

        public AzureTable(CloudStorageAccount account, string tableName)
            : base(account, tableName)
        {
        }

        /// <summary>Writes the entities one partition at a time.</summary>
        public override void AddOrUpdate(IEnumerable<T> objs)
        {
            foreach (IGrouping<string, T> partition in objs.GroupBy(e => e.PartitionKey))
            {
                base.AddOrUpdate(partition);
            }
        }
    }
}
