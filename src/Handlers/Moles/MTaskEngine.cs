/*
 * Lets tests replace TaskEngine members with delegates registered through the Moles runtime.
 * Instance properties wrap their receiver-less delegates with UnCurry and register them against
 * the TaskEngine this mole wraps. The static constructor stub and the nested AllInstances setters
 * pass null as instance and take the engine as an explicit first parameter. Every registration
 * names its target by a method-name string plus a parameter-type array, and the array is what
 * separates the two SendTaskRunCommand overloads. Behavior and its two helper methods set what
 * happens for members with no delegate.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Microsoft.Moles.Framework;
using Microsoft.Moles.Framework.Moles;
namespace AzureToolkit.Handlers.Moles
{
    /// <summary>Mole type of AzureToolkit.Handlers.TaskEngine</summary>
    [MoleClass(typeof(TaskEngine))]
    [DebuggerDisplay("Mole = TaskEngine")]
    [DebuggerNonUserCode()]
    public class MTaskEngine : Microsoft.Moles.Framework.Moles.MoleBase<TaskEngine>
    {
        
        /// <summary>Initializes a new instance</summary>
        public MTaskEngine()
        {
        }
        
        /// <summary>Initializes a new instance</summary>
        /// <param name="instance">Existing instance to be moled</param>
        /// <remarks>All accessible instance state of the moled instance will be shared with the created mole.</remarks> 
        public MTaskEngine(TaskEngine instance) : 
                base(instance)
        {
        }
        
        /// <summary>Stub declaration of [Void AzureToolkit.Handlers.TaskEngine.AddTaskProcessor(System.String, AzureToolkit.ITaskProcessor)](System.Void AzureToolkit.Handlers.TaskEngine.AddTaskProcessor(System.String, AzureToolkit.ITaskProcessor))</summary>
        public MolesDelegates.Action<string, AzureToolkit.ITaskProcessor> AddTaskProcessorStringITaskProcessor
        {
            // AddTaskProcessor takes two arguments, so UnCurry below gets three type arguments:
            // the TaskEngine receiver, then string and ITaskProcessor.
            [MoleMethod("AddTaskProcessor", MoleBindingFlags.IsPublic | MoleBindingFlags.IsInstance)]
            set
            {
                // The Type array lists string then ITaskProcessor, in the method's parameter
                // order. The runtime locates the method by this array together with the name.
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(Microsoft.Moles.Framework.MolesExtensions.UnCurry<TaskEngine, string, AzureToolkit.ITaskProcessor>(value), typeof(TaskEngine), base.Instance, "AddTaskProcessor", new System.Type[] {
                            typeof(string),
                            typeof(AzureToolkit.ITaskProcessor)});
            }
        }
        
        /// <summary>Sets the behavior of this moled type to use the current proxy</summary>
        public static void BehaveAsCurrent()
        {
            // Routes through the Behavior setter, so AttachToType is called in only one place.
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
            // Write-only: there is no getter to read the attached behavior back.
            set
            {
                // TaskEngine is not generic, so one type object covers it. By contrast, the
                // queue-handler mole attaches to a closed QueueHandler<TMessage>.
                Microsoft.Moles.Framework.MoleBehaviors.AttachToType(typeof(TaskEngine), value);
            }
        }
        
        /// <summary>Stub declaration of AzureToolkit.Handlers.TaskEngine..ctor(Microsoft.WindowsAzure.CloudStorageAccount)</summary>
        public static MolesDelegates.Action<TaskEngine, Microsoft.WindowsAzure.CloudStorageAccount> ConstructorCloudStorageAccount
        {
            // Unlike the queue-handler constructor stub, this one is bound as public, and it takes
            // a CloudStorageAccount.
            [MoleMethod(".ctor", MoleBindingFlags.IsPublic | MoleBindingFlags.IsInstance)]
            set
            {
                // The delegate receives the engine under construction first and the account
                // second. It is therefore registered as-is, with a null instance.
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(TaskEngine), null, ".ctor", new System.Type[] {
                            typeof(Microsoft.WindowsAzure.CloudStorageAccount)});
            }
        }
        
        /// <summary>Stub declaration of [Void AzureToolkit.Handlers.TaskEngine.Cycle()](System.Void AzureToolkit.Handlers.TaskEngine.Cycle())</summary>
        public MolesDelegates.Action Cycle
        {
            // Cycle is non-public and parameterless, so at instance level its stub is a plain
            // Action with no arguments.
            [MoleMethod("Cycle", MoleBindingFlags.IsNonPublic | MoleBindingFlags.IsInstance)]
            set
            {
                // new System.Type[0] describes a parameterless method; UnCurry<TaskEngine> adds
                // only the receiver.
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMoleNonPublicInstance(Microsoft.Moles.Framework.MolesExtensions.UnCurry<TaskEngine>(value), typeof(TaskEngine), base.Instance, "Cycle", new System.Type[0]);
            }
        }
        
        /// <summary>Stub declaration of [Void AzureToolkit.Handlers.TaskEngine.Run()](System.Void AzureToolkit.Handlers.TaskEngine.Run())</summary>
        public MolesDelegates.Action Run
        {
            // Run is public; a delegate set here is invoked in place of Run for the wrapped
            // engine.
            [MoleMethod("Run", MoleBindingFlags.IsPublic | MoleBindingFlags.IsInstance)]
            set
            {
                // base.Instance ties this registration to the wrapped engine rather than to every
                // TaskEngine.
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(Microsoft.Moles.Framework.MolesExtensions.UnCurry<TaskEngine>(value), typeof(TaskEngine), base.Instance, "Run", new System.Type[0]);
            }
        }
        
        /// <summary>Stub declaration of [Void AzureToolkit.Handlers.TaskEngine.SendTaskRunCommand(System.String)](System.Void AzureToolkit.Handlers.TaskEngine.SendTaskRunCommand(System.String))</summary>
        public MolesDelegates.Action<string> SendTaskRunCommandString
        {
            // This property and the next both bind the name "SendTaskRunCommand"; only their Type
            // arrays tell the overloads apart.
            [MoleMethod("SendTaskRunCommand", MoleBindingFlags.IsPublic | MoleBindingFlags.IsInstance)]
            set
            {
                // The one-entry array selects the overload that takes just a string.
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(Microsoft.Moles.Framework.MolesExtensions.UnCurry<TaskEngine, string>(value), typeof(TaskEngine), base.Instance, "SendTaskRunCommand", new System.Type[] {
                            typeof(string)});
            }
        }
        
        /// <summary>Stub declaration of [Void AzureToolkit.Handlers.TaskEngine.SendTaskRunCommand(System.String, System.Collections.Generic.IDictionary`2[[System.String],[System.Object]])](System.Void AzureToolkit.Handlers.TaskEngine.SendTaskRunCommand(System.String, System.Collections.Generic.IDictionary`2[[System.String],[System.Object]]))</summary>
        public MolesDelegates.Action<string, System.Collections.Generic.IDictionary<string, object>> SendTaskRunCommandStringIDictionaryOfStringObject
        {
            // This is the second overload, with the extra IDictionary<string, object> parameter.
            [MoleMethod("SendTaskRunCommand", MoleBindingFlags.IsPublic | MoleBindingFlags.IsInstance)]
            set
            {
                // The two-entry array, string then IDictionary<string, object>, keeps this
                // registration on the dictionary overload. With only typeof(string) it would
                // describe the one-string overload instead.
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(Microsoft.Moles.Framework.MolesExtensions.UnCurry<TaskEngine, string, System.Collections.Generic.IDictionary<string, object>>(value), typeof(TaskEngine), base.Instance, "SendTaskRunCommand", new System.Type[] {
                            typeof(string),
                            typeof(System.Collections.Generic.IDictionary<string, object>)});
            }
        }
        
        /// <summary>Stub declaration of [Void AzureToolkit.Handlers.TaskEngine.<Run>b__1()](System.Void AzureToolkit.Handlers.TaskEngine.<Run>b__1())</summary>
        public MolesDelegates.Action _Runb__1
        {
            // The target name "<Run>b__1" contains angle brackets, which a C# identifier cannot
            // hold, so the property is named _Runb__1. It is bound as a non-public, parameterless
            // instance method.
            [MoleMethod("<Run>b__1", MoleBindingFlags.IsNonPublic | MoleBindingFlags.IsInstance)]
            set
            {
                // The string is passed exactly as the member is named, brackets included, because
                // the name and the empty Type array are the only way it is located.
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMoleNonPublicInstance(Microsoft.Moles.Framework.MolesExtensions.UnCurry<TaskEngine>(value), typeof(TaskEngine), base.Instance, "<Run>b__1", new System.Type[0]);
            }
        }
        
        /// <summary>Stub Static Behaviors</summary>
        public static class AllInstances
        {
            
            /// <summary>Stub declaration of [Void AzureToolkit.Handlers.TaskEngine.AddTaskProcessor(System.String, AzureToolkit.ITaskProcessor)](System.Void AzureToolkit.Handlers.TaskEngine.AddTaskProcessor(System.String, AzureToolkit.ITaskProcessor))</summary>
            public static Microsoft.Moles.Framework.MolesDelegates.Action<AzureToolkit.Handlers.TaskEngine, string, AzureToolkit.ITaskProcessor> AddTaskProcessorStringITaskProcessor
            {
                // AllInstances lists the same six members as the instance-level properties,
                // without the constructor. Each delegate takes the TaskEngine as its first
                // parameter.
                [MoleMethod("AddTaskProcessor", MoleBindingFlags.IsPublic | MoleBindingFlags.IsInstance)]
                set
                {
                    // A null instance registers for the type rather than for one wrapped engine.
                    // No UnCurry is needed, since the receiver is already the first delegate
                    // argument.
                    Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(TaskEngine), null, "AddTaskProcessor", new System.Type[] {
                                typeof(string),
                                typeof(AzureToolkit.ITaskProcessor)});
                }
            }
            
            /// <summary>Stub declaration of [Void AzureToolkit.Handlers.TaskEngine.Cycle()](System.Void AzureToolkit.Handlers.TaskEngine.Cycle())</summary>
            public static Microsoft.Moles.Framework.MolesDelegates.Action<AzureToolkit.Handlers.TaskEngine> Cycle
            {
                // Action<TaskEngine> for a parameterless method: the engine being cycled is the
                // delegate's only argument.
                [MoleMethod("Cycle", MoleBindingFlags.IsNonPublic | MoleBindingFlags.IsInstance)]
                set
                {
                    Microsoft.Moles.Framework.Moles.MoleRuntime.SetMoleNonPublicInstance(value, typeof(TaskEngine), null, "Cycle", new System.Type[0]);
                }
            }
            
            /// <summary>Stub declaration of [Void AzureToolkit.Handlers.TaskEngine.Run()](System.Void AzureToolkit.Handlers.TaskEngine.Run())</summary>
            public static Microsoft.Moles.Framework.MolesDelegates.Action<AzureToolkit.Handlers.TaskEngine> Run
            {
                // With no instance bound, the delegate tells engines apart only through its
                // TaskEngine argument.
                [MoleMethod("Run", MoleBindingFlags.IsPublic | MoleBindingFlags.IsInstance)]
                set
                {
                    Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(TaskEngine), null, "Run", new System.Type[0]);
                }
            }
            
            /// <summary>Stub declaration of [Void AzureToolkit.Handlers.TaskEngine.SendTaskRunCommand(System.String)](System.Void AzureToolkit.Handlers.TaskEngine.SendTaskRunCommand(System.String))</summary>
            public static Microsoft.Moles.Framework.MolesDelegates.Action<AzureToolkit.Handlers.TaskEngine, string> SendTaskRunCommandString
            {
                [MoleMethod("SendTaskRunCommand", MoleBindingFlags.IsPublic | MoleBindingFlags.IsInstance)]
                set
                {
                    // The one-string overload, matched by the single typeof(string) entry, as at
                    // instance level.
                    Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(TaskEngine), null, "SendTaskRunCommand", new System.Type[] {
                                typeof(string)});
                }
            }
            
            /// <summary>Stub declaration of [Void AzureToolkit.Handlers.TaskEngine.SendTaskRunCommand(System.String, System.Collections.Generic.IDictionary`2[[System.String],[System.Object]])](System.Void AzureToolkit.Handlers.TaskEngine.SendTaskRunCommand(System.String, System.Collections.Generic.IDictionary`2[[System.String],[System.Object]]))</summary>
            public static Microsoft.Moles.Framework.MolesDelegates.Action<AzureToolkit.Handlers.TaskEngine, string, System.Collections.Generic.IDictionary<string, object>> SendTaskRunCommandStringIDictionaryOfStringObject
            {
                [MoleMethod("SendTaskRunCommand", MoleBindingFlags.IsPublic | MoleBindingFlags.IsInstance)]
                set
                {
                    // The two AllInstances SendTaskRunCommand setters differ only in this Type
                    // array and in their delegate type.
                    Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(TaskEngine), null, "SendTaskRunCommand", new System.Type[] {
                                typeof(string),
                                typeof(System.Collections.Generic.IDictionary<string, object>)});
                }
            }
            
            /// <summary>Stub declaration of [Void AzureToolkit.Handlers.TaskEngine.<Run>b__1()](System.Void AzureToolkit.Handlers.TaskEngine.<Run>b__1())</summary>
            public static Microsoft.Moles.Framework.MolesDelegates.Action<AzureToolkit.Handlers.TaskEngine> _Runb__1
            {
                [MoleMethod("<Run>b__1", MoleBindingFlags.IsNonPublic | MoleBindingFlags.IsInstance)]
                set
                {
                    // Registered under the same bracketed name string and empty parameter array as
                    // the instance-level _Runb__1.
                    Microsoft.Moles.Framework.Moles.MoleRuntime.SetMoleNonPublicInstance(value, typeof(TaskEngine), null, "<Run>b__1", new System.Type[0]);
                }
            }
        }
    }
}
