// Stand-in for the Moles isolation runtime (Microsoft.Moles.Framework): the base types and
// helpers of the stub types.
using System;
using System.Collections.Generic;
using Microsoft.Moles.Framework.Behaviors;

namespace Microsoft.Moles.Framework.Stubs
{
    /// <summary>Base of the interface stubs.</summary>
    public abstract class StubBase : IBehaved
    {
        private IBehavior instanceBehavior;

        public IBehavior InstanceBehavior
        {
            get { return this.instanceBehavior.GetValueOrCurrent(); }
            set { this.instanceBehavior = value; }
        }
    }

    /// <summary>A stub of a class, which may run the real members.</summary>
    public interface IPartialStub : IBehaved
    {
        bool CallBase { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class StubClassAttribute : Attribute
    {
        public StubClassAttribute(Type stubbedType)
        {
        }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class StubTargetAttribute : Attribute
    {
        public StubTargetAttribute(string name, Type targetType)
        {
        }
    }

    /// <summary>
    /// The delegates of a generic member, one per type argument (keyed by the delegate's type).
    /// A value type, so a field that was never set is an empty dictionary.
    /// </summary>
    public struct StubDictionary
    {
        private readonly Dictionary<Type, Delegate> delegates;

        private StubDictionary(Dictionary<Type, Delegate> delegates)
        {
            this.delegates = delegates;
        }

        /// <summary>A copy with the delegate added, replacing one of the same type.</summary>
        public static StubDictionary Concat(StubDictionary dictionary, Delegate stub)
        {
            var copy = dictionary.delegates == null
                ? new Dictionary<Type, Delegate>()
                : new Dictionary<Type, Delegate>(dictionary.delegates);
            copy[stub.GetType()] = stub;
            return new StubDictionary(copy);
        }

        public bool TryGetValue<TDelegate>(out TDelegate stub) where TDelegate : Delegate
        {
            Delegate found = null;
            if (this.delegates != null && this.delegates.TryGetValue(typeof(TDelegate), out found))
            {
                stub = (TDelegate)found;
                return true;
            }

            stub = null;
            return false;
        }
    }

    /// <summary>One value behind a getter and a setter, so a stubbed property acts as a field.</summary>
    public sealed class StubValueHolder<T>
    {
        private T value;

        public StubValueHolder(T value)
        {
            this.value = value;
        }

        public MolesDelegates.Func<T> GetGetter()
        {
            return () => this.value;
        }

        public MolesDelegates.Action<T> GetSetter()
        {
            return v => this.value = v;
        }
    }
}
