using System;

namespace AzureToolkit
{
    /// <summary>A queue message that could not be handled, kept with its error.</summary>
    public class QueueError<T>
    {
        public string Id { get; set; }

        public string PopReceipt { get; set; }

        public int DequeueCount { get; set; }

        public string InstanceId { get; set; }

        public T QueueMessage { get; set; }

        public Exception Error { get; set; }

        public DateTime Timestamp { get; set; }
    }
}
