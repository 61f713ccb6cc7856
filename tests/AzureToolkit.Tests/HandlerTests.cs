/*
 * Drives the queue handlers through stubs of a queue and of the handler types, so each test
 * controls how many polling cycles run. Replacing RunWithThrottlingFuncOfBoolean takes over the
 * throttling loop. The test calls the cycle it receives a fixed number of times and then sets an
 * event that the test thread waits on, because Do starts the work elsewhere. FakeQueue serves
 * messages and records deletes and error-outs, and Command records what it ran, so the assertions
 * compare these records once the event fires.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using AzureToolkit.Handlers;
using AzureToolkit.Handlers.Moles;
using AzureToolkit.Moles;
using Xunit;

namespace AzureToolkit.Tests
{
    public class HandlerTests
    {
        /// <summary>
        /// Upper bound for waiting on work started by the handlers; a test fails instead of hanging
        /// if the event is never set.
        /// </summary>
        private static readonly TimeSpan Wait = TimeSpan.FromSeconds(10);

        [Fact]
        public void OneCycleHandsEachMessageToTheCommandAndDeletesIt()
        {
            var queue = new FakeQueue(new SampleMessage { Text = "a", DequeueCount = 1 }, new SampleMessage { Text = "b", DequeueCount = 1 });
            var command = new Command();
            var done = new ManualResetEventSlim();
            var handler = new SQueueHandler<SampleMessage>(queue.Stub) { CallBase = true };
            handler.RunWithThrottlingFuncOfBoolean = cycle =>
            {
                cycle();
                done.Set();
            };

            // Batches of 2 let one cycle fetch both messages. With two threads the run order is
            // not fixed, so the records are sorted before comparing.
            handler.WithBatchesOf(2).OnThreads(2).Do(command);

            Assert.True(done.Wait(Wait));
            Assert.Equal(new[] { "a", "b" }, command.Ran.OrderBy(t => t));
            Assert.Equal(new[] { "a", "b" }, queue.Deleted.OrderBy(t => t));
        }

        [Fact]
        public void AFailingMessageIsErroredOutAndDeletedOncePastTheRetriesNotBefore()
        {
            var queue = new FakeQueue(new SampleMessage { Text = "third try", DequeueCount = 3 }, new SampleMessage { Text = "fourth try", DequeueCount = 4 });
            var command = new Command { Fails = true };
            var done = new ManualResetEventSlim();
            var handler = new SQueueHandler<SampleMessage>(queue.Stub) { CallBase = true };
            handler.RunWithThrottlingFuncOfBoolean = cycle =>
            {
                cycle();
                cycle();
                done.Set();
            };

            // With 3 retries, the message on its third dequeue fails and is neither errored out
            // nor deleted. The one on its fourth dequeue fails, is errored out and is deleted.
            handler.WithRetries(3).Do(command);

            Assert.True(done.Wait(Wait));
            Assert.Equal(new[] { "third try", "fourth try" }, command.Ran);
            Assert.Equal(new[] { "fourth try" }, queue.ErroredOut);
            Assert.Equal(new[] { "fourth try" }, queue.Deleted);
        }

        [Fact]
        public void ACycleWithoutMessagesOrThatFailsSleepsTheInterval()
        {
            var handler = new ThrottledHandler(new SIAzureQueue<SampleMessage>());
            var slept = new List<TimeSpan>();
            // The sleep is replaced so the test does not wait, and it stops the loop from inside
            // on its second call.
            handler.SleepTimeSpan = interval =>
            {
                slept.Add(interval);
                if (slept.Count == 2)
                {
                    throw new OperationCanceledException("stops the handler");
                }
            };
            var mole = new MGenericQueueHandler<SampleMessage>(handler);
            mole.IntervalGet = () => TimeSpan.FromSeconds(7);
            int cycles = 0;
            // Cycle 1 returns true and no sleep follows. Cycle 2 throws; the loop swallows the
            // exception and sleeps 7 seconds. Cycle 3 returns false and sleeps 7 seconds again,
            // and that second sleep throws OperationCanceledException, which leaves the loop. The
            // result is three cycles and two sleeps at the mole's interval.
            Func<bool> cycle = () =>
            {
                cycles++;
                if (cycles == 2)
                {
                    throw new InvalidOperationException("the queue cannot be reached");
                }

                return cycles == 1;
            };
            try
            {
                Assert.Throws<OperationCanceledException>(() => handler.Throttle(cycle));
            }
            finally
            {
                mole.IntervalGet = null;
            }

            Assert.Equal(3, cycles);
            Assert.Equal(new[] { TimeSpan.FromSeconds(7), TimeSpan.FromSeconds(7) }, slept);
        }

        [Fact]
        public void TheBatchCommandsMembersRunAroundABatch()
        {
            var queue = new FakeQueue(new SampleMessage { Text = "a", DequeueCount = 1 }, new SampleMessage { Text = "b", DequeueCount = 1 });
            var command = new Command();
            var done = new ManualResetEventSlim();
            var handler = new SBatchProcessingQueueHandler<SampleMessage>(queue.Stub) { CallBase = true };
            handler.RunWithThrottlingFuncOfBoolean = cycle =>
            {
                cycle();
                cycle();
                done.Set();
            };

            // The first cycle fetches both messages as one batch. The second cycle finds none, and
            // the expected log shows it calls neither PreRun nor PostRun.
            handler.WithBatchesOf(2).Do(command);

            Assert.True(done.Wait(Wait));
            // The exact order shows the batch's messages run one after another between PreRun and
            // PostRun.
            Assert.Equal(new[] { "pre", "run a", "run b", "post" }, command.Log);
        }

        [Fact]
        public void ATaskCommandRunsItsProcessorWithItsParameters()
        {
            var engine = new TaskEngine(Emulator.Account);
            var processor = new SITaskProcessor();
            var ran = new BlockingCollection<IDictionary<string, object>>();
            processor.RunIDictionaryOfStringObject = parameters => ran.Add(parameters);
            engine.AddTaskProcessor("report", processor);

            // Queues a command naming a task with no processor, then one with parameters and one
            // without.
            engine.SendTaskRunCommand("no such task");
            engine.SendTaskRunCommand("report", new Dictionary<string, object> { { "day", "monday" }, { "count", 3 } });
            engine.SendTaskRunCommand("report");
            var mole = new MTaskEngine(engine);
            // The mole clears itself before throwing, so only the first cycle fails and later
            // calls run the real Cycle; this checks that the engine goes on after a failing cycle.
            mole.Cycle = () =>
            {
                mole.Cycle = null;
                throw new InvalidOperationException("the queue cannot be reached");
            };
            IDictionary<string, object> first, second;
            try
            {
                engine.Run();
                Assert.True(ran.TryTake(out first, Wait));
                Assert.True(ran.TryTake(out second, Wait));
            }
            finally
            {
                mole.Cycle = null;
            }

            Assert.Equal("monday", first["day"]);
            // Convert.ToInt32 accepts the count whatever numeric type it has after passing through
            // the queue.
            Assert.Equal(3, Convert.ToInt32(first["count"]));
            // A command sent without parameters reaches the processor as an empty dictionary, not
            // null.
            Assert.Empty(second);
        }

        [Fact]
        public void MoleOfCycleReplacesTheRealOne()
        {
            var queue = new FakeQueue(new SampleMessage { Text = "a", DequeueCount = 1 });
            var command = new Command();
            var handler = new SQueueHandler<SampleMessage>(queue.Stub) { CallBase = true };
            var done = new ManualResetEventSlim();
            bool? cycled = null;
            handler.RunWithThrottlingFuncOfBoolean = cycle =>
            {
                cycled = cycle();
                done.Set();
            };
            var mole = new MQueueHandler01<SampleMessage>(handler);
            // Returns true only for the command given to Do, so a true result shows the handler
            // passed that command to its cycle.
            mole.CycleICommandOfTMessage = c => c == command;
            try
            {
                handler.Do(command);
                Assert.True(done.Wait(Wait));
            }
            finally
            {
                mole.CycleICommandOfTMessage = null;
            }

            Assert.True(cycled);
            // Nothing ran and nothing was deleted, so the real Cycle never ran.
            Assert.Empty(command.Ran);
            Assert.Empty(queue.Deleted);
        }

        /// <summary>
        /// CallBase makes members without a delegate run the real handler code, and Throttle makes
        /// the protected RunWithThrottling callable from a test.
        /// </summary>
        private sealed class ThrottledHandler : SGenericQueueHandler<SampleMessage>
        {
            public ThrottledHandler(IAzureQueue<SampleMessage> queue)
                : base(queue)
            {
                this.CallBase = true;
            }

            public void Throttle(Func<bool> action)
            {
                this.RunWithThrottling(action);
            }
        }

        /// <summary>A queue stub that hands out its messages once.</summary>
        private sealed class FakeQueue
        {
            private readonly Queue<SampleMessage> pending;

            public FakeQueue(params SampleMessage[] messages)
            {
                this.pending = new Queue<SampleMessage>(messages);
                // GetMessagesInt32 removes and returns up to count messages. For example, a
                // request for 32 with 2 pending returns both, and later requests get an empty
                // list. Deletes and error-outs record only the message text.
                this.Stub = new SIAzureQueue<SampleMessage>
                {
                    GetMessagesInt32 = count => Enumerable.Range(0, Math.Min(count, this.pending.Count)).Select(i => this.pending.Dequeue()).ToList(),
                    DeleteMessageT = m => this.Deleted.Enqueue(m.Text),
                    ErrorOutMessageTException = (m, e) => this.ErroredOut.Enqueue(m.Text),
                };
            }

            public SIAzureQueue<SampleMessage> Stub { get; private set; }

            /// <summary>
            /// Concurrent collections, because handler threads may delete or error out messages at
            /// the same time.
            /// </summary>
            public ConcurrentQueue<string> Deleted { get; } = new ConcurrentQueue<string>();

            public ConcurrentQueue<string> ErroredOut { get; } = new ConcurrentQueue<string>();
        }

        private sealed class Command : IBatchCommand<SampleMessage>
        {
            public bool Fails { get; set; }

            public ConcurrentQueue<string> Ran { get; } = new ConcurrentQueue<string>();

            public List<string> Log { get; } = new List<string>();

            public void Run(SampleMessage message)
            {
                this.Ran.Enqueue(message.Text);
                // Run can be called from several handler threads, so additions to the plain list
                // are locked.
                lock (this.Log)
                {
                    this.Log.Add("run " + message.Text);
                }

                if (this.Fails)
                {
                    throw new InvalidOperationException("cannot handle " + message.Text);
                }
            }

            public void PreRun()
            {
                this.Log.Add("pre");
            }

            public void PostRun()
            {
                this.Log.Add("post");
            }
        }
    }
}
