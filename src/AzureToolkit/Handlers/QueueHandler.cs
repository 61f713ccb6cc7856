/*
 * Builds, by chained calls, a background loop that takes messages from an IAzureQueue a batch at a
 * time and hands each batch to ProcessMessages with the command's Run. The setters fill base-class
 * settings and return the same handler. Do starts the loop on a long-running task and returns at
 * once, while Cycle does one pass and reports whether it found work.
 */
using System.Linq;
using System.Threading.Tasks;

namespace AzureToolkit.Handlers
{
    public static class QueueHandler
    {
        /// <summary>
        /// The non-generic entry point exists so that the message type can be inferred from the
        /// queue argument.
        /// </summary>
        public static QueueHandler<T> For<T>(IAzureQueue<T> queue) where T : AzureQueueMessage
        {
            return QueueHandler<T>.For(queue);
        }
    }

    /// <summary>Hands each message of a queue to a command: <c>QueueHandler.For(queue).Every(interval).Do(command)</c>.</summary>
    public class QueueHandler<TMessage> : GenericQueueHandler<TMessage> where TMessage : AzureQueueMessage
    {
        protected QueueHandler(IAzureQueue<TMessage> queue)
            : base(queue)
        {
        }

        public static QueueHandler<TMessage> For(IAzureQueue<TMessage> queue)
        {
            return new QueueHandler<TMessage>(queue);
        }

        public QueueHandler<TMessage> Every(System.TimeSpan interval)
        {
            this.Interval = interval;
            return this;
        }

        public QueueHandler<TMessage> OnThreads(int threads)
        {
            this.MaxThreads = threads;
            return this;
        }

        public QueueHandler<TMessage> WithBatchesOf(int batchSize)
        {
            this.BatchSize = batchSize;
            return this;
        }

        public QueueHandler<TMessage> WithRetries(int retries)
        {
            this.MaxRetries = retries;
            return this;
        }

        /// <summary>Starts handling the queue in the background.</summary>
        public virtual void Do(ICommand<TMessage> command)
        {
            // Every call to Do starts a further independent loop on the same queue. The lambda
            // passes the same command to each Cycle, so the command must cope with repeated calls.
            Task.Factory.StartNew(() => this.RunWithThrottling(() => this.Cycle(command)), TaskCreationOptions.LongRunning);
        }

        /// <summary>Handles one batch; false when the queue had no messages.</summary>
        protected bool Cycle(ICommand<TMessage> command)
        {
            // The batch is materialised once with ToList, so the empty check and ProcessMessages
            // work on the same messages.
            var messages = this.Queue.GetMessages(this.BatchSize).ToList();
            if (messages.Count == 0)
            {
                // False tells RunWithThrottling that this pass found the queue empty.
                return false;
            }

            // Unlike the batch handler, there is no hook around the batch; the command only sees
            // single messages through Run.
            this.ProcessMessages(messages, command.Run);
            return true;
        }
    }
}
