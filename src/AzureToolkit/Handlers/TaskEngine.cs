/*
 * Lets any process queue a named task with its parameters on the storage queue "taskcommands", and
 * runs the ITaskProcessor registered under that name in whichever process called Run. The
 * processor map is shared between callers of AddTaskProcessor and the background loop, so both
 * sides lock it. The loop takes one message at a time, runs its processor, and then deletes the
 * message whether the task succeeded or not.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.WindowsAzure;

namespace AzureToolkit.Handlers
{
    /// <summary>Runs named tasks on the commands sent to its queue.</summary>
    public class TaskEngine
    {
        private readonly IAzureQueue<TaskCommand> queue;
        private readonly Dictionary<string, ITaskProcessor> processors = new Dictionary<string, ITaskProcessor>();

        public TaskEngine(CloudStorageAccount account)
        {
            // The queue name is fixed, so every TaskEngine on the same account sends to and reads
            // from one shared queue.
            this.queue = new AzureQueue<TaskCommand>(account, "taskcommands");
            this.queue.EnsureExist();
        }

        public void AddTaskProcessor(string taskName, ITaskProcessor processor)
        {
            lock (this.processors)
            {
                // The indexer replaces a processor already registered under the name instead of
                // throwing as Add would.
                this.processors[taskName] = processor;
            }
        }

        public void SendTaskRunCommand(string taskName)
        {
            // Sends an empty dictionary rather than null when the caller has no parameters.
            this.SendTaskRunCommand(taskName, new Dictionary<string, object>());
        }

        public void SendTaskRunCommand(string taskName, IDictionary<string, object> parameters)
        {
            this.queue.AddMessage(new TaskCommand { TaskName = taskName, Parameters = parameters });
        }

        /// <summary>Starts running the commands in the background; a failed cycle is traced and tried again a second later.</summary>
        public void Run()
        {
            Task.Factory.StartNew(() =>
            {
                // The loop has no exit condition, and nothing in this class stops it once Run has
                // been called.
                while (true)
                {
                    try
                    {
                        this.Cycle();
                    }
                    catch (Exception ex)
                    {
                        // Only exceptions from outside Cycle's own try reach here, such as a
                        // failed read or delete. The one-second pause keeps a failing queue from
                        // being polled in a tight loop.
                        ex.TraceInformation();
                        Thread.Sleep(TimeSpan.FromSeconds(1));
                    }
                }
            }, TaskCreationOptions.LongRunning);
        }

        /// <summary>Runs the processor of the next command, or waits a second when there is none.</summary>
        protected void Cycle()
        {
            TaskCommand command = this.queue.GetMessage();
            // Null means no message was available; the pause keeps an empty queue from being
            // polled without rest.
            if (command == null)
            {
                Thread.Sleep(TimeSpan.FromSeconds(1));
                return;
            }

            try
            {
                ITaskProcessor processor;
                // Locked because AddTaskProcessor may change the dictionary on another thread
                // while this lookup reads it.
                lock (this.processors)
                {
                    this.processors.TryGetValue(command.TaskName, out processor);
                }

                // An unknown task name is turned into an exception so that the catch below traces
                // it just as it traces a processor failure.
                if (processor == null)
                {
                    throw new InvalidOperationException("No task processor is named " + command.TaskName);
                }

                processor.Run(command.Parameters);
            }
            catch (Exception ex)
            {
                // Failures are traced and not rethrown, so execution always continues to the
                // delete below, and a failed task is not run again.
                ex.TraceInformation();
            }

            // Deleted only after the processor returns, so the message stays in the queue for as
            // long as its task is running.
            this.queue.DeleteMessage(command);
        }
    }

    /// <summary>The message that asks a <see cref="TaskEngine"/> to run a task.</summary>
    internal sealed class TaskCommand : AzureQueueMessage
    {
        public string TaskName { get; set; }

        public IDictionary<string, object> Parameters { get; set; }
    }
}
