/*
 * Declares one place to get typed wrappers over a storage account's queues, tables and blob
 * containers. Each getter has overloads that take an explicit name or extra settings, while the
 * shortest overloads leave the choice of name to the implementation.
 */
using System;
using Microsoft.WindowsAzure;
using Microsoft.WindowsAzure.StorageClient;

namespace AzureToolkit
{
    public interface IAzureStorageFactory
    {
        CloudStorageAccount Account { get; set; }

        IAzureQueue<T> GetQueue<T>() where T : AzureQueueMessage;

        IAzureQueue<T> GetQueue<T>(string queueName) where T : AzureQueueMessage;

        IAzureQueue<T> GetQueue<T>(string queueName, TimeSpan visibilityTimeout) where T : AzureQueueMessage;

        IAzureTable<T> GetTable<T>() where T : TableServiceEntity;

        IAzureTable<T> GetTable<T>(string tableName) where T : TableServiceEntity;

        IAzureBlobContainer<T> GetEntitiesContainer<T>();

        IAzureBlobContainer<T> GetEntitiesContainer<T>(string containerName);

        IAzureBlobContainer<byte[]> GetFileContainer(string containerName, string containerType);

        /// <summary>
        /// The permissions overload lets the caller set the container's public access as well.
        /// </summary>
        IAzureBlobContainer<byte[]> GetFileContainer(string containerName, string containerType, BlobContainerPermissions blobContainerPermissions);
    }
}
