/*
 * Sends messages of T through a storage queue as JSON text and reads them back. The queue's id,
 * pop receipt and dequeue count are copied onto each deserialized object, so DeleteMessage can use
 * the id and receipt of the read that returned it. A message that is read stays hidden for the
 * visibility timeout, 30 seconds unless given; if it is not deleted by then, a later read gets it
 * again with a higher dequeue count. ErrorOutMessage keeps a failed message with its exception in
 * a blob container named after the queue. The async methods end their operation in their own
 * callback, so the caller learns nothing of its outcome.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.WindowsAzure;
using Microsoft.WindowsAzure.ServiceRuntime;
using Microsoft.WindowsAzure.StorageClient;
using Newtonsoft.Json;

namespace AzureToolkit
{
    /// <summary>A storage queue of messages kept as JSON.</summary>
    public class AzureQueue<T> : IAzureQueue<T> where T : AzureQueueMessage
    {
        private readonly CloudStorageAccount account;
        private readonly string queueName;
        private readonly TimeSpan visibilityTimeout;
        private readonly CloudQueue queue;

        /// <summary>
        /// The queue is named after T in lower case, e.g. Greeting gives "greeting".
        /// </summary>
        public AzureQueue(CloudStorageAccount account)
            : this(account, typeof(T).Name.ToLowerInvariant())
        {
        }

        public AzureQueue(CloudStorageAccount account, string queueName)
            : this(account, queueName, TimeSpan.FromSeconds(30))
        {
        }

        /// <param name="visibilityTimeout">How long a message taken from the queue stays hidden from others.</param>
        public AzureQueue(CloudStorageAccount account, string queueName, TimeSpan visibilityTimeout)
        {
            this.account = account;
            this.queueName = queueName;
            this.visibilityTimeout = visibilityTimeout;
            // Only a reference is made here; EnsureExist creates the queue in storage.
            this.queue = account.CreateCloudQueueClient().GetQueueReference(queueName);
            this.SerializerSettings = new JsonSerializerSettings();
        }

        /// <summary>The settings messages are written and read with.</summary>
        public JsonSerializerSettings SerializerSettings { get; set; }

        public void EnsureExist()
        {
            this.queue.CreateIfNotExist();
        }

        public void AddMessage(T message)
        {
            // The message is written with SerializerSettings as they are at this call.
            this.queue.AddMessage(new CloudQueueMessage(JsonConvert.SerializeObject(message, this.SerializerSettings)));
        }

        public void AddMessageAsync(T message)
        {
            var queueMessage = new CloudQueueMessage(JsonConvert.SerializeObject(message, this.SerializerSettings));
            // EndAddMessage runs in the callback, so a failure ends there and never reaches the
            // caller.
            this.queue.BeginAddMessage(queueMessage, ar => this.queue.EndAddMessage(ar), null);
        }

        public T GetMessage()
        {
            CloudQueueMessage message = this.queue.GetMessage(this.visibilityTimeout);
            // An empty queue gives null rather than a message.
            return message == null ? null : this.GetDeserializedMessage(message);
        }

        public IEnumerable<T> GetMessages(int maxMessagesToReturn)
        {
            // ToList reads and deserializes at once, so the visibility timeout starts at this
            // call; fewer messages than asked, or none, may come back.
            return this.queue.GetMessages(maxMessagesToReturn, this.visibilityTimeout).Select(this.GetDeserializedMessage).ToList();
        }

        public void DeleteMessage(T message)
        {
            // Id and PopReceipt must come from GetMessage or GetMessages, since the JSON body does
            // not set them.
            this.queue.DeleteMessage(message.Id, message.PopReceipt);
        }

        public void DeleteMessageAsync(T message)
        {
            this.queue.BeginDeleteMessage(message.Id, message.PopReceipt, ar => this.queue.EndDeleteMessage(ar), null);
        }

        public void Clear()
        {
            this.queue.Clear();
        }

        public int RetreiveApproximateMessageCount()
        {
            return this.queue.RetrieveApproximateMessageCount();
        }

        /// <summary>
        /// Keeps a <see cref="QueueError{T}"/> in the container named after the queue, under a name
        /// that sorts the newest first.
        /// </summary>
        public void ErrorOutMessage(T message, Exception ex)
        {
            // E.g. the queue "greeting" keeps its errors in the container "greeting-errors".
            var errors = new EntitiesBlobContainer<QueueError<T>>(this.account, this.queueName + "-errors");
            errors.EnsureExist();
            var error = new QueueError<T>
            {
                Id = message.Id,
                PopReceipt = message.PopReceipt,
                DequeueCount = message.DequeueCount,
                InstanceId = RoleEnvironment.IsAvailable ? RoleEnvironment.CurrentRoleInstance.Id : null,
                QueueMessage = message,
                Error = ex,
                Timestamp = DateTime.UtcNow,
            };
            // The timestamp is taken once, so the blob name and the stored error carry the same
            // time.
            errors.Save(error.Timestamp.GetFormattedInvertedTicks() + "-" + message.Id, error);
        }

        private T GetDeserializedMessage(CloudQueueMessage message)
        {
            // The JSON body gives the message fields, and the queue's own values are written over
            // them afterwards.
            T deserialized = JsonConvert.DeserializeObject<T>(message.AsString, this.SerializerSettings);
            deserialized.Id = message.Id;
            deserialized.PopReceipt = message.PopReceipt;
            deserialized.DequeueCount = message.DequeueCount;
            return deserialized;
        }
    }
}
