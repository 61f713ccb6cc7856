using System.Diagnostics;
using Microsoft.Moles.Framework;
using Microsoft.Moles.Framework.Moles;
using System;

namespace AzureToolkit.Moles {
    
    /// <summary>
    /// Mole type for AzureToolkit.PartitionKeyAttribute
    /// </summary>
    [MoleClass(typeof(PartitionKeyAttribute))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("Mole = PartitionKeyAttribute")]
    public class MPartitionKeyAttribute : MoleBase<PartitionKeyAttribute> {
        
        /// <summary>
        /// Parameterless, for tests that build the mole without wrapping an existing attribute.
        /// </summary>
        public MPartitionKeyAttribute() {
        }
        
        /// <summary>
        /// Initializes a new instance of MPartitionKeyAttribute
        /// </summary>
        public MPartitionKeyAttribute(PartitionKeyAttribute instance) : 
                base(instance) {
        }

        /// <summary>
        /// Attaches the current proxy behavior to all instances of PartitionKeyAttribute
        /// </summary>
        public static void BehaveAsCurrent() {
            // Undetoured members of every PartitionKeyAttribute then run their real code.
            Behavior = MoleBehaviors.CurrentProxy;
        }

        /// <summary>
        /// Attaches the not implemented behavior to all instances of PartitionKeyAttribute
        /// </summary>
        public static void BehaveAsNotImplemented() {
            // Undetoured members then throw, exposing calls a test did not expect.
            Behavior = MoleBehaviors.NotImplemented;
        }

        /// <summary>
        /// Behavior attached to all instances of PartitionKeyAttribute
        /// </summary>
        public static IMoleBehavior Behavior {
            set {
                // Affects every PartitionKeyAttribute, including those created when attributes are
                // read by reflection.
                MoleBehaviors.AttachToType(typeof(PartitionKeyAttribute), value);
            }
        }
        
        /// <summary>
        /// Moles delegate that represents the constructor of PartitionKeyAttribute
        /// </summary>
        /// <remarks>
        /// This delegate can be used to assign a unique action for any instances of PartitionKeyAttribute
        /// </remarks>
        public static Microsoft.Moles.Framework.MolesDelegates.Action<PartitionKeyAttribute> Constructor {
            // Only the constructor is detoured; no property accessors are offered by this mole.
            [MoleMethod(".ctor", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
            set {
                // Matches the parameterless public constructor type-wide, since the instance
                // argument is null.
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value,
                    typeof(AzureToolkit.PartitionKeyAttribute), null, ".ctor");
            }
        }
    }
}
