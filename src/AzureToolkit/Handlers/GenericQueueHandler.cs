using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace AzureToolkit.Handlers
{
    /// <summary>Takes messages from a queue and handles them, again and again.</summary>
    public abstract class GenericQueueHandler<TMessage> where TMessage : AzureQueueMessage
    {
        public GenericQueueHandler(IAzureQueue<TMessage> queue)
        {
            this.Queue = queue;
            this.Interval = TimeSpan.FromMilliseconds(200);
            this.MaxRetries = 3;
            this.MaxThreads = 1;
            this.BatchSize = 1;
        }

        protected IAzureQueue<TMessage> Queue { get; }

        /// <summary>How long to wait after a cycle that found no messages.</summary>
        protected TimeSpan Interval { get; set; }

        /// <summary>How many times a message may be taken again after failing before it is errored out.</summary>
        protected int MaxRetries { get; set; }

        protected int MaxThreads { get; set; }

        /// <summary>How many messages a cycle takes.</summary>
        protected int BatchSize { get; set; }

        /// <summary>
        /// Handles each message on up to <see cref="MaxThreads"/> threads and deletes it; one that
        /// fails is left for another try, or errored out and deleted once past the retries.
        /// </summary>
        protected void ProcessMessages(IEnumerable<TMessage> messages, Action<TMessage> action)
        {
            Parallel.ForEach(messages, new ParallelOptions { MaxDegreeOfParallelism = this.MaxThreads }, message =>
            {
                try
                {
                    action(message);
                    this.Queue.DeleteMessage(message);
                }
                catch (Exception ex)
                {
                    ex.TraceInformation();
                    if (message.DequeueCount > this.MaxRetries)
                    {
                        this.Queue.ErrorOutMessage(message, ex);
                        this.Queue.DeleteMessage(message);
                    }
                }
            });
        }

        /// <summary>
        /// Runs the action again and again, sleeping <see cref="Interval"/> when it found no work or
        /// failed; a failure is traced.
        /// </summary>
        protected virtual void RunWithThrottling(Func<bool> action)
        {
            while (true)
            {
                bool found;
                try
                {
                    found = action();
                }
                catch (Exception ex)
                {
                    ex.TraceInformation();
                    found = false;
                }

                if (!found)
                {
                    this.Sleep(this.Interval);
                }
            }
        }

        protected virtual void Sleep(TimeSpan interval)
        {
            Thread.Sleep(interval);
        }
    }
}
