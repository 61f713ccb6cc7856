using Microsoft.Moles.Framework;
using Microsoft.Moles.Framework.Moles;

namespace AzureToolkit.Moles
{
#pragma warning disable 618
#pragma warning disable 1591
    
    /// <summary>
    ///Mole definition for AzureToolkit.AzureQueueMessage
    ///</summary>
    [MoleClass(typeof(AzureToolkit.AzureQueueMessage))]
    [System.Diagnostics.DebuggerDisplay("Mole = AzureQueueMessage")]
    [System.Diagnostics.DebuggerNonUserCode]
    public class MAzureQueueMessage : MoleBase<AzureToolkit.AzureQueueMessage>
    {
        /// <summary>
        /// Mole constructor.
        /// </summary>
        /// <param name="instance">Mole's wrapped instance object.</param>
        public MAzureQueueMessage(AzureToolkit.AzureQueueMessage instance) : base(instance) { }
        /// <summary>
        /// Sets the mole behavior to exhibit 'ProxyBehavior' (all its behaviors are delegated to <see cref='Microsoft.Moles.Framework.MoleBehaviors.CurrentProxy'/>).
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Members without their own delegate fall through to the current proxy behavior.
            Behavior = MoleBehaviors.CurrentProxy;
        }
        /// <summary>
        /// Sets the mole behavior to <see cref='Microsoft.Moles.Framework.MoleBehaviors.NotImplemented'/>.
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Any member without its own delegate will throw when called, exposing calls a test
            // did not expect.
            Behavior = MoleBehaviors.NotImplemented;
        }
        /// <summary>
        /// Sets the mole behavior.
        /// </summary>
        public static IMoleBehavior Behavior {
            set {
                // Behavior is attached to the whole type, so it governs every member of every
                // instance that has no explicit delegate of its own.
                MoleBehaviors.AttachToType(typeof(AzureToolkit.AzureQueueMessage), value);
            }
        }
        /// <summary>
        /// Sets the moled constructor .ctor
        /// </summary>
        public static MolesDelegates.Action<AzureToolkit.AzureQueueMessage> Constructor {
            [MoleMethod(".ctor", MoleBindingFlags.Instance | MoleBindingFlags.NonPublic)]
            set {
                // A null instance argument makes this detour apply to every construction of the
                // type, not one object; the constructor is registered as non-public, so the
                // binding flags must match its real visibility or the detour does not attach.
                MoleRuntime.SetMoleNonPublicInstance(value, typeof(AzureToolkit.AzureQueueMessage), null, ".ctor");
            }
        }
        /// <summary>
        /// Sets the mole for DequeueCount
        /// </summary>
        public MolesDelegates.Func<int> DequeueCountGet {
            [MoleMethod("get_DequeueCount", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
            set {
                // UnCurry turns the parameterless delegate into one taking the message as first
                // argument, the shape the runtime detours an instance getter with; the detour is
                // bound to this.Instance only, so other messages keep their real getter.
                MoleRuntime.SetMolePublicInstance(value.UnCurry<AzureToolkit.AzureQueueMessage, int>(), typeof(AzureToolkit.AzureQueueMessage), this.Instance, "get_DequeueCount");
            }
        }
        /// <summary>
        /// Sets the mole for DequeueCount
        /// </summary>
        public MolesDelegates.Action<int> DequeueCountSetInt32 {
            [MoleMethod("set_DequeueCount", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
            set {
                // The trailing typeof(int) picks the setter overload by parameter type; omitting
                // or changing it would fail to match set_DequeueCount.
                MoleRuntime.SetMolePublicInstance(value.UnCurry<AzureToolkit.AzureQueueMessage, int>(), typeof(AzureToolkit.AzureQueueMessage), this.Instance, "set_DequeueCount", typeof(int));
            }
        }
        /// <summary>
        /// Sets the mole for Id
        /// </summary>
        public MolesDelegates.Func<string> IdGet {
            [MoleMethod("get_Id", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
            set {
                // Same per-instance binding as DequeueCountGet; a string-returning getter needs
                // the string type argument in UnCurry.
                MoleRuntime.SetMolePublicInstance(value.UnCurry<AzureToolkit.AzureQueueMessage, string>(), typeof(AzureToolkit.AzureQueueMessage), this.Instance, "get_Id");
            }
        }
        /// <summary>
        /// Sets the mole for Id
        /// </summary>
        public MolesDelegates.Action<string> IdSetString {
            [MoleMethod("set_Id", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
            set {
                // typeof(string) selects the set_Id overload taking a string.
                MoleRuntime.SetMolePublicInstance(value.UnCurry<AzureToolkit.AzureQueueMessage, string>(), typeof(AzureToolkit.AzureQueueMessage), this.Instance, "set_Id", typeof(string));
            }
        }
        /// <summary>
        /// Sets the mole for PopReceipt
        /// </summary>
        public MolesDelegates.Func<string> PopReceiptGet {
            [MoleMethod("get_PopReceipt", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
            set {
                // Bound to this.Instance only, so other messages keep the real PopReceipt getter.
                MoleRuntime.SetMolePublicInstance(value.UnCurry<AzureToolkit.AzureQueueMessage, string>(), typeof(AzureToolkit.AzureQueueMessage), this.Instance, "get_PopReceipt");
            }
        }
        /// <summary>
        /// Sets the mole for PopReceipt
        /// </summary>
        public MolesDelegates.Action<string> PopReceiptSetString {
            [MoleMethod("set_PopReceipt", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
            set {
                // typeof(string) selects the set_PopReceipt overload taking a string.
                MoleRuntime.SetMolePublicInstance(value.UnCurry<AzureToolkit.AzureQueueMessage, string>(), typeof(AzureToolkit.AzureQueueMessage), this.Instance, "set_PopReceipt", typeof(string));
            }
        }
        /// <summary>
        /// All instances of AzureQueueMessage of type AzureToolkit.AzureQueueMessage.
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// Sets the moled behavior for DequeueCount.
            /// </summary>
            public static MolesDelegates.Func<AzureToolkit.AzureQueueMessage, int> DequeueCountGet {
                [MoleMethod("get_DequeueCount", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
                set {
                    // Passing null as the instance installs the delegate for every
                    // AzureQueueMessage, which is why the delegate receives the message itself as
                    // its first argument instead of being uncurried.
                    MoleRuntime.SetMolePublicInstance(value, typeof(AzureToolkit.AzureQueueMessage), null, "get_DequeueCount");
                }
            }
            /// <summary>
            /// Sets the moled behavior for DequeueCount.
            /// </summary>
            public static MolesDelegates.Action<AzureToolkit.AzureQueueMessage, int> DequeueCountSetInt32 {
                [MoleMethod("set_DequeueCount", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
                set {
                    // Applies to all instances; typeof(int) must match the setter parameter type.
                    MoleRuntime.SetMolePublicInstance(value, typeof(AzureToolkit.AzureQueueMessage), null, "set_DequeueCount", typeof(int));
                }
            }
            /// <summary>
            /// Sets the moled behavior for Id.
            /// </summary>
            public static MolesDelegates.Func<AzureToolkit.AzureQueueMessage, string> IdGet {
                [MoleMethod("get_Id", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
                set {
                    // Applies to all instances; the delegate receives the message being read.
                    MoleRuntime.SetMolePublicInstance(value, typeof(AzureToolkit.AzureQueueMessage), null, "get_Id");
                }
            }
            /// <summary>
            /// Sets the moled behavior for Id.
            /// </summary>
            public static MolesDelegates.Action<AzureToolkit.AzureQueueMessage, string> IdSetString {
                [MoleMethod("set_Id", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
                set {
                    // Applies to all instances; typeof(string) selects the string setter.
                    MoleRuntime.SetMolePublicInstance(value, typeof(AzureToolkit.AzureQueueMessage), null, "set_Id", typeof(string));
                }
            }
            /// <summary>
            /// Sets the moled behavior for PopReceipt.
            /// </summary>
            public static MolesDelegates.Func<AzureToolkit.AzureQueueMessage, string> PopReceiptGet {
                [MoleMethod("get_PopReceipt", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
                set {
                    // Applies to all instances; the delegate receives the message being read.
                    MoleRuntime.SetMolePublicInstance(value, typeof(AzureToolkit.AzureQueueMessage), null, "get_PopReceipt");
                }
            }
            /// <summary>
            /// Sets the moled behavior for PopReceipt.
            /// </summary>
            public static MolesDelegates.Action<AzureToolkit.AzureQueueMessage, string> PopReceiptSetString {
                [MoleMethod("set_PopReceipt", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
                set {
                    // Applies to all instances; typeof(string) selects the string setter.
                    MoleRuntime.SetMolePublicInstance(value, typeof(AzureToolkit.AzureQueueMessage), null, "set_PopReceipt", typeof(string));
                }
            }
        }
    }
}
#pragma warning restore 1591
#pragma warning restore 618
