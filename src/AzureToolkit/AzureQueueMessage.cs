using Newtonsoft.Json;

namespace AzureToolkit
{
    /// <summary>A message kept in an <see cref="AzureQueue{T}"/>; the queue fills in its envelope.</summary>
    public abstract class AzureQueueMessage
    {
        protected AzureQueueMessage()
        {
        }

        [JsonIgnore]
        public string Id { get; set; }

        [JsonIgnore]
        public string PopReceipt { get; set; }

        [JsonIgnore]
        public int DequeueCount { get; set; }
    }
}
