// Stand-in for the Moles isolation runtime (Microsoft.Moles.Framework): the base types,
// attributes and flags of the mole types.
using System;

namespace Microsoft.Moles.Framework.Moles
{
    /// <summary>Base of the mole types of static classes.</summary>
    public abstract class MoleBase
    {
        protected MoleBase()
        {
        }

        protected MoleBase(Type moledType)
        {
        }
    }

    /// <summary>
    /// Base of the mole types of a class: without an instance its setters act on every instance,
    /// with one they act on that instance alone.
    /// </summary>
    public abstract class MoleBase<T> : MoleBase
    {
        protected MoleBase()
        {
        }

        protected MoleBase(T instance)
        {
            this.Instance = instance;
        }

        public T Instance { get; private set; }
    }

    /// <summary>What runs for the members of a moled type that have no detour.</summary>
    public interface IMoleBehavior
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class MoleClassAttribute : Attribute
    {
        public MoleClassAttribute(Type moledType)
        {
            this.MoledType = moledType;
        }

        public Type MoledType { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property)]
    public sealed class MoleMethodAttribute : Attribute
    {
        public MoleMethodAttribute(string name, MoleBindingFlags flags)
        {
            this.Name = name;
        }

        public string Name { get; private set; }
    }

    [Flags]
    public enum MoleBindingFlags
    {
        Instance = 1,
        Static = 2,
        Public = 4,
        NonPublic = 8,
        IsInstance = Instance,
        IsStatic = Static,
        IsPublic = Public,
        IsNonPublic = NonPublic,
        PublicInstance = Public | Instance,
        InstancePublic = Public | Instance,
        InstanceNonPublic = NonPublic | Instance,
        PublicStatic = Public | Static,
        StaticNonPublic = NonPublic | Static,
    }
}

namespace Microsoft.Moles.Framework
{
    using Microsoft.Moles.Framework.Moles;

    /// <summary>The behaviors a moled type can be given.</summary>
    public static class MoleBehaviors
    {
        /// <summary>Members without a detour run their real code.</summary>
        public static readonly IMoleBehavior CurrentProxy = new Behavior("CurrentProxy");

        /// <summary>Members without a detour throw a not-implemented error.</summary>
        public static readonly IMoleBehavior NotImplemented = new Behavior("NotImplemented");

        /// <summary>Gives every member of the closed type the behavior for calls no detour takes.</summary>
        public static void AttachToType(Type type, IMoleBehavior behavior)
        {
            MoleRuntime.AttachBehavior(type, behavior == NotImplemented);
        }

        private sealed class Behavior : IMoleBehavior
        {
            private readonly string name;

            public Behavior(string name)
            {
                this.name = name;
            }

            public override string ToString()
            {
                return this.name;
            }
        }
    }
}
