// Stand-in for the Moles isolation runtime (Microsoft.Moles.Framework): what a stub does for a
// member that has no delegate (and, for a partial stub, no CallBase).
using System;

namespace Microsoft.Moles.Framework.Behaviors
{
    /// <summary>Answers for the members of a stub that no delegate handles.</summary>
    public interface IBehavior
    {
        TResult Result<TStub, TResult>(TStub me, string name);

        void VoidResult<TStub>(TStub me, string name);

        /// <summary>Gives a starting value for a stubbed property, which then acts as a plain field.</summary>
        bool TryGetValue<TValue>(object name, out TValue value);
    }

    /// <summary>A stub whose fallback behavior can be chosen.</summary>
    public interface IBehaved
    {
        IBehavior InstanceBehavior { get; set; }
    }
}

namespace Microsoft.Moles.Framework
{
    using Microsoft.Moles.Framework.Behaviors;

    /// <summary>The behaviors a test can pick for its stubs.</summary>
    public static class BehavedBehaviors
    {
        /// <summary>Throws a not-implemented error naming the member.</summary>
        public static readonly IBehavior NotImplemented = new NotImplementedBehavior();

        /// <summary>Returns default values; stubbed properties keep what is set.</summary>
        public static readonly IBehavior DefaultValue = new DefaultValueBehavior();

        private static IBehavior current = NotImplemented;

        /// <summary>The behavior of every stub that was given none; null restores NotImplemented.</summary>
        public static IBehavior Current
        {
            get { return current; }
            set { current = value ?? NotImplemented; }
        }

        public static IBehavior GetValueOrCurrent(this IBehavior behavior)
        {
            return behavior ?? Current;
        }

        private sealed class NotImplementedBehavior : IBehavior
        {
            public TResult Result<TStub, TResult>(TStub me, string name)
            {
                throw Fail(typeof(TStub), name);
            }

            public void VoidResult<TStub>(TStub me, string name)
            {
                throw Fail(typeof(TStub), name);
            }

            public bool TryGetValue<TValue>(object name, out TValue value)
            {
                value = default(TValue);
                return false;
            }

            private static NotImplementedException Fail(Type stub, string name)
            {
                return new NotImplementedException(stub.Name + "." + name + " is not stubbed");
            }
        }

        private sealed class DefaultValueBehavior : IBehavior
        {
            public TResult Result<TStub, TResult>(TStub me, string name)
            {
                return default(TResult);
            }

            public void VoidResult<TStub>(TStub me, string name)
            {
            }

            public bool TryGetValue<TValue>(object name, out TValue value)
            {
                value = default(TValue);
                return true;
            }
        }
    }
}
