// Stand-in for the storage client's queue types (Microsoft.WindowsAzure.StorageClient): the
// members AzureToolkit calls, handed on to Azure.Storage.Queues.
using System;
using System.Collections.Generic;
using System.Linq;
using Azure.Storage.Queues;
using Azure.Storage.Queues.Models;

namespace Microsoft.WindowsAzure.StorageClient
{
    public sealed class CloudQueueClient
    {
        private readonly QueueServiceClient service;

        internal CloudQueueClient(QueueServiceClient service)
        {
            this.service = service;
        }

        public CloudQueue GetQueueReference(string queueName)
        {
            return new CloudQueue(this.service.GetQueueClient(queueName));
        }
    }

    public sealed class CloudQueue
    {
        private readonly QueueClient queue;

        internal CloudQueue(QueueClient queue)
        {
            this.queue = queue;
        }

        /// <summary>
        /// Returns nothing, unlike the storage client, whose CreateIfNotExist returns whether the
        /// queue was created.
        /// </summary>
        public void CreateIfNotExist()
        {
            this.queue.CreateIfNotExists();
        }

        public void AddMessage(CloudQueueMessage message)
        {
            // The text is sent as it is, whereas the storage client's CloudQueue base64-encodes
            // message content by default.
            this.queue.SendMessage(message.AsString);
        }

        public IAsyncResult BeginAddMessage(CloudQueueMessage message, AsyncCallback callback, object state)
        {
            return AsyncWork.Begin(() => this.AddMessage(message), callback, state);
        }

        public void EndAddMessage(IAsyncResult asyncResult)
        {
            AsyncWork.End(asyncResult);
        }

        /// <summary>The next message, hidden from others for the timeout; null when there is none.</summary>
        public CloudQueueMessage GetMessage(TimeSpan visibilityTimeout)
        {
            return this.GetMessages(1, visibilityTimeout).FirstOrDefault();
        }

        public IEnumerable<CloudQueueMessage> GetMessages(int messageCount, TimeSpan visibilityTimeout)
        {
            QueueMessage[] messages = this.queue.ReceiveMessages(messageCount, visibilityTimeout).Value;
            return messages.Select(m => new CloudQueueMessage(m.MessageText, m.MessageId, m.PopReceipt, (int)m.DequeueCount)).ToList();
        }

        public void DeleteMessage(string messageId, string popReceipt)
        {
            this.queue.DeleteMessage(messageId, popReceipt);
        }

        public IAsyncResult BeginDeleteMessage(string messageId, string popReceipt, AsyncCallback callback, object state)
        {
            return AsyncWork.Begin(() => this.DeleteMessage(messageId, popReceipt), callback, state);
        }

        public void EndDeleteMessage(IAsyncResult asyncResult)
        {
            AsyncWork.End(asyncResult);
        }

        public void Clear()
        {
            this.queue.ClearMessages();
        }

        public int RetrieveApproximateMessageCount()
        {
            return this.queue.GetProperties().Value.ApproximateMessagesCount;
        }
    }

    public sealed class CloudQueueMessage
    {
        public CloudQueueMessage(string content)
        {
            this.AsString = content;
        }

        internal CloudQueueMessage(string content, string id, string popReceipt, int dequeueCount)
        {
            this.AsString = content;
            this.Id = id;
            this.PopReceipt = popReceipt;
            this.DequeueCount = dequeueCount;
        }

        public string AsString { get; private set; }

        public string Id { get; private set; }

        public string PopReceipt { get; private set; }

        public int DequeueCount { get; private set; }
    }
}
