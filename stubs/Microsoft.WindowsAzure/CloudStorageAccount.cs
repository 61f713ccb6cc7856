// Stand-in for the storage client's CloudStorageAccount (Microsoft.WindowsAzure), which no
// registry serves for this target: it parses a connection string (UseDevelopmentStorage=true is
// the azurite emulator on 127.0.0.1) and hands the work on to the Azure storage packages.
using System;
using Azure.Data.Tables;
using Azure.Storage.Blobs;
using Azure.Storage.Queues;
using Microsoft.WindowsAzure.StorageClient;

namespace Microsoft.WindowsAzure
{
    public sealed class CloudStorageAccount
    {
        private static Action<string, Func<string, bool>> settingPublisher;

        private readonly string connectionString;

        private CloudStorageAccount(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public static CloudStorageAccount DevelopmentStorageAccount
        {
            get { return Parse("UseDevelopmentStorage=true"); }
        }

        /// <summary>Parses a storage connection string; throws when it is not one.</summary>
        public static CloudStorageAccount Parse(string connectionString)
        {
            if (string.IsNullOrWhiteSpace(connectionString))
            {
                throw new FormatException("No storage connection string was given");
            }

            // The queue client parses the string and throws when it is not a connection string.
            new QueueServiceClient(connectionString);
            return new CloudStorageAccount(connectionString);
        }

        /// <summary>
        /// Sets what gives the value of a configuration setting: it is called with the setting's
        /// name and a setter for the value.
        /// </summary>
        public static void SetConfigurationSettingPublisher(Action<string, Func<string, bool>> configurationSettingPublisher)
        {
            settingPublisher = configurationSettingPublisher;
        }

        /// <summary>The account whose connection string is the value of a configuration setting.</summary>
        public static CloudStorageAccount FromConfigurationSetting(string settingName)
        {
            if (settingPublisher == null)
            {
                throw new InvalidOperationException("SetConfigurationSettingPublisher must be called before FromConfigurationSetting");
            }

            string value = null;
            settingPublisher(settingName, v =>
            {
                value = v;
                return true;
            });
            return Parse(value);
        }

        public CloudQueueClient CreateCloudQueueClient()
        {
            return new CloudQueueClient(new QueueServiceClient(this.connectionString));
        }

        public CloudBlobClient CreateCloudBlobClient()
        {
            return new CloudBlobClient(new BlobServiceClient(this.connectionString));
        }

        public CloudTableClient CreateCloudTableClient()
        {
            return new CloudTableClient(new TableServiceClient(this.connectionString));
        }
    }
}
