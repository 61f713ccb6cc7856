/*
 * Exercises AzureQueue<SampleMessage> against the storage emulator: adding, counting, reading,
 * deleting and clearing messages, visibility timeouts, error records and asynchronous calls. Every
 * test makes its own queue, mostly through NewQueue, so no test sees another's messages. The last
 * two tests replace queue members with moles from AzureToolkit.Moles. Each one undoes its detour
 * in a finally block and then checks that the real member answers again.
 */
using System;
using System.Linq;
using System.Threading;
using AzureToolkit.Moles;
using Microsoft.WindowsAzure.ServiceRuntime;
using Xunit;

namespace AzureToolkit.Tests
{
    public class QueueTests
    {
        [Fact]
        public void MessagesAreAddedCountedTakenAndDeleted()
        {
            // A thirty-second visibility timeout keeps messages that have been read hidden for the
            // whole test.
            var queue = NewQueue(TimeSpan.FromSeconds(30));
            queue.AddMessage(new SampleMessage { Text = "one" });
            queue.AddMessage(new SampleMessage { Text = "two" });
            Assert.Equal(2, queue.RetreiveApproximateMessageCount());

            SampleMessage first = queue.GetMessage();
            Assert.Equal("one", first.Text);
            Assert.False(string.IsNullOrEmpty(first.Id));
            Assert.False(string.IsNullOrEmpty(first.PopReceipt));
            // The read fills in Id and PopReceipt, and a message's first read gives DequeueCount
            // 1.
            Assert.Equal(1, first.DequeueCount);
            queue.DeleteMessage(first);

            // Asking for up to five messages yields only "two", because "one" was deleted.
            Assert.Equal(new[] { "two" }, queue.GetMessages(5).Select(m => m.Text));
            // "two" was read just before and is now hidden for thirty seconds, so nothing is left
            // to read.
            Assert.Null(queue.GetMessage());
            // The count still includes the hidden but undeleted "two"; only deleting takes a
            // message out of it.
            Assert.Equal(1, queue.RetreiveApproximateMessageCount());
        }

        [Fact]
        public void AMessageNotDeletedComesBackAfterTheVisibilityTimeout()
        {
            // A one-second timeout lets an undeleted message reappear quickly.
            var queue = NewQueue(TimeSpan.FromSeconds(1));
            queue.AddMessage(new SampleMessage { Text = "again" });

            Assert.Equal(1, queue.GetMessage().DequeueCount);
            // After its first read the message is hidden, not gone.
            Assert.Null(queue.GetMessage());
            // Sleeping 1.5 s passes the 1 s timeout with half a second to spare.
            Thread.Sleep(TimeSpan.FromSeconds(1.5));

            SampleMessage again = queue.GetMessage();
            Assert.Equal("again", again.Text);
            // The second read of the same message raises DequeueCount from 1 to 2.
            Assert.Equal(2, again.DequeueCount);
        }

        [Fact]
        public void ClearEmptiesTheQueue()
        {
            var queue = NewQueue(TimeSpan.FromSeconds(30));
            queue.AddMessage(new SampleMessage { Text = "one" });
            queue.AddMessage(new SampleMessage { Text = "two" });

            queue.Clear();

            Assert.Equal(0, queue.RetreiveApproximateMessageCount());
            Assert.Null(queue.GetMessage());
        }

        [Fact]
        public void ErrorOutMessageKeepsTheMessageWithItsError()
        {
            // The queue is built here instead of through NewQueue because its name is needed again
            // to find the "<name>-errors" container.
            string name = Emulator.UniqueName("failing");
            var queue = new AzureQueue<SampleMessage>(Emulator.Account, name);
            queue.EnsureExist();
            queue.AddMessage(new SampleMessage { Text = "bad" });
            SampleMessage message = queue.GetMessage();
            // The error record takes the running role's instance id, so a role environment
            // "worker_3" is started for the call. It is stopped in finally so that later tests
            // never see it.
            RoleEnvironment.Start("worker_3", new System.Collections.Generic.Dictionary<string, string>());
            try
            {
                queue.ErrorOutMessage(message, new InvalidOperationException("could not handle", new TimeoutException("too slow")));
            }
            finally
            {
                RoleEnvironment.Stop();
            }

            // Single() requires that exactly one error record was stored.
            QueueError<SampleMessage> error = new EntitiesBlobContainer<QueueError<SampleMessage>>(Emulator.Account, name + "-errors").GetAll().Single();
            Assert.Equal("bad", error.QueueMessage.Text);
            Assert.Equal(message.Id, error.Id);
            Assert.Equal(message.PopReceipt, error.PopReceipt);
            Assert.Equal(1, error.DequeueCount);
            Assert.Equal("worker_3", error.InstanceId);
            Assert.Equal("could not handle", error.Error.Message);
            Assert.Equal("too slow", error.Error.InnerException.Message);
            // The timestamp must be UTC and no more than a minute old.
            Assert.InRange(error.Timestamp, DateTime.UtcNow.AddMinutes(-1), DateTime.UtcNow);
        }

        [Fact]
        public void AsynchronousAddAndDeleteAreSeenOnceTheyComplete()
        {
            var queue = NewQueue(TimeSpan.FromSeconds(30));

            // AddMessageAsync is not awaited, so Eventually polls the count for up to ten seconds.
            queue.AddMessageAsync(new SampleMessage { Text = "later" });
            Assert.True(Emulator.Eventually(() => queue.RetreiveApproximateMessageCount() == 1));
            queue.DeleteMessageAsync(queue.GetMessage());
            Assert.True(Emulator.Eventually(() => queue.RetreiveApproximateMessageCount() == 0));
        }

        [Fact]
        public void InstanceMoleOfGetMessageLeavesAnotherQueuesRealOne()
        {
            var moled = NewQueue(TimeSpan.FromSeconds(30));
            var real = NewQueue(TimeSpan.FromSeconds(30));
            real.AddMessage(new SampleMessage { Text = "real" });
            // The mole is attached to the moled instance only.
            var mole = new MAzureQueue<SampleMessage>(moled);
            try
            {
                mole.GetMessage = () => new SampleMessage { Text = "moled" };
                Assert.Equal("moled", moled.GetMessage().Text);
                // real has the same type, yet its GetMessage still reaches the emulator.
                Assert.Equal("real", real.GetMessage().Text);
            }
            finally
            {
                // Setting the delegate to null removes the detour.
                mole.GetMessage = null;
            }

            // With the detour gone, moled's own empty queue answers.
            Assert.Null(moled.GetMessage());
        }

        [Fact]
        public void BoundQueueRunsTheTargetsMembersUntilUnbound()
        {
            var queue = NewQueue(TimeSpan.FromSeconds(30));
            var target = new SIAzureQueue<SampleMessage>
            {
                GetMessage = () => new SampleMessage { Text = "from the target" },
                RetreiveApproximateMessageCount = () => 5,
            };
            // Bind sends the queue's members to the stub target's delegates.
            var mole = new MAzureQueue<SampleMessage>(queue).Bind(target);
            try
            {
                Assert.Equal("from the target", queue.GetMessage().Text);
                Assert.Equal(5, queue.RetreiveApproximateMessageCount());
            }
            finally
            {
                // Bind(null) unbinds. The empty real queue then answers null and 0.
                mole.Bind(null);
            }

            Assert.Null(queue.GetMessage());
            Assert.Equal(0, queue.RetreiveApproximateMessageCount());
        }

        /// <summary>
        /// Gives each test a queue with a unique name and creates it before first use.
        /// </summary>
        private static AzureQueue<SampleMessage> NewQueue(TimeSpan visibilityTimeout)
        {
            var queue = new AzureQueue<SampleMessage>(Emulator.Account, Emulator.UniqueName("queue"), visibilityTimeout);
            queue.EnsureExist();
            return queue;
        }
    }
}
