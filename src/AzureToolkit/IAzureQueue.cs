using System;
using System.Collections.Generic;

namespace AzureToolkit
{
    public interface IAzureQueue<T>
    {
        void EnsureExist();

        void AddMessage(T message);

        void AddMessageAsync(T message);

        /// <summary>The next message, or null when the queue is empty.</summary>
        T GetMessage();

        IEnumerable<T> GetMessages(int maxMessagesToReturn);

        void DeleteMessage(T message);

        void DeleteMessageAsync(T message);

        void Clear();

        int RetreiveApproximateMessageCount();

        /// <summary>Keeps the message with the error that it caused.</summary>
        void ErrorOutMessage(T message, Exception ex);
    }
}
