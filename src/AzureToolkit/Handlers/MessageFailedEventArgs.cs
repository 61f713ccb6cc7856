using System;

namespace AzureToolkit.Handlers
{
    /// <summary>A message that could not be handled, with its error.</summary>
    public class MessageFailedEventArgs<T> : EventArgs where T : AzureQueueMessage
    {
        public T Message { get; set; }

        public Exception Error { get; set; }
    }
}
