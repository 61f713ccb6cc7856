/*
 * Keeps byte arrays as blobs named by id in one container, stamping every upload with the content
 * type given at construction. Unlike EntitiesBlobContainer, Save takes no lease and writes over
 * any blob already there. EnsureExist creates the container and applies its permissions; the other
 * methods do not create it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.WindowsAzure;
using Microsoft.WindowsAzure.StorageClient;

namespace AzureToolkit
{
    /// <summary>A blob container of files of one content type.</summary>
    public class FilesBlobContainer : IAzureBlobContainer<byte[]>
    {
        private readonly CloudBlobContainer container;
        private readonly string contentType;
        private readonly BlobContainerPermissions permissions;

        public FilesBlobContainer(CloudStorageAccount account, string containerName, string contentType)
            : this(account, containerName, contentType, new BlobContainerPermissions())
        {
        }

        public FilesBlobContainer(CloudStorageAccount account, string containerName, string contentType, BlobContainerPermissions blobContainerPermissions)
        {
            this.container = account.CreateCloudBlobClient().GetContainerReference(containerName);
            this.contentType = contentType;
            this.permissions = blobContainerPermissions;
        }

        public void EnsureExist()
        {
            this.container.CreateIfNotExist();
            this.container.SetPermissions(this.permissions);
        }

        public void Save(string objId, byte[] obj)
        {
            CloudBlob blob = this.container.GetBlobReference(objId);
            // The content type is set before the upload so it is sent with it.
            blob.Properties.ContentType = this.contentType;
            blob.UploadByteArray(obj);
        }

        public void SaveAsync(string objId, byte[] obj)
        {
            CloudBlob blob = this.container.GetBlobReference(objId);
            blob.Properties.ContentType = this.contentType;
            // The callback ends the upload on the blob passed as state, so failures never reach
            // the caller.
            blob.BeginUploadByteArray(obj, ar => ((CloudBlob)ar.AsyncState).EndUploadByteArray(ar), blob);
        }

        public byte[] Get(string objId)
        {
            CloudBlob blob = this.container.GetBlobReference(objId);
            // A missing blob gives null rather than an empty array.
            return blob.Exists() ? blob.DownloadByteArray() : null;
        }

        public IEnumerable<byte[]> GetAll()
        {
            // Names come from blob paths as in EntitiesBlobContainer. Every file is downloaded in
            // full, and all are held in memory at once.
            return this.container.ListBlobs().Select(item => this.Get(Uri.UnescapeDataString(item.Uri.AbsolutePath.Substring(this.container.Uri.AbsolutePath.Length + 1)))).ToList();
        }

        public Uri GetUri(string objId)
        {
            return this.container.GetBlobReference(objId).Uri;
        }

        public void Delete(string objId)
        {
            // Deleting a missing blob raises no error.
            this.container.GetBlobReference(objId).DeleteIfExists();
        }

        public void DeleteContainer()
        {
            // This removes the container together with every blob in it.
            this.container.Delete();
        }
    }
}
