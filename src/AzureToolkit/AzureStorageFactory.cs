/*
 * Hands out queue, table and blob container wrappers that all use the one storage account in
 * Account, passing names, timeouts and permissions to their constructors. Nothing is created in
 * storage here; callers run EnsureExist on what they get.
 */
using System;
using Microsoft.WindowsAzure;
using Microsoft.WindowsAzure.StorageClient;

namespace AzureToolkit
{
    /// <summary>Makes the queues, tables and containers of one storage account.</summary>
    public class AzureStorageFactory : IAzureStorageFactory
    {
        /// <summary>
        /// The account is read from configuration once, here, so a missing DataConnectionString
        /// setting makes this constructor throw.
        /// </summary>
        public AzureStorageFactory()
            : this(DefaultAccount)
        {
        }

        public AzureStorageFactory(CloudStorageAccount account)
        {
            this.Account = account;
        }

        /// <summary>The account of the configuration setting DataConnectionString.</summary>
        public static CloudStorageAccount DefaultAccount
        {
            // Each read sets the publisher again and parses the setting again, giving a new
            // account object.
            get { return CloudConfiguration.GetStorageAccount("DataConnectionString"); }
        }

        /// <summary>
        /// A new account applies only to wrappers made after it is set; earlier ones keep the
        /// account they were given.
        /// </summary>
        public CloudStorageAccount Account { get; set; }

        public IAzureQueue<T> GetQueue<T>() where T : AzureQueueMessage
        {
            // The queue name is T's name in lower case, with a 30 second visibility timeout.
            return new AzureQueue<T>(this.Account);
        }

        public IAzureQueue<T> GetQueue<T>(string queueName) where T : AzureQueueMessage
        {
            return new AzureQueue<T>(this.Account, queueName);
        }

        public IAzureQueue<T> GetQueue<T>(string queueName, TimeSpan visibilityTimeout) where T : AzureQueueMessage
        {
            return new AzureQueue<T>(this.Account, queueName, visibilityTimeout);
        }

        public IAzureTable<T> GetTable<T>() where T : TableServiceEntity
        {
            return new AzureTable<T>(this.Account);
        }

        public IAzureTable<T> GetTable<T>(string tableName) where T : TableServiceEntity
        {
            return new AzureTable<T>(this.Account, tableName);
        }

        public IAzureBlobContainer<T> GetEntitiesContainer<T>()
        {
            // The container name is T's name in lower case.
            return new EntitiesBlobContainer<T>(this.Account);
        }

        public IAzureBlobContainer<T> GetEntitiesContainer<T>(string containerName)
        {
            return new EntitiesBlobContainer<T>(this.Account, containerName);
        }

        public IAzureBlobContainer<byte[]> GetFileContainer(string containerName, string containerType)
        {
            // containerType becomes the content type of every file this container saves.
            return new FilesBlobContainer(this.Account, containerName, containerType);
        }

        public IAzureBlobContainer<byte[]> GetFileContainer(string containerName, string containerType, BlobContainerPermissions blobContainerPermissions)
        {
            return new FilesBlobContainer(this.Account, containerName, containerType, blobContainerPermissions);
        }
    }
}
