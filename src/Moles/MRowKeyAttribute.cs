using System;
using System.Diagnostics;
using Microsoft.Moles.Framework;
using Microsoft.Moles.Framework.Moles;

namespace AzureToolkit.Moles
{
    /// <summary>Mole type of AzureToolkit.RowKeyAttribute</summary>
    [MoleClass(typeof(RowKeyAttribute))]
    [DebuggerDisplay("Mole = RowKeyAttribute")]
    [DebuggerNonUserCode()]
    public class MRowKeyAttribute : MoleBase<RowKeyAttribute>
    {
        
        /// <summary>Initializes a new instance</summary>
        public MRowKeyAttribute()
        {
        }
        
        /// <summary>Initializes a new instance</summary>
        /// <param name="instance">Existing instance to be moled</param>
        /// <remarks>All accessible instance state of the moled instance will be shared with the created mole.</remarks> 
        public MRowKeyAttribute(RowKeyAttribute instance) : 
                base(instance)
        {
        }
        
        /// <summary>Sets the behavior of this moled type to use the current proxy</summary>
        public static void BehaveAsCurrent()
        {
            // Members of RowKeyAttribute with no detour of their own then run through the current
            // proxy.
            MRowKeyAttribute.Behavior = Microsoft.Moles.Framework.MoleBehaviors.CurrentProxy;
        }
        
        /// <summary>Sets the behavior of this moled type to report that members have no stub defined</summary>
        public static void BehaveAsNotImplemented()
        {
            // Members of RowKeyAttribute with no detour of their own then report that no stub is
            // defined.
            MRowKeyAttribute.Behavior = Microsoft.Moles.Framework.MoleBehaviors.NotImplemented;
        }
        
        /// <summary>Sets the behavior of this moled type</summary>
        public static Microsoft.Moles.Framework.Moles.IMoleBehavior Behavior
        {
            // The property is write-only. A behavior can be set but not read back.
            set
            {
                // RowKeyAttribute is not generic, so the behavior covers every instance of the
                // attribute, including instances created when the attribute is read from metadata.
                Microsoft.Moles.Framework.MoleBehaviors.AttachToType(typeof(RowKeyAttribute), value);
            }
        }

        /// <summary>Stub declaration of AzureToolkit.RowKeyAttribute..ctor()</summary>
        public static MolesDelegates.Action<RowKeyAttribute> Constructor
        {
            // Both constructor setters share the name ".ctor". Only the type array that follows
            // tells the parameterless overload apart from the string overload.
            [MoleMethod(".ctor", MoleBindingFlags.IsPublic | MoleBindingFlags.IsInstance)]
            set
            {
                // An empty type array selects the parameterless constructor. A null target makes
                // the detour apply to every construction.
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(RowKeyAttribute), null, ".ctor", new System.Type[0]);
            }
        }

        /// <summary>Stub declaration of AzureToolkit.RowKeyAttribute..ctor(System.String)</summary>
        public static MolesDelegates.Action<RowKeyAttribute, string> ConstructorString
        {
            // Same ".ctor" name as above. The type array {string} selects the overload that takes
            // a string.
            [MoleMethod(".ctor", MoleBindingFlags.IsPublic | MoleBindingFlags.IsInstance)]
            set
            {
                // The delegate receives the new attribute and the constructor's string argument.
                // The real constructor body does not run while the detour is set.
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(RowKeyAttribute), null, ".ctor", new System.Type[] {typeof(string)});
            }
        }
        
        /// <summary>Stub declaration of [System.String AzureToolkit.RowKeyAttribute.Prefix.get(Void)](System.String AzureToolkit.RowKeyAttribute.Prefix.get())</summary>
        public MolesDelegates.Func<string> PrefixGet
        {
            // Property accessors are detoured by their method names, get_Prefix and set_Prefix,
            // not by the property name.
            [MoleMethod("get_Prefix", MoleBindingFlags.IsPublic | MoleBindingFlags.IsInstance)]
            set
            {
                // Bound to base.Instance, so only the wrapped attribute returns the replacement
                // prefix.
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(Microsoft.Moles.Framework.MolesExtensions.UnCurry<RowKeyAttribute, string>(value), typeof(RowKeyAttribute), base.Instance, "get_Prefix", new System.Type[0]);
            }
        }
        
        /// <summary>Stub declaration of [Void AzureToolkit.RowKeyAttribute.Prefix.set(System.String)](System.Void AzureToolkit.RowKeyAttribute.Prefix.set(System.String))</summary>
        public MolesDelegates.Action<string> PrefixSetString
        {
            // The type array {string} matches the setter's single value parameter.
            [MoleMethod("set_Prefix", MoleBindingFlags.IsPublic | MoleBindingFlags.IsInstance)]
            set
            {
                // UnCurry adds the attribute as the leading parameter, and the value is bound to
                // this mole's instance only.
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(Microsoft.Moles.Framework.MolesExtensions.UnCurry<RowKeyAttribute, string>(value), typeof(RowKeyAttribute), base.Instance, "set_Prefix", new System.Type[] {
                            typeof(string)});
            }
        }
        
        /// <summary>Stub Static Behaviors</summary>
        public static class AllInstances
        {
            
            /// <summary>Stub declaration of [System.String AzureToolkit.RowKeyAttribute.Prefix.get(Void)](System.String AzureToolkit.RowKeyAttribute.Prefix.get())</summary>
            public static MolesDelegates.Func<RowKeyAttribute, string> PrefixGet
            {
                // A null target applies this getter to every RowKeyAttribute. A per-instance
                // PrefixGet takes precedence for its own object.
                [MoleMethod("get_Prefix", MoleBindingFlags.IsPublic | MoleBindingFlags.IsInstance)]
                set
                {
                    // The value is already in instance-first form, so it is passed without
                    // UnCurry.
                    Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(RowKeyAttribute), null, "get_Prefix", new System.Type[0]);
                }
            }
            
            /// <summary>Stub declaration of [Void AzureToolkit.RowKeyAttribute.Prefix.set(System.String)](System.Void AzureToolkit.RowKeyAttribute.Prefix.set(System.String))</summary>
            public static MolesDelegates.Action<RowKeyAttribute, string> PrefixSetString
            {
                // Replacing the setter for all instances means no RowKeyAttribute stores a prefix
                // through set_Prefix while the detour is active.
                [MoleMethod("set_Prefix", MoleBindingFlags.IsPublic | MoleBindingFlags.IsInstance)]
                set
                {
                    Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(RowKeyAttribute), null, "set_Prefix", new System.Type[] {typeof(string)});
                }
            }
        }
    }
}
