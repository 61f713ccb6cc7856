/*
 * Pins down the isolation behavior the other tests rely on. Stubs run assigned delegates and throw
 * for unassigned members, and partial stubs fall back to real code with CallBase. Instance moles
 * win over all-instances moles, and constructor, static and class-wide not-implemented detours
 * work and vanish when cleared. It also covers attach errors for a missing or differently shaped
 * member, tick strings that sort like dates, and exception trace text. Every detour is cleared in
 * finally, so a failing assertion does not leave it active.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AzureToolkit.Moles;
using Microsoft.Moles.Framework;
using Microsoft.Moles.Framework.Moles;
using Xunit;

namespace AzureToolkit.Tests
{
    public class IsolationTests
    {
        [Fact]
        public void StubRunsItsDelegateAndThrowsForAnUnsetMember()
        {
            var stub = new SITaskProcessor();
            ITaskProcessor processor = stub;
            var parameters = new Dictionary<string, object> { { "day", "monday" } };

            var error = Assert.Throws<NotImplementedException>(() => processor.Run(parameters));
            // The error message names the interface and the member that had no delegate.
            Assert.Contains("ITaskProcessor.Run", error.Message);

            IDictionary<string, object> seen = null;
            stub.RunIDictionaryOfStringObject = p => seen = p;
            processor.Run(parameters);
            Assert.Same(parameters, seen);
        }

        [Fact]
        public void PartialStubRunsDelegateThenBaseWithCallBaseElseBehavior()
        {
            var stub = new SRowKeyAttribute("p");
            var same = new RowKeyAttribute("p");

            // Without CallBase or a delegate, the stub throws even though RowKeyAttribute has real
            // code.
            Assert.Throws<NotImplementedException>(() => stub.Match(same));

            stub.CallBase = true;
            // With CallBase the real Match runs: true for the attribute itself, false for an
            // unrelated object.
            Assert.True(stub.Match(stub));
            Assert.False(stub.Match(new object()));

            stub.MatchObject = o => o == same;
            // The assigned delegate runs instead of the real Match. Prefix has no delegate and
            // returns the value given to the constructor.
            Assert.True(stub.Match(same));
            Assert.Equal("p", stub.Prefix);
        }

        [Fact]
        public void InstanceMoleChangesOneObjectAndWinsOverAllInstances()
        {
            var moled = new SampleMessage { DequeueCount = 1 };
            var other = new SampleMessage { DequeueCount = 2 };
            var mole = new MAzureQueueMessage(moled);
            try
            {
                mole.DequeueCountGet = () => 40;
                Assert.Equal(40, moled.DequeueCount);
                Assert.Equal(2, other.DequeueCount);

                // The all-instances getter applies to every other object, but the instance mole on
                // moled still answers 40.
                MAzureQueueMessage.AllInstances.DequeueCountGet = m => 7;
                Assert.Equal(40, moled.DequeueCount);
                Assert.Equal(7, other.DequeueCount);
            }
            finally
            {
                mole.DequeueCountGet = null;
                MAzureQueueMessage.AllInstances.DequeueCountGet = null;
            }

            Assert.Equal(1, moled.DequeueCount);
            Assert.Equal(2, other.DequeueCount);
        }

        [Fact]
        public void AllInstancesMoleOfAGenericTypeKeepsToItsTypeArgument()
        {
            var sample = new QueueError<SampleMessage>();
            var other = new QueueError<OtherMessage>();
            var given = new OtherMessage { Id = "o" };
            SampleMessage seen = null;
            // Replaces the real setter of QueueError<SampleMessage> only, so the value goes to the
            // delegate, is never stored, and the getter still reads null.
            MQueueError<SampleMessage>.AllInstances.QueueMessageSetT = (e, m) => seen = m;
            try
            {
                var message = new SampleMessage { Id = "s" };
                sample.QueueMessage = message;
                Assert.Same(message, seen);
                Assert.Null(sample.QueueMessage);

                other.QueueMessage = given;
                // Another type argument is a separate closed type, so QueueError<OtherMessage>
                // keeps its real setter.
                Assert.Same(given, other.QueueMessage);
            }
            finally
            {
                MQueueError<SampleMessage>.AllInstances.QueueMessageSetT = null;
            }

            sample.QueueMessage = seen;
            Assert.Same(seen, sample.QueueMessage);
        }

        [Fact]
        public void ConstructorAndStaticMolesReplaceTheRealBody()
        {
            // The constructor mole runs in place of the real constructor body, and the static mole
            // replaces the TraceInformation extension for every exception.
            MQueueError<SampleMessage>.Constructor = e => e.InstanceId = "built by the mole";
            MExceptionExtensions.TraceInformationException = e => "traced " + e.Message;
            try
            {
                Assert.Equal("built by the mole", new QueueError<SampleMessage>().InstanceId);
                Assert.Equal("traced boom", new InvalidOperationException("boom").TraceInformation());
            }
            finally
            {
                MQueueError<SampleMessage>.Constructor = null;
                MExceptionExtensions.TraceInformationException = null;
            }

            Assert.Null(new QueueError<SampleMessage>().InstanceId);
            Assert.Contains("boom", new InvalidOperationException("boom").TraceInformation());
        }

        [Fact]
        public void NotImplementedBehaviorThrowsForUndetouredMembersUntilCurrent()
        {
            var error = new QueueError<SampleMessage> { Id = "e", DequeueCount = 3 };
            var mole = new MQueueError<SampleMessage>(error);
            // From here on, undetoured members of QueueError<SampleMessage> throw
            // NotImplementedException, while detoured members and other type arguments keep
            // working.
            MQueueError<SampleMessage>.BehaveAsNotImplemented();
            try
            {
                mole.DequeueCountGet = () => 9;
                Assert.Throws<NotImplementedException>(() => error.Id);
                Assert.Equal(9, error.DequeueCount);
                Assert.Equal("o", new QueueError<OtherMessage> { Id = "o" }.Id);
            }
            finally
            {
                MQueueError<SampleMessage>.BehaveAsCurrent();
                mole.DequeueCountGet = null;
            }

            Assert.Equal("e", error.Id);
            Assert.Equal(3, error.DequeueCount);
        }

        [Fact]
        public void MoleOfAMemberTheTypeLacksOrOfAnotherShapeThrows()
        {
            MolesDelegates.Func<AzureQueueMessage, string> getter = m => "x";

            // Covers four cases: a getter the type lacks, a public getter requested as non-public,
            // a signature with an extra string parameter, and a delegate whose return type does
            // not match, which gives ArgumentException instead.
            var missing = Assert.Throws<MissingMemberException>(() => MoleRuntime.SetMolePublicInstance(getter, typeof(AzureQueueMessage), null, "get_Name"));
            Assert.Contains("get_Name", missing.Message);
            Assert.Throws<MissingMemberException>(() => MoleRuntime.SetMoleNonPublicInstance(getter, typeof(AzureQueueMessage), null, "get_Id"));
            Assert.Throws<MissingMemberException>(() => MoleRuntime.SetMolePublicInstance(getter, typeof(AzureQueueMessage), null, "get_Id", typeof(string)));
            MolesDelegates.Func<AzureQueueMessage, int> wrongShape = m => 1;
            Assert.Throws<ArgumentException>(() => MoleRuntime.SetMolePublicInstance(wrongShape, typeof(AzureQueueMessage), null, "get_Id"));
        }

        [Fact]
        public void FormattedTicksSortLikeTheirDates()
        {
            // The dates are out of order and include the earliest and latest years, so the check
            // spans the whole range, not only neighbouring times.
            DateTime[] dates =
            {
                new DateTime(2011, 5, 1, 0, 0, 0, DateTimeKind.Utc),
                new DateTime(1, 1, 1, 0, 0, 1, DateTimeKind.Utc),
                new DateTime(2011, 4, 30, 23, 59, 59, DateTimeKind.Utc),
                new DateTime(9999, 1, 1, 0, 0, 0, DateTimeKind.Utc),
                new DateTime(1999, 12, 31, 0, 0, 0, DateTimeKind.Utc),
            };
            DateTime[] ascending = dates.OrderBy(d => d).ToArray();

            // Ordinal comparison makes the order depend only on the characters, not on culture
            // rules; the inverted form must give exactly the reverse order.
            Assert.Equal(ascending, dates.OrderBy(d => d.GetFormatedTicks(), StringComparer.Ordinal));
            Assert.Equal(ascending.Reverse(), dates.OrderBy(d => d.GetFormattedInvertedTicks(), StringComparer.Ordinal));
        }

        [Fact]
        public void TraceInformationKeepsTheInnerExceptionsMessages()
        {
            // Three nested levels check that the trace text follows InnerException all the way
            // down.
            var error = new InvalidOperationException("outer", new ArgumentException("middle", new TimeoutException("inner")));

            string message = error.TraceInformation();

            Assert.Contains("outer", message);
            Assert.Contains("middle", message);
            Assert.Contains("inner", message);
        }
    }
}
