/*
 * Lets tests replace the behavior of QueueHandler<TMessage> members with delegates through the
 * Moles runtime. Each setter hands a delegate to MoleRuntime along with the target type, a
 * method-name string and a parameter-type array, and those three are all that identify the member.
 * Instance properties register against the QueueHandler this mole wraps, and their delegates lack
 * the receiver, so UnCurry first reshapes them to take the handler as first argument. The nested
 * AllInstances setters and the static constructor stub pass null as instance, and For is
 * registered as a static method. Behavior, BehaveAsCurrent and BehaveAsNotImplemented set what
 * happens for members that have no delegate.
 */
using System;
using System.Diagnostics;
using Microsoft.Moles.Framework;
using Microsoft.Moles.Framework.Moles;
namespace AzureToolkit.Handlers.Moles
{
    /// <summary>Mole type of AzureToolkit.Handlers.QueueHandler`1</summary>
    [MoleClass(typeof(QueueHandler<>))]
    [DebuggerDisplay("Mole = QueueHandler`1")]
    [DebuggerNonUserCode()]
    public class MQueueHandler01<TMessage> : Microsoft.Moles.Framework.Moles.MoleBase<QueueHandler<TMessage>> where TMessage : AzureToolkit.AzureQueueMessage
    {
        
        /// <summary>Initializes a new instance</summary>
        public MQueueHandler01()
        {
        }
        
        /// <summary>Initializes a new instance</summary>
        /// <param name="instance">Existing instance to be moled</param>
        /// <remarks>All accessible instance state of the moled instance will be shared with the created mole.</remarks> 
        public MQueueHandler01(QueueHandler<TMessage> instance) : 
                base(instance)
        {
        }
        
        /// <summary>Sets the behavior of this moled type to use the current proxy</summary>
        public static void BehaveAsCurrent()
        {
            // Goes through the write-only Behavior property rather than calling AttachToType
            // itself, so this method and BehaveAsNotImplemented share one attachment path.
            Behavior = Microsoft.Moles.Framework.MoleBehaviors.CurrentProxy;
        }
        
        /// <summary>Sets the behavior of this moled type to report that members have no stub defined</summary>
        public static void BehaveAsNotImplemented()
        {
            // Same path as BehaveAsCurrent, with NotImplemented in place of CurrentProxy.
            Behavior = Microsoft.Moles.Framework.MoleBehaviors.NotImplemented;
        }
        
        /// <summary>Sets the behavior of this moled type</summary>
        public static Microsoft.Moles.Framework.Moles.IMoleBehavior Behavior
        {
            // The property has only a setter, so the attached behavior cannot be read back through
            // it.
            set
            {
                // typeof(QueueHandler<TMessage>) is the closed type for this mole's TMessage; for
                // example, MQueueHandler01<SomeMessage> attaches to QueueHandler<SomeMessage>.
                Microsoft.Moles.Framework.MoleBehaviors.AttachToType(typeof(QueueHandler<TMessage>), value);
            }
        }
        
        /// <summary>Stub declaration of AzureToolkit.Handlers.QueueHandler`1..ctor(AzureToolkit.IAzureQueue`1&lt;TMessage&gt;)</summary>
        public static MolesDelegates.Action<QueueHandler<TMessage>, AzureToolkit.IAzureQueue<TMessage>> ConstructorIAzureQueueOfTMessage
        {
            // The constructor is bound as a non-public instance member, while For, further down,
            // is public static and takes the same IAzureQueue<TMessage> argument.
            [MoleMethod(".ctor", MoleBindingFlags.IsNonPublic | MoleBindingFlags.IsInstance)]
            set
            {
                // The delegate already receives the QueueHandler under construction as its first
                // argument, so it goes in without UnCurry, and null stands for the instance. The
                // one-entry Type array selects the constructor that takes IAzureQueue<TMessage>.
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMoleNonPublicInstance(value, typeof(QueueHandler<TMessage>), null, ".ctor", new System.Type[] {
                            typeof(AzureToolkit.IAzureQueue<TMessage>)});
            }
        }
        
        /// <summary>Stub declaration of [System.Boolean AzureToolkit.Handlers.QueueHandler.Cycle(PC`1[TMessage])](System.Boolean AzureToolkit.Handlers.QueueHandler.Cycle(PC`1[TMessage]))</summary>
        public Microsoft.Moles.Framework.MolesDelegates.Func<AzureToolkit.ICommand<TMessage>, bool> CycleICommandOfTMessage
        {
            // Cycle is the only non-public method stubbed here. Do, Every, OnThreads,
            // WithBatchesOf and WithRetries are all registered as public.
            [MoleMethod("Cycle", MoleBindingFlags.IsNonPublic | MoleBindingFlags.IsInstance)]
            set
            {
                // UnCurry turns the receiver-less Func<ICommand<TMessage>, bool> into a delegate
                // that also takes the QueueHandler first, the shape MoleRuntime is given.
                // base.Instance ties the registration to the wrapped handler.
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMoleNonPublicInstance(Microsoft.Moles.Framework.MolesExtensions.UnCurry<QueueHandler<TMessage>, AzureToolkit.ICommand<TMessage>, bool>(value), typeof(QueueHandler<TMessage>), base.Instance, "Cycle", new System.Type[] {
                            typeof(AzureToolkit.ICommand<TMessage>)});
            }
        }
        
        /// <summary>Stub declaration of [Void AzureToolkit.Handlers.QueueHandler.Do(PC`1[TMessage])](System.Void AzureToolkit.Handlers.QueueHandler.Do(PC`1[TMessage]))</summary>
        public MolesDelegates.Action<AzureToolkit.ICommand<TMessage>> DoICommandOfTMessage
        {
            // Do returns nothing, so its stub is an Action rather than a Func.
            [MoleMethod("Do", MoleBindingFlags.IsPublic | MoleBindingFlags.IsInstance)]
            set
            {
                // This is the same per-instance registration as Cycle, but it goes through
                // SetMolePublicInstance to match the public binding flags above.
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(Microsoft.Moles.Framework.MolesExtensions.UnCurry<QueueHandler<TMessage>, AzureToolkit.ICommand<TMessage>>(value), typeof(QueueHandler<TMessage>), base.Instance, "Do", new System.Type[] {
                            typeof(AzureToolkit.ICommand<TMessage>)});
            }
        }
        
        /// <summary>Stub declaration of [PC`1[TMessage] AzureToolkit.Handlers.QueueHandler.Every(TimeSpan)](PC`1[TMessage] AzureToolkit.Handlers.QueueHandler.Every(TimeSpan))</summary>
        public MolesDelegates.Func<System.TimeSpan, QueueHandler<TMessage>> EveryTimeSpan
        {
            // Every, OnThreads, WithBatchesOf and WithRetries each return a
            // QueueHandler<TMessage>. Whatever handler the replacement delegate returns is what
            // the caller receives.
            [MoleMethod("Every", MoleBindingFlags.IsPublic | MoleBindingFlags.IsInstance)]
            set
            {
                // The single System.TimeSpan entry is what matches the Every overload, so it must
                // agree with that method's parameter list.
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(Microsoft.Moles.Framework.MolesExtensions.UnCurry<QueueHandler<TMessage>, System.TimeSpan, QueueHandler<TMessage>>(value), typeof(QueueHandler<TMessage>), base.Instance, "Every", new System.Type[] {
                            typeof(System.TimeSpan)});
            }
        }
        
        /// <summary>Stub declaration of [PC`1[TMessage] AzureToolkit.Handlers.QueueHandler.For(PC`1[TMessage])](PC`1[TMessage] AzureToolkit.Handlers.QueueHandler.For(PC`1[TMessage]))</summary>
        public static MolesDelegates.Func<AzureToolkit.IAzureQueue<TMessage>, QueueHandler<TMessage>> ForIAzureQueueOfTMessage
        {
            // For is static, so this property is static too and has no wrapped instance to bind.
            [MoleMethod("For", MoleBindingFlags.IsPublic | MoleBindingFlags.IsStatic)]
            set
            {
                // SetMolePublicStatic takes no instance argument, and the delegate is passed
                // unchanged because there is no receiver for UnCurry to add.
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicStatic(value, typeof(QueueHandler<TMessage>), "For", new System.Type[] {
                            typeof(AzureToolkit.IAzureQueue<TMessage>)});
            }
        }
        
        /// <summary>Stub declaration of [PC`1[TMessage] AzureToolkit.Handlers.QueueHandler.OnThreads(Int32)](PC`1[TMessage] AzureToolkit.Handlers.QueueHandler.OnThreads(Int32))</summary>
        public MolesDelegates.Func<int, QueueHandler<TMessage>> OnThreadsInt32
        {
            // OnThreads, WithBatchesOf and WithRetries share the delegate type Func<int,
            // QueueHandler<TMessage>> and the parameter array {int}. Only the method-name string
            // tells their registrations apart.
            [MoleMethod("OnThreads", MoleBindingFlags.IsPublic | MoleBindingFlags.IsInstance)]
            set
            {
                // The name string must match the method name exactly, since it and typeof(int) are
                // all the runtime gets to locate the target.
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(Microsoft.Moles.Framework.MolesExtensions.UnCurry<QueueHandler<TMessage>, int, QueueHandler<TMessage>>(value), typeof(QueueHandler<TMessage>), base.Instance, "OnThreads", new System.Type[] {
                            typeof(int)});
            }
        }
        
        /// <summary>Stub declaration of [PC`1[TMessage] AzureToolkit.Handlers.QueueHandler.WithBatchesOf(Int32)](PC`1[TMessage] AzureToolkit.Handlers.QueueHandler.WithBatchesOf(Int32))</summary>
        public MolesDelegates.Func<int, QueueHandler<TMessage>> WithBatchesOfInt32
        {
            // This is registered exactly as OnThreads is; only the "WithBatchesOf" string differs.
            [MoleMethod("WithBatchesOf", MoleBindingFlags.IsPublic | MoleBindingFlags.IsInstance)]
            set
            {
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(Microsoft.Moles.Framework.MolesExtensions.UnCurry<QueueHandler<TMessage>, int, QueueHandler<TMessage>>(value), typeof(QueueHandler<TMessage>), base.Instance, "WithBatchesOf", new System.Type[] {
                            typeof(int)});
            }
        }
        
        /// <summary>Stub declaration of [PC`1[TMessage] AzureToolkit.Handlers.QueueHandler.WithRetries(Int32)](PC`1[TMessage] AzureToolkit.Handlers.QueueHandler.WithRetries(Int32))</summary>
        public MolesDelegates.Func<int, QueueHandler<TMessage>> WithRetriesInt32
        {
            // This is the last per-instance stub. Like the others, it has only a setter, so a
            // registered delegate cannot be read back from the mole.
            [MoleMethod("WithRetries", MoleBindingFlags.IsPublic | MoleBindingFlags.IsInstance)]
            set
            {
                // When the mole was built from an existing QueueHandler, base.Instance is that
                // object, so only calls on it are routed to this delegate.
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(Microsoft.Moles.Framework.MolesExtensions.UnCurry<QueueHandler<TMessage>, int, QueueHandler<TMessage>>(value), typeof(QueueHandler<TMessage>), base.Instance, "WithRetries", new System.Type[] {
                            typeof(int)});
            }
        }
        
        /// <summary>Stub Static Behaviors</summary>
        public static class AllInstances
        {
            
            /// <summary>Stub declaration of [System.Boolean AzureToolkit.Handlers.QueueHandler.Cycle(PC`1[TMessage])](System.Boolean AzureToolkit.Handlers.QueueHandler.Cycle(PC`1[TMessage]))</summary>
            public static Microsoft.Moles.Framework.MolesDelegates.Func<AzureToolkit.Handlers.QueueHandler<TMessage>, AzureToolkit.ICommand<TMessage>, bool> CycleICommandOfTMessage
            {
                // AllInstances covers the same six instance methods as the properties above, but
                // not the constructor or For. Its delegates name the QueueHandler explicitly as
                // their first parameter.
                [MoleMethod("Cycle", MoleBindingFlags.IsNonPublic | MoleBindingFlags.IsInstance)]
                set
                {
                    // null in the instance slot registers Cycle for the type rather than for one
                    // wrapped object. No UnCurry is needed, because the receiver is already the
                    // delegate's first parameter.
                    Microsoft.Moles.Framework.Moles.MoleRuntime.SetMoleNonPublicInstance(value, typeof(QueueHandler<TMessage>), null, "Cycle", new System.Type[] {
                                typeof(AzureToolkit.ICommand<TMessage>)});
                }
            }
            
            /// <summary>Stub declaration of [Void AzureToolkit.Handlers.QueueHandler.Do(PC`1[TMessage])](System.Void AzureToolkit.Handlers.QueueHandler.Do(PC`1[TMessage]))</summary>
            public static Microsoft.Moles.Framework.MolesDelegates.Action<AzureToolkit.Handlers.QueueHandler<TMessage>, AzureToolkit.ICommand<TMessage>> DoICommandOfTMessage
            {
                // The delegate learns which handler Do was called on from its first argument,
                // since no single instance is bound.
                [MoleMethod("Do", MoleBindingFlags.IsPublic | MoleBindingFlags.IsInstance)]
                set
                {
                    Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(QueueHandler<TMessage>), null, "Do", new System.Type[] {
                                typeof(AzureToolkit.ICommand<TMessage>)});
                }
            }
            
            /// <summary>Stub declaration of [PC`1[TMessage] AzureToolkit.Handlers.QueueHandler.Every(TimeSpan)](PC`1[TMessage] AzureToolkit.Handlers.QueueHandler.Every(TimeSpan))</summary>
            public static Microsoft.Moles.Framework.MolesDelegates.Func<AzureToolkit.Handlers.QueueHandler<TMessage>, System.TimeSpan, AzureToolkit.Handlers.QueueHandler<TMessage>> EveryTimeSpan
            {
                // Because the receiver arrives as an argument, one delegate can return a different
                // handler depending on which QueueHandler Every was called on.
                [MoleMethod("Every", MoleBindingFlags.IsPublic | MoleBindingFlags.IsInstance)]
                set
                {
                    Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(QueueHandler<TMessage>), null, "Every", new System.Type[] {
                                typeof(System.TimeSpan)});
                }
            }
            
            /// <summary>Stub declaration of [PC`1[TMessage] AzureToolkit.Handlers.QueueHandler.OnThreads(Int32)](PC`1[TMessage] AzureToolkit.Handlers.QueueHandler.OnThreads(Int32))</summary>
            public static Microsoft.Moles.Framework.MolesDelegates.Func<AzureToolkit.Handlers.QueueHandler<TMessage>, int, AzureToolkit.Handlers.QueueHandler<TMessage>> OnThreadsInt32
            {
                [MoleMethod("OnThreads", MoleBindingFlags.IsPublic | MoleBindingFlags.IsInstance)]
                set
                {
                    // This is the same null-instance registration, with the int parameter array
                    // shared by the next two setters.
                    Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(QueueHandler<TMessage>), null, "OnThreads", new System.Type[] {
                                typeof(int)});
                }
            }
            
            /// <summary>Stub declaration of [PC`1[TMessage] AzureToolkit.Handlers.QueueHandler.WithBatchesOf(Int32)](PC`1[TMessage] AzureToolkit.Handlers.QueueHandler.WithBatchesOf(Int32))</summary>
            public static Microsoft.Moles.Framework.MolesDelegates.Func<AzureToolkit.Handlers.QueueHandler<TMessage>, int, AzureToolkit.Handlers.QueueHandler<TMessage>> WithBatchesOfInt32
            {
                [MoleMethod("WithBatchesOf", MoleBindingFlags.IsPublic | MoleBindingFlags.IsInstance)]
                set
                {
                    Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(QueueHandler<TMessage>), null, "WithBatchesOf", new System.Type[] {
                                typeof(int)});
                }
            }
            
            /// <summary>Stub declaration of [PC`1[TMessage] AzureToolkit.Handlers.QueueHandler.WithRetries(Int32)](PC`1[TMessage] AzureToolkit.Handlers.QueueHandler.WithRetries(Int32))</summary>
            public static Microsoft.Moles.Framework.MolesDelegates.Func<AzureToolkit.Handlers.QueueHandler<TMessage>, int, AzureToolkit.Handlers.QueueHandler<TMessage>> WithRetriesInt32
            {
                [MoleMethod("WithRetries", MoleBindingFlags.IsPublic | MoleBindingFlags.IsInstance)]
                set
                {
                    // This completes the AllInstances set. It differs from the instance-level
                    // WithRetries only in passing null and skipping UnCurry.
                    Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(QueueHandler<TMessage>), null, "WithRetries", new System.Type[] {
                                typeof(int)});
                }
            }
        }
    }
}
