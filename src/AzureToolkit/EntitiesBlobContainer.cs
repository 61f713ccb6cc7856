/*
 * Keeps each T as a JSON text blob, named by its id, in one container, read back with the same
 * SerializerSettings. Save writes a new blob directly but rewrites an existing one under a lease
 * it acquires and releases. If the upload fails, the lease is broken so the blob is not left
 * locked. GetAll lists the container and reads every blob by the name taken from its URI. Only
 * EnsureExist creates the container and sets its permissions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.WindowsAzure;
using Microsoft.WindowsAzure.StorageClient;
using Newtonsoft.Json;

namespace AzureToolkit
{
    /// <summary>A blob container of objects kept as JSON, one blob an object.</summary>
    public class EntitiesBlobContainer<T> : IAzureBlobContainer<T>
    {
        private readonly CloudBlobContainer container;
        private readonly BlobContainerPermissions permissions;

        /// <summary>
        /// The container is named after T in lower case, e.g. Greeting gives "greeting".
        /// </summary>
        public EntitiesBlobContainer(CloudStorageAccount account)
            : this(account, typeof(T).Name.ToLowerInvariant())
        {
        }

        public EntitiesBlobContainer(CloudStorageAccount account, string containerName)
            : this(account, containerName, new BlobContainerPermissions())
        {
        }

        public EntitiesBlobContainer(CloudStorageAccount account, string containerName, BlobContainerPermissions blobContainerPermissions)
        {
            this.container = account.CreateCloudBlobClient().GetContainerReference(containerName);
            this.permissions = blobContainerPermissions;
            this.SerializerSettings = new JsonSerializerSettings();
        }

        public JsonSerializerSettings SerializerSettings { get; set; }

        public void EnsureExist()
        {
            this.container.CreateIfNotExist();
            // The permissions are set on every call, replacing any set on the container since.
            this.container.SetPermissions(this.permissions);
        }

        /// <summary>Writes the object; an existing one is rewritten under a lease, so it fails while another holds one.</summary>
        public void Save(string objId, T obj)
        {
            if (!this.container.GetBlobReference(objId).Exists())
            {
                this.Save(objId, obj, null);
                return;
            }

            // AcquireLease fails while another holder has a lease, so Save then throws and writes
            // nothing.
            string leaseId = this.AquireLease(objId);
            try
            {
                this.Save(objId, obj, leaseId);
            }
            catch
            {
                // Breaking the lease keeps a failed upload from leaving the blob leased; the bare
                // throw keeps the original exception.
                this.BreakLease(objId, leaseId);
                throw;
            }

            // The lease is released only after the upload succeeds.
            this.ReleaseLease(objId, leaseId);
        }

        public void SaveAsync(string objId, T obj)
        {
            CloudBlob blob = this.container.GetBlobReference(objId);
            // The blob rides along as async state so the callback can end the upload on it;
            // failures end there.
            blob.BeginUploadText(JsonConvert.SerializeObject(obj, this.SerializerSettings), ar => ((CloudBlob)ar.AsyncState).EndUploadText(ar), blob);
        }

        public T Get(string objId)
        {
            CloudBlob blob = this.container.GetBlobReference(objId);
            // A missing blob gives default(T), which is null for reference types.
            return blob.Exists() ? JsonConvert.DeserializeObject<T>(blob.DownloadText(), this.SerializerSettings) : default(T);
        }

        public IEnumerable<T> GetAll()
        {
            // The name is the blob path after the container path and its slash, unescaped. E.g.
            // container path "/c" and blob path "/c/a%20b" give "a b". ToList reads every blob
            // before returning.
            return this.container.ListBlobs().Select(item => this.Get(Uri.UnescapeDataString(item.Uri.AbsolutePath.Substring(this.container.Uri.AbsolutePath.Length + 1)))).ToList();
        }

        public Uri GetUri(string objId)
        {
            return this.container.GetBlobReference(objId).Uri;
        }

        public void Delete(string objId)
        {
            this.container.GetBlobReference(objId).DeleteIfExists();
        }

        public void DeleteContainer()
        {
            this.container.Delete();
        }

        protected string AquireLease(string objId)
        {
            // The returned lease id is what Save, ReleaseLease and RenewLease need.
            return this.container.GetBlobReference(objId).AcquireLease();
        }

        protected void RenewLease(string objId, string leaseId)
        {
            this.container.GetBlobReference(objId).RenewLease(leaseId);
        }

        protected void ReleaseLease(string objId, string leaseId)
        {
            this.container.GetBlobReference(objId).ReleaseLease(leaseId);
        }

        /// <summary>Ends the lease on the object at once, whoever holds it.</summary>
        protected void BreakLease(string objId, string leaseId)
        {
            this.container.GetBlobReference(objId).BreakLease();
        }

        /// <summary>Writes the object; a leased blob needs the lease's id.</summary>
        protected void Save(string objId, T obj, string leaseId)
        {
            // A null leaseId uploads without a lease condition, as a new blob needs.
            this.container.GetBlobReference(objId).UploadText(JsonConvert.SerializeObject(obj, this.SerializerSettings), leaseId);
        }
    }
}
