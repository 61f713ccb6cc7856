/*
 * Builds, by chained calls, a background loop that takes messages from an IAzureQueue in batches
 * and hands them to an IBatchCommand, with PreRun called before and PostRun after each batch that
 * holds messages. Each setter only stores a base-class setting and returns the same handler, so a
 * call such as For(queue).WithBatchesOf(16).Do(command) reads as one sentence. Do starts the loop
 * on its own task and returns at once. Each pass of the loop is one Cycle, whose result
 * RunWithThrottling receives.
 */
using System;
using System.Linq;
using System.Threading.Tasks;

namespace AzureToolkit.Handlers
{
    public static class BatchProcessingQueueHandler
    {
        /// <summary>
        /// Lets callers write BatchProcessingQueueHandler.For(queue) and have the message type
        /// inferred from the queue, instead of naming it.
        /// </summary>
        public static BatchProcessingQueueHandler<T> For<T>(IAzureQueue<T> queue) where T : AzureQueueMessage
        {
            return BatchProcessingQueueHandler<T>.For(queue);
        }
    }

    /// <summary>Hands a queue's messages to a command a batch at a time, with its batch members around each batch.</summary>
    public class BatchProcessingQueueHandler<TMessage> : GenericQueueHandler<TMessage> where TMessage : AzureQueueMessage
    {
        /// <summary>
        /// Protected, so an instance comes only from For or from a subclass.
        /// </summary>
        protected BatchProcessingQueueHandler(IAzureQueue<TMessage> queue)
            : base(queue)
        {
        }

        public static BatchProcessingQueueHandler<TMessage> For(IAzureQueue<TMessage> queue)
        {
            return new BatchProcessingQueueHandler<TMessage>(queue);
        }

        public BatchProcessingQueueHandler<TMessage> Every(TimeSpan interval)
        {
            this.Interval = interval;
            return this;
        }

        public BatchProcessingQueueHandler<TMessage> OnThreads(int threads)
        {
            this.MaxThreads = threads;
            return this;
        }

        public BatchProcessingQueueHandler<TMessage> WithBatchesOf(int batchSize)
        {
            this.BatchSize = batchSize;
            return this;
        }

        public BatchProcessingQueueHandler<TMessage> WithRetries(int retries)
        {
            this.MaxRetries = retries;
            return this;
        }

        /// <summary>Starts handling the queue in the background.</summary>
        public virtual void Do(IBatchCommand<TMessage> batchCommand)
        {
            // LongRunning asks the scheduler for a thread of its own instead of a pool thread.
            // Each call to Do starts one more loop, so two calls poll the same queue from two
            // loops.
            Task.Factory.StartNew(() => this.RunWithThrottling(() => this.Cycle(batchCommand)), TaskCreationOptions.LongRunning);
        }

        /// <summary>Handles one batch between the command's PreRun and PostRun; false when the queue had no messages.</summary>
        protected bool Cycle(IBatchCommand<TMessage> batchCommand)
        {
            // ToList fetches the batch once, so the count check and ProcessMessages see the same
            // messages. BatchSize is read on every pass.
            var messages = this.Queue.GetMessages(this.BatchSize).ToList();
            if (messages.Count == 0)
            {
                // An empty queue skips PreRun and PostRun, so a command never sees a
                // PreRun/PostRun pair with no Run between them.
                return false;
            }

            batchCommand.PreRun();
            // Run is passed as a method group; how and on which threads each message reaches it is
            // up to ProcessMessages.
            this.ProcessMessages(messages, batchCommand.Run);
            // There is no try/finally, so an exception escaping ProcessMessages skips PostRun for
            // that batch.
            batchCommand.PostRun();
            return true;
        }
    }
}
