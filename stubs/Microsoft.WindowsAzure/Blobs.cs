// Stand-in for the storage client's blob types (Microsoft.WindowsAzure.StorageClient): the
// members AzureToolkit calls, handed on to Azure.Storage.Blobs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Azure.Storage.Blobs;
using Azure.Storage.Blobs.Models;
using Azure.Storage.Blobs.Specialized;

namespace Microsoft.WindowsAzure.StorageClient
{
    public enum BlobContainerPublicAccessType
    {
        Off,
        Container,
        Blob,
    }

    public sealed class BlobContainerPermissions
    {
        public BlobContainerPublicAccessType PublicAccess { get; set; }
    }

    /// <summary>An item of a container's listing.</summary>
    public interface IListBlobItem
    {
        Uri Uri { get; }
    }

    public sealed class CloudBlobClient
    {
        private readonly BlobServiceClient service;

        internal CloudBlobClient(BlobServiceClient service)
        {
            this.service = service;
        }

        public CloudBlobContainer GetContainerReference(string containerName)
        {
            return new CloudBlobContainer(this.service.GetBlobContainerClient(containerName));
        }
    }

    public sealed class CloudBlobContainer
    {
        private readonly BlobContainerClient container;

        internal CloudBlobContainer(BlobContainerClient container)
        {
            this.container = container;
        }

        public Uri Uri
        {
            get { return this.container.Uri; }
        }

        /// <summary>
        /// Returns nothing here, unlike the storage client, whose CreateIfNotExist returns whether
        /// it created the container.
        /// </summary>
        public void CreateIfNotExist()
        {
            this.container.CreateIfNotExists();
        }

        public void SetPermissions(BlobContainerPermissions permissions)
        {
            PublicAccessType access = permissions.PublicAccess == BlobContainerPublicAccessType.Container
                ? PublicAccessType.BlobContainer
                : permissions.PublicAccess == BlobContainerPublicAccessType.Blob ? PublicAccessType.Blob : PublicAccessType.None;
            this.container.SetAccessPolicy(access);
        }

        public CloudBlob GetBlobReference(string blobName)
        {
            return new CloudBlob(this.container.GetBlobClient(blobName));
        }

        public IEnumerable<IListBlobItem> ListBlobs()
        {
            return this.container.GetBlobs().Select(b => (IListBlobItem)this.GetBlobReference(b.Name)).ToList();
        }

        public void Delete()
        {
            this.container.Delete();
        }
    }

    /// <summary>
    /// Only ContentType is kept here, while the storage client's BlobProperties also carries
    /// length, ETag and last-modified time.
    /// </summary>
    public sealed class BlobProperties
    {
        public string ContentType { get; set; }
    }

    public sealed class CloudBlob : IListBlobItem
    {
        private static readonly TimeSpan LeaseDuration = TimeSpan.FromSeconds(60);

        private readonly BlobClient blob;

        internal CloudBlob(BlobClient blob)
        {
            this.blob = blob;
            this.Properties = new BlobProperties();
        }

        public Uri Uri
        {
            get { return this.blob.Uri; }
        }

        /// <summary>What is sent with the next upload.</summary>
        public BlobProperties Properties { get; private set; }

        public bool Exists()
        {
            return this.blob.Exists().Value;
        }

        /// <summary>Writes the text as UTF-8; a leased blob needs its lease id.</summary>
        public void UploadText(string content, string leaseId = null)
        {
            this.UploadByteArray(Encoding.UTF8.GetBytes(content), leaseId);
        }

        public IAsyncResult BeginUploadText(string content, AsyncCallback callback, object state)
        {
            return AsyncWork.Begin(() => this.UploadText(content), callback, state);
        }

        public void EndUploadText(IAsyncResult asyncResult)
        {
            AsyncWork.End(asyncResult);
        }

        public string DownloadText()
        {
            return Encoding.UTF8.GetString(this.DownloadByteArray());
        }

        public void UploadByteArray(byte[] content, string leaseId = null)
        {
            var options = new BlobUploadOptions
            {
                HttpHeaders = new BlobHttpHeaders { ContentType = this.Properties.ContentType },
                Conditions = new BlobRequestConditions { LeaseId = leaseId },
            };
            this.blob.Upload(new BinaryData(content), options);
        }

        public IAsyncResult BeginUploadByteArray(byte[] content, AsyncCallback callback, object state)
        {
            return AsyncWork.Begin(() => this.UploadByteArray(content), callback, state);
        }

        public void EndUploadByteArray(IAsyncResult asyncResult)
        {
            AsyncWork.End(asyncResult);
        }

        public byte[] DownloadByteArray()
        {
            BlobDownloadResult result = this.blob.DownloadContent().Value;
            this.Properties.ContentType = result.Details.ContentType;
            return result.Content.ToArray();
        }

        public bool DeleteIfExists()
        {
            return this.blob.DeleteIfExists().Value;
        }

        /// <summary>Takes a lease on the blob and returns its id; fails while another holds one.</summary>
        public string AcquireLease()
        {
            return this.blob.GetBlobLeaseClient().Acquire(LeaseDuration).Value.LeaseId;
        }

        public void RenewLease(string leaseId)
        {
            this.blob.GetBlobLeaseClient(leaseId).Renew();
        }

        public void ReleaseLease(string leaseId)
        {
            this.blob.GetBlobLeaseClient(leaseId).Release();
        }

        /// <summary>Ends the current lease, whoever holds it.</summary>
        public void BreakLease()
        {
            this.blob.GetBlobLeaseClient().Break(TimeSpan.Zero);
        }
    }
}
