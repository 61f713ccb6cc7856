using System.Diagnostics;
using Microsoft.Moles.Framework;
using Microsoft.Moles.Framework.Moles;
using AzureToolkit;
using AzureToolkit.Handlers;

namespace AzureToolkit.Handlers.Moles {
    
    /// <summary>
    /// Mole type for AzureToolkit.Handlers.GenericQueueHandler{TMessage}
    /// </summary>
    [MoleClass(typeof(GenericQueueHandler<>))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("Mole = GenericQueueHandler`1")]
    public class MGenericQueueHandler<TMessage> : MoleBase<GenericQueueHandler<TMessage>> where TMessage : AzureQueueMessage {
        
        /// <summary>
        /// Initializes a new instance of MGenericQueueHandler
        /// </summary>
        public MGenericQueueHandler(GenericQueueHandler<TMessage> instance) : 
                base(instance) {
        }
        
        /// <summary>
        /// Moles delegate that represents the MoleValue{int} of get for the property BatchSize(int get)
        /// </summary>
        /// <remarks>
        /// Method signature: Int32 get_BatchSize()
        /// This delegate can be used to assign a unique action for instance methods of GenericQueueHandler`1
        /// <example>
        /// Use this example to create detours for get_BatchSize
        /// <code><![CDATA[
        /// [TestMethod]
        /// public void MoleTest() {
        ///     MyClass current = new MyClass();
        /// 	MGenericQueueHandler.AllInstances.BatchSizeGet = 
        ///         (instance) => { return ...; };
        ///     MGenericQueueHandler.AllInstances.BatchSizeGet = 
        ///         (instance) => { return ...; };
        ///     current.Execute();
        /// }
        /// ]]></code>
        /// </example>
        /// </remarks>
        public Microsoft.Moles.Framework.MolesDelegates.Func<int> BatchSizeGet {
            // The attribute names the runtime method this setter detours; the string passed below
            // must stay identical to it, since Moles matches the member by name and parameter
            // types.
            [MoleMethod("get_BatchSize", MoleBindingFlags.Instance | MoleBindingFlags.NonPublic)]
            set {
                // UnCurry turns the instance-free delegate into one taking the handler as first
                // argument, and passing Instance limits the detour to this one handler; other
                // instances keep their real getter.
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMoleNonPublicInstance(value.UnCurry<GenericQueueHandler<TMessage>, int>(),
                    typeof(GenericQueueHandler<TMessage>), Instance, "get_BatchSize");
            }
        }

        /// <summary>
        /// Moles delegate that represents the MoleAction{int} of set for the property BatchSize(int set)
        /// </summary>
        /// <remarks>
        /// Method signature: Void set_BatchSize(Int32)
        /// This delegate can be used to assign a unique action for instance methods of GenericQueueHandler`1
        /// <example>
        /// Use this example to create detours for set_BatchSize
        /// <code><![CDATA[
        /// [TestMethod]
        /// public void MoleTest() {
        ///     MyClass current = new MyClass();
        /// 	MGenericQueueHandler.AllInstances.BatchSizeSetInt32 = 
        ///         (instance) => { return ...; };
        ///     MGenericQueueHandler.AllInstances.BatchSizeSetInt32 = 
        ///         (instance) => { return ...; };
        ///     current.Execute();
        /// }
        /// ]]></code>
        /// </example>
        /// </remarks>
        public Microsoft.Moles.Framework.MolesDelegates.Action<int> BatchSizeSetInt32 {
            // Detours the non-public setter, so assignments made inside the handler reach the test
            // delegate instead of the backing field.
            [MoleMethod("set_BatchSize", MoleBindingFlags.Instance | MoleBindingFlags.NonPublic)]
            set {
                // The trailing typeof(int) selects the setter overload by parameter type; a change
                // to the property's type on the handler must be mirrored here or the detour will
                // not bind.
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMoleNonPublicInstance(value.UnCurry<GenericQueueHandler<TMessage>, int>(),
                    typeof(GenericQueueHandler<TMessage>), Instance, "set_BatchSize", typeof(int));
            }
        }

        /// <summary>
        /// Attaches the current proxy behavior to all instances of GenericQueueHandler`1
        /// </summary>
        public static void BehaveAsCurrent() {
            // Undetoured members of every handler then run their real code, which is the usual
            // choice when only a few members are replaced.
            Behavior = MoleBehaviors.CurrentProxy;
        }

        /// <summary>
        /// Attaches the not implemented behavior to all instances of GenericQueueHandler`1
        /// </summary>
        public static void BehaveAsNotImplemented() {
            // Any member left undetoured then throws, which exposes calls a test did not expect.
            Behavior = MoleBehaviors.NotImplemented;
        }

        /// <summary>
        /// Behavior attached to all instances of GenericQueueHandler`1
        /// </summary>
        public static IMoleBehavior Behavior {
            // Only a setter exists, so a test cannot read back which behavior is attached.
            set {
                // The behavior is attached per closed generic type, so each TMessage argument
                // needs its own call.
                MoleBehaviors.AttachToType(typeof(GenericQueueHandler<TMessage>), value);
            }
        }
        
        /// <summary>
        /// Moles delegate that represents the after constructor that assigns a MoleAction{IAzureQueue{TMessage}}
        /// </summary>
        /// <remarks>
        /// This delegate can be used to create both field and instance method detours of similar signature.
        /// <example>
        /// Use this example to create detours for .ctor
        /// <code><![CDATA[
        /// [TestMethod]
        /// public void MoleTest() {
        ///     MyClass current = new MyClass();
        /// 	MGenericQueueHandler.ConstructorIAzureQueueOfTMessage = 
        ///         () => { // constructor detour here };
        ///     current.Execute();
        /// }
        /// ]]></code>
        /// </example>
        /// </remarks>
        public static Microsoft.Moles.Framework.MolesDelegates.Action<GenericQueueHandler<TMessage>, AzureToolkit.IAzureQueue<TMessage>> ConstructorIAzureQueueOfTMessage {
            // Static because it applies to every construction of this closed handler type; the
            // delegate receives the new instance and the queue passed in.
            [MoleMethod(".ctor", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
            set {
                // Null instead of Instance makes the detour global to the type, not bound to one
                // object.
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value,
                    typeof(GenericQueueHandler<TMessage>), null, ".ctor", typeof(AzureToolkit.IAzureQueue<TMessage>));
            }
        }

        /// <summary>
        /// Moles delegate that represents the MoleValue{TimeSpan} of get for the property Interval(TimeSpan get)
        /// </summary>
        /// <remarks>
        /// Method signature: TimeSpan get_Interval()
        /// This delegate can be used to assign a unique action for instance methods of GenericQueueHandler`1
        /// <example>
        /// Use this example to create detours for get_Interval
        /// <code><![CDATA[
        /// [TestMethod]
        /// public void MoleTest() {
        ///     MyClass current = new MyClass();
        /// 	MGenericQueueHandler.AllInstances.IntervalGet = 
        ///         (instance) => { return ...; };
        ///     MGenericQueueHandler.AllInstances.IntervalGet = 
        ///         (instance) => { return ...; };
        ///     current.Execute();
        /// }
        /// ]]></code>
        /// </example>
        /// </remarks>
        public Microsoft.Moles.Framework.MolesDelegates.Func<System.TimeSpan> IntervalGet {
            // Replacing this getter lets a test fix the interval the handler reads without
            // changing configuration.
            [MoleMethod("get_Interval", MoleBindingFlags.Instance | MoleBindingFlags.NonPublic)]
            set {
                // Bound to this Instance only; a detour set through AllInstances covers the
                // others.
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMoleNonPublicInstance(value.UnCurry<GenericQueueHandler<TMessage>, System.TimeSpan>(),
                    typeof(GenericQueueHandler<TMessage>), Instance, "get_Interval");
            }
        }

        /// <summary>
        /// Moles delegate that represents the MoleAction{TimeSpan} of set for the property Interval(TimeSpan set)
        /// </summary>
        /// <remarks>
        /// Method signature: Void set_Interval(TimeSpan)
        /// This delegate can be used to assign a unique action for instance methods of GenericQueueHandler`1
        /// <example>
        /// Use this example to create detours for set_Interval
        /// <code><![CDATA[
        /// [TestMethod]
        /// public void MoleTest() {
        ///     MyClass current = new MyClass();
        /// 	MGenericQueueHandler.AllInstances.IntervalSetTimeSpan = 
        ///         (instance) => { return ...; };
        ///     MGenericQueueHandler.AllInstances.IntervalSetTimeSpan = 
        ///         (instance) => { return ...; };
        ///     current.Execute();
        /// }
        /// ]]></code>
        /// </example>
        /// </remarks>
        public Microsoft.Moles.Framework.MolesDelegates.Action<System.TimeSpan> IntervalSetTimeSpan {
            // The setter is detoured separately from the getter; replacing one leaves the other
            // running the real code.
            [MoleMethod("set_Interval", MoleBindingFlags.Instance | MoleBindingFlags.NonPublic)]
            set {
                // typeof(System.TimeSpan) picks the setter signature; it must match the property
                // type exactly.
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMoleNonPublicInstance(value.UnCurry<GenericQueueHandler<TMessage>, System.TimeSpan>(),
                    typeof(GenericQueueHandler<TMessage>), Instance, "set_Interval", typeof(System.TimeSpan));
            }
        }
        
        /// <summary>
        /// Moles delegate that represents the MoleValue{int} of get for the property MaxRetries(int get)
        /// </summary>
        /// <remarks>
        /// Method signature: Int32 get_MaxRetries()
        /// This delegate can be used to assign a unique action for instance methods of GenericQueueHandler`1
        /// <example>
        /// Use this example to create detours for get_MaxRetries
        /// <code><![CDATA[
        /// [TestMethod]
        /// public void MoleTest() {
        ///     MyClass current = new MyClass();
        /// 	MGenericQueueHandler.AllInstances.MaxRetriesGet = 
        ///         (instance) => { return ...; };
        ///     MGenericQueueHandler.AllInstances.MaxRetriesGet = 
        ///         (instance) => { return ...; };
        ///     current.Execute();
        /// }
        /// ]]></code>
        /// </example>
        /// </remarks>
        public Microsoft.Moles.Framework.MolesDelegates.Func<int> MaxRetriesGet {
            // Lets a test fix the retry limit the handler reads, for instance 0 or 1, to drive the
            // failure paths.
            [MoleMethod("get_MaxRetries", MoleBindingFlags.Instance | MoleBindingFlags.NonPublic)]
            set {
                // Bound to this Instance; other handlers keep their real getter.
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMoleNonPublicInstance(value.UnCurry<GenericQueueHandler<TMessage>, int>(),
                    typeof(GenericQueueHandler<TMessage>), Instance, "get_MaxRetries");
            }
        }

        /// <summary>
        /// Moles delegate that represents the MoleAction{int} of set for the property MaxRetries(int set)
        /// </summary>
        /// <remarks>
        /// Method signature: Void set_MaxRetries(Int32)
        /// This delegate can be used to assign a unique action for instance methods of GenericQueueHandler`1
        /// <example>
        /// Use this example to create detours for set_MaxRetries
        /// <code><![CDATA[
        /// [TestMethod]
        /// public void MoleTest() {
        ///     MyClass current = new MyClass();
        /// 	MGenericQueueHandler.AllInstances.MaxRetriesSetInt32 = 
        ///         (instance) => { return ...; };
        ///     MGenericQueueHandler.AllInstances.MaxRetriesSetInt32 = 
        ///         (instance) => { return ...; };
        ///     current.Execute();
        /// }
        /// ]]></code>
        /// </example>
        /// </remarks>
        public Microsoft.Moles.Framework.MolesDelegates.Action<int> MaxRetriesSetInt32 {
            // typeof(int) below matches the setter's single parameter and selects it by signature.
            [MoleMethod("set_MaxRetries", MoleBindingFlags.Instance | MoleBindingFlags.NonPublic)]
            set {
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMoleNonPublicInstance(value.UnCurry<GenericQueueHandler<TMessage>, int>(),
                    typeof(GenericQueueHandler<TMessage>), Instance, "set_MaxRetries", typeof(int));
            }
        }
        
        /// <summary>
        /// Moles delegate that represents the MoleValue{int} of get for the property MaxThreads(int get)
        /// </summary>
        /// <remarks>
        /// Method signature: Int32 get_MaxThreads()
        /// This delegate can be used to assign a unique action for instance methods of GenericQueueHandler`1
        /// <example>
        /// Use this example to create detours for get_MaxThreads
        /// <code><![CDATA[
        /// [TestMethod]
        /// public void MoleTest() {
        ///     MyClass current = new MyClass();
        /// 	MGenericQueueHandler.AllInstances.MaxThreadsGet = 
        ///         (instance) => { return ...; };
        ///     MGenericQueueHandler.AllInstances.MaxThreadsGet = 
        ///         (instance) => { return ...; };
        ///     current.Execute();
        /// }
        /// ]]></code>
        /// </example>
        /// </remarks>
        public Microsoft.Moles.Framework.MolesDelegates.Func<int> MaxThreadsGet {
            // Lets a test fix the thread count the handler reads, for instance 1 to keep
            // processing sequential.
            [MoleMethod("get_MaxThreads", MoleBindingFlags.Instance | MoleBindingFlags.NonPublic)]
            set {
                // Bound to this Instance; other handlers keep their real getter.
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMoleNonPublicInstance(value.UnCurry<GenericQueueHandler<TMessage>, int>(),
                    typeof(GenericQueueHandler<TMessage>), Instance, "get_MaxThreads");
            }
        }

        /// <summary>
        /// Moles delegate that represents the MoleAction{int} of set for the property MaxThreads(int set)
        /// </summary>
        /// <remarks>
        /// Method signature: Void set_MaxThreads(Int32)
        /// This delegate can be used to assign a unique action for instance methods of GenericQueueHandler`1
        /// <example>
        /// Use this example to create detours for set_MaxThreads
        /// <code><![CDATA[
        /// [TestMethod]
        /// public void MoleTest() {
        ///     MyClass current = new MyClass();
        /// 	MGenericQueueHandler.AllInstances.MaxThreadsSetInt32 = 
        ///         (instance) => { return ...; };
        ///     MGenericQueueHandler.AllInstances.MaxThreadsSetInt32 = 
        ///         (instance) => { return ...; };
        ///     current.Execute();
        /// }
        /// ]]></code>
        /// </example>
        /// </remarks>
        public Microsoft.Moles.Framework.MolesDelegates.Action<int> MaxThreadsSetInt32 {
            // typeof(int) below matches the setter's single parameter and selects it by signature.
            [MoleMethod("set_MaxThreads", MoleBindingFlags.Instance | MoleBindingFlags.NonPublic)]
            set {
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMoleNonPublicInstance(value.UnCurry<GenericQueueHandler<TMessage>, int>(),
                    typeof(GenericQueueHandler<TMessage>), Instance, "set_MaxThreads", typeof(int));
            }
        }
        
        /// <summary>
        /// Moles delegate that represents the MoleAction{IEnumerable{TMessage}, Action{TMessage}} of ProcessMessages() for the method ProcessMessages(IEnumerable{TMessage} messages, Action{TMessage} workingFunction)
        /// </summary>
        /// <remarks>
        /// Method signature: Void ProcessMessages(System.Collections.Generic.IEnumerable`1[TMessage], System.Action`1[TMessage])
        /// This delegate can be used to assign a unique action for instance methods of GenericQueueHandler`1
        /// <example>
        /// Use this example to create detours for ProcessMessages
        /// <code><![CDATA[
        /// [TestMethod]
        /// public void MoleTest() {
        ///     MyClass current = new MyClass();
        /// 	MGenericQueueHandler.AllInstances.ProcessMessagesIEnumerableOfTMessageActionOfTMessage = 
        ///         (instance) => { return ...; };
        ///     MGenericQueueHandler.AllInstances.ProcessMessagesIEnumerableOfTMessageActionOfTMessage = 
        ///         (instance) => { return ...; };
        ///     current.Execute();
        /// }
        /// ]]></code>
        /// </example>
        /// </remarks>
        public Microsoft.Moles.Framework.MolesDelegates.Action<System.Collections.Generic.IEnumerable<TMessage>, System.Action<TMessage>> ProcessMessagesIEnumerableOfTMessageActionOfTMessage {
            // Replacing this skips the real per-message loop; the detour receives both the message
            // sequence and the working delegate, and runs the latter only if it calls it.
            [MoleMethod("ProcessMessages", MoleBindingFlags.Instance | MoleBindingFlags.NonPublic)]
            set {
                // The two parameter types must stay in the same order as in the handler's method
                // signature, or the detour will not bind.
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMoleNonPublicInstance(value.UnCurry<GenericQueueHandler<TMessage>, System.Collections.Generic.IEnumerable<TMessage>, System.Action<TMessage>>(),
                    typeof(GenericQueueHandler<TMessage>), Instance, "ProcessMessages", typeof(System.Collections.Generic.IEnumerable<TMessage>), typeof(System.Action<TMessage>));
            }
        }
        
        /// <summary>
        /// Moles delegate that represents the MoleValue{IAzureQueue{TMessage}} of get for the property Queue(IAzureQueue{TMessage} get)
        /// </summary>
        /// <remarks>
        /// Method signature: AzureToolkit.IAzureQueue`1[TMessage] get_Queue()
        /// This delegate can be used to assign a unique action for instance methods of GenericQueueHandler`1
        /// <example>
        /// Use this example to create detours for get_Queue
        /// <code><![CDATA[
        /// [TestMethod]
        /// public void MoleTest() {
        ///     MyClass current = new MyClass();
        /// 	MGenericQueueHandler.AllInstances.QueueGet = 
        ///         (instance) => { return ...; };
        ///     MGenericQueueHandler.AllInstances.QueueGet = 
        ///         (instance) => { return ...; };
        ///     current.Execute();
        /// }
        /// ]]></code>
        /// </example>
        /// </remarks>
        public Microsoft.Moles.Framework.MolesDelegates.Func<AzureToolkit.IAzureQueue<TMessage>> QueueGet {
            // Lets a test hand the handler a fake queue without going through the constructor.
            [MoleMethod("get_Queue", MoleBindingFlags.Instance | MoleBindingFlags.NonPublic)]
            set {
                // Only a getter is detoured here; no setter delegate is offered for Queue.
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMoleNonPublicInstance(value.UnCurry<GenericQueueHandler<TMessage>, AzureToolkit.IAzureQueue<TMessage>>(),
                    typeof(GenericQueueHandler<TMessage>), Instance, "get_Queue");
            }
        }
        
        /// <summary>
        /// Moles delegate that represents the MoleAction{Func{Boolean}} of RunWithThrottling() for the method RunWithThrottling(Func{Boolean} func)
        /// </summary>
        /// <remarks>
        /// Method signature: Void RunWithThrottling(System.Func`1[System.Boolean])
        /// This delegate can be used to assign a unique action for instance methods of GenericQueueHandler`1
        /// <example>
        /// Use this example to create detours for RunWithThrottling
        /// <code><![CDATA[
        /// [TestMethod]
        /// public void MoleTest() {
        ///     MyClass current = new MyClass();
        /// 	MGenericQueueHandler.AllInstances.RunWithThrottlingFuncOfBoolean = 
        ///         (instance) => { return ...; };
        ///     MGenericQueueHandler.AllInstances.RunWithThrottlingFuncOfBoolean = 
        ///         (instance) => { return ...; };
        ///     current.Execute();
        /// }
        /// ]]></code>
        /// </example>
        /// </remarks>
        public Microsoft.Moles.Framework.MolesDelegates.Action<System.Func<bool>> RunWithThrottlingFuncOfBoolean {
            // A detour receives the Func<bool> itself and decides whether and how often to call
            // it, so a test can run the loop body once instead of looping.
            [MoleMethod("RunWithThrottling", MoleBindingFlags.Instance | MoleBindingFlags.NonPublic)]
            set {
                // typeof(System.Func<bool>) is the single parameter used to match the method.
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMoleNonPublicInstance(value.UnCurry<GenericQueueHandler<TMessage>, System.Func<bool>>(),
                    typeof(GenericQueueHandler<TMessage>), Instance, "RunWithThrottling", typeof(System.Func<bool>));
            }
        }
        
        /// <summary>
        /// Moles delegate that represents the MoleAction{TimeSpan} of Sleep() for the method Sleep(TimeSpan interval)
        /// </summary>
        /// <remarks>
        /// Method signature: Void Sleep(TimeSpan)
        /// This delegate can be used to assign a unique action for instance methods of GenericQueueHandler`1
        /// <example>
        /// Use this example to create detours for Sleep
        /// <code><![CDATA[
        /// [TestMethod]
        /// public void MoleTest() {
        ///     MyClass current = new MyClass();
        /// 	MGenericQueueHandler.AllInstances.SleepTimeSpan = 
        ///         (instance) => { return ...; };
        ///     MGenericQueueHandler.AllInstances.SleepTimeSpan = 
        ///         (instance) => { return ...; };
        ///     current.Execute();
        /// }
        /// ]]></code>
        /// </example>
        /// </remarks>
        public Microsoft.Moles.Framework.MolesDelegates.Action<System.TimeSpan> SleepTimeSpan {
            // Detouring Sleep lets tests run without waiting for the real interval; the detour
            // receives the requested TimeSpan and can record it.
            [MoleMethod("Sleep", MoleBindingFlags.Instance | MoleBindingFlags.NonPublic)]
            set {
                // Bound to this Instance; other handlers still sleep unless
                // AllInstances.SleepTimeSpan is set.
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMoleNonPublicInstance(value.UnCurry<GenericQueueHandler<TMessage>, System.TimeSpan>(),
                    typeof(GenericQueueHandler<TMessage>), Instance, "Sleep", typeof(System.TimeSpan));
            }
        }

        /// <summary>
        /// Detours set here apply to every handler of this closed type; each delegate takes the
        /// handler as its first argument, so no UnCurry is needed.
        /// </summary>
        public static class AllInstances {
            /// <summary>
            /// get for the property BatchSize(int get)
            /// </summary>
            /// <remarks>
            /// Method signature: Int32 get_BatchSize()
            /// This delegate can be used to assign a unique action for any instances of GenericQueueHandler`1
            /// </remarks>
            public static Microsoft.Moles.Framework.MolesDelegates.Func<GenericQueueHandler<TMessage>, int> BatchSizeGet {
                // A detour bound to one Instance is separate from the one set here, and a test may
                // set either.
                [MoleMethod("get_BatchSize", MoleBindingFlags.Instance | MoleBindingFlags.NonPublic)]
                set {
                    // A null instance argument is what makes this detour type-wide.
                    Microsoft.Moles.Framework.Moles.MoleRuntime.SetMoleNonPublicInstance(value, typeof(GenericQueueHandler<TMessage>),
                        null, "get_BatchSize");
                }
            }
            
            /// <summary>
            /// set for the property BatchSize(int set)
            /// </summary>
            /// <remarks>
            /// Method signature: Void set_BatchSize(Int32)
            /// This delegate can be used to assign a unique action for any instances of GenericQueueHandler`1
            /// </remarks>
            public static Microsoft.Moles.Framework.MolesDelegates.Action<GenericQueueHandler<TMessage>, int> BatchSizeSetInt32 {
                // Type-wide detour of the non-public BatchSize setter.
                [MoleMethod("set_BatchSize", MoleBindingFlags.Instance | MoleBindingFlags.NonPublic)]
                set
 {
                    // typeof(int) selects the setter by its parameter type.
                    Microsoft.Moles.Framework.Moles.MoleRuntime.SetMoleNonPublicInstance(value, typeof(GenericQueueHandler<TMessage>),
                        null, "set_BatchSize", typeof(int));
                }
            }

            /// <summary>
            /// get for the property Interval(TimeSpan get)
            /// </summary>
            /// <remarks>
            /// Method signature: TimeSpan get_Interval()
            /// This delegate can be used to assign a unique action for any instances of GenericQueueHandler`1
            /// </remarks>
            public static Microsoft.Moles.Framework.MolesDelegates.Func<GenericQueueHandler<TMessage>, System.TimeSpan> IntervalGet {
                // Type-wide detour of the Interval getter.
                [MoleMethod("get_Interval", MoleBindingFlags.Instance | MoleBindingFlags.NonPublic)]
                set {
                    // A null instance argument makes this detour type-wide.
                    Microsoft.Moles.Framework.Moles.MoleRuntime.SetMoleNonPublicInstance(value, typeof(GenericQueueHandler<TMessage>),
                        null, "get_Interval");
                }
            }
            
            /// <summary>
            /// set for the property Interval(TimeSpan set)
            /// </summary>
            /// <remarks>
            /// Method signature: Void set_Interval(TimeSpan)
            /// This delegate can be used to assign a unique action for any instances of GenericQueueHandler`1
            /// </remarks>
            public static Microsoft.Moles.Framework.MolesDelegates.Action<GenericQueueHandler<TMessage>, System.TimeSpan> IntervalSetTimeSpan {
                // Type-wide detour of the Interval setter.
                [MoleMethod("set_Interval", MoleBindingFlags.Instance | MoleBindingFlags.NonPublic)]
                set
 {
                    // typeof(System.TimeSpan) must match the property type.
                    Microsoft.Moles.Framework.Moles.MoleRuntime.SetMoleNonPublicInstance(value, typeof(GenericQueueHandler<TMessage>),
                        null, "set_Interval", typeof(System.TimeSpan));
                }
            }

            /// <summary>
            /// get for the property MaxRetries(int get)
            /// </summary>
            /// <remarks>
            /// Method signature: Int32 get_MaxRetries()
            /// This delegate can be used to assign a unique action for any instances of GenericQueueHandler`1
            /// </remarks>
            public static Microsoft.Moles.Framework.MolesDelegates.Func<GenericQueueHandler<TMessage>, int> MaxRetriesGet {
                // Type-wide detour of the MaxRetries getter.
                [MoleMethod("get_MaxRetries", MoleBindingFlags.Instance | MoleBindingFlags.NonPublic)]
                set {
                    // A null instance argument makes this detour type-wide.
                    Microsoft.Moles.Framework.Moles.MoleRuntime.SetMoleNonPublicInstance(value, typeof(GenericQueueHandler<TMessage>),
                        null, "get_MaxRetries");
                }
            }
            
            /// <summary>
            /// set for the property MaxRetries(int set)
            /// </summary>
            /// <remarks>
            /// Method signature: Void set_MaxRetries(Int32)
            /// This delegate can be used to assign a unique action for any instances of GenericQueueHandler`1
            /// </remarks>
            public static Microsoft.Moles.Framework.MolesDelegates.Action<GenericQueueHandler<TMessage>, int> MaxRetriesSetInt32 {
                // Type-wide detour of the MaxRetries setter.
                [MoleMethod("set_MaxRetries", MoleBindingFlags.Instance | MoleBindingFlags.NonPublic)]
                set
 {
                    // typeof(int) selects the setter by its parameter type.
                    Microsoft.Moles.Framework.Moles.MoleRuntime.SetMoleNonPublicInstance(value, typeof(GenericQueueHandler<TMessage>),
                        null, "set_MaxRetries", typeof(int));
                }
            }

            /// <summary>
            /// get for the property MaxThreads(int get)
            /// </summary>
            /// <remarks>
            /// Method signature: Int32 get_MaxThreads()
            /// This delegate can be used to assign a unique action for any instances of GenericQueueHandler`1
            /// </remarks>
            public static Microsoft.Moles.Framework.MolesDelegates.Func<GenericQueueHandler<TMessage>, int> MaxThreadsGet {
                // Type-wide detour of the MaxThreads getter.
                [MoleMethod("get_MaxThreads", MoleBindingFlags.Instance | MoleBindingFlags.NonPublic)]
                set {
                    // A null instance argument makes this detour type-wide.
                    Microsoft.Moles.Framework.Moles.MoleRuntime.SetMoleNonPublicInstance(value, typeof(GenericQueueHandler<TMessage>),
                        null, "get_MaxThreads");
                }
            }
            
            /// <summary>
            /// set for the property MaxThreads(int set)
            /// </summary>
            /// <remarks>
            /// Method signature: Void set_MaxThreads(Int32)
            /// This delegate can be used to assign a unique action for any instances of GenericQueueHandler`1
            /// </remarks>
            public static Microsoft.Moles.Framework.MolesDelegates.Action<GenericQueueHandler<TMessage>, int> MaxThreadsSetInt32 {
                // Type-wide detour of the MaxThreads setter.
                [MoleMethod("set_MaxThreads", MoleBindingFlags.Instance | MoleBindingFlags.NonPublic)]
                set
 {
                    // typeof(int) selects the setter by its parameter type.
                    Microsoft.Moles.Framework.Moles.MoleRuntime.SetMoleNonPublicInstance(value, typeof(GenericQueueHandler<TMessage>),
                        null, "set_MaxThreads", typeof(int));
                }
            }

            /// <summary>
            /// ProcessMessages for the method ProcessMessages(IEnumerable{TMessage} messages, Action{TMessage} workingFunction)
            /// </summary>
            /// <remarks>
            /// Method signature: Void ProcessMessages(System.Collections.Generic.IEnumerable`1[TMessage], System.Action`1[TMessage])
            /// This delegate can be used to assign a unique action for any instances of GenericQueueHandler`1
            /// </remarks>
            public static Microsoft.Moles.Framework.MolesDelegates.Action<GenericQueueHandler<TMessage>, System.Collections.Generic.IEnumerable<TMessage>, System.Action<TMessage>> ProcessMessagesIEnumerableOfTMessageActionOfTMessage {
                // Type-wide replacement of the message loop; the working delegate runs only if the
                // detour calls it.
                [MoleMethod("ProcessMessages", MoleBindingFlags.Instance | MoleBindingFlags.NonPublic)]
                set
 {
                    // The parameter types follow the method signature in order: the message
                    // sequence, then the working action.
                    Microsoft.Moles.Framework.Moles.MoleRuntime.SetMoleNonPublicInstance(value, typeof(GenericQueueHandler<TMessage>),
                        null, "ProcessMessages", typeof(System.Collections.Generic.IEnumerable<TMessage>), typeof(System.Action<TMessage>));
                }
            }

            /// <summary>
            /// get for the property Queue(IAzureQueue{TMessage} get)
            /// </summary>
            /// <remarks>
            /// Method signature: AzureToolkit.IAzureQueue`1[TMessage] get_Queue()
            /// This delegate can be used to assign a unique action for any instances of GenericQueueHandler`1
            /// </remarks>
            public static Microsoft.Moles.Framework.MolesDelegates.Func<GenericQueueHandler<TMessage>, AzureToolkit.IAzureQueue<TMessage>> QueueGet {
                // Every handler of this type then returns the queue the delegate supplies.
                [MoleMethod("get_Queue", MoleBindingFlags.Instance | MoleBindingFlags.NonPublic)]
                set {
                    // A null instance argument makes this detour type-wide.
                    Microsoft.Moles.Framework.Moles.MoleRuntime.SetMoleNonPublicInstance(value, typeof(GenericQueueHandler<TMessage>),
                        null, "get_Queue");
                }
            }

            /// <summary>
            /// RunWithThrottling for the method RunWithThrottling(Func{Boolean} func)
            /// </summary>
            /// <remarks>
            /// Method signature: Void RunWithThrottling(System.Func`1[System.Boolean])
            /// This delegate can be used to assign a unique action for any instances of GenericQueueHandler`1
            /// </remarks>
            public static Microsoft.Moles.Framework.MolesDelegates.Action<GenericQueueHandler<TMessage>, System.Func<bool>> RunWithThrottlingFuncOfBoolean {
                // Type-wide detour; the Func<bool> runs only as often as the detour calls it.
                [MoleMethod("RunWithThrottling", MoleBindingFlags.Instance | MoleBindingFlags.NonPublic)]
                set
 {
                    // typeof(System.Func<bool>) is the single parameter used to match the method.
                    Microsoft.Moles.Framework.Moles.MoleRuntime.SetMoleNonPublicInstance(value, typeof(GenericQueueHandler<TMessage>),
                        null, "RunWithThrottling", typeof(System.Func<bool>));
                }
            }

            /// <summary>
            /// Sleep for the method Sleep(TimeSpan interval)
            /// </summary>
            /// <remarks>
            /// Method signature: Void Sleep(TimeSpan)
            /// This delegate can be used to assign a unique action for any instances of GenericQueueHandler`1
            /// </remarks>
            public static Microsoft.Moles.Framework.MolesDelegates.Action<GenericQueueHandler<TMessage>, System.TimeSpan> SleepTimeSpan {
                // Type-wide detour of Sleep, so no handler of this type blocks for the interval.
                [MoleMethod("Sleep", MoleBindingFlags.Instance | MoleBindingFlags.NonPublic)]
                set
 {
                    // A null instance argument makes this detour type-wide.
                    Microsoft.Moles.Framework.Moles.MoleRuntime.SetMoleNonPublicInstance(value, typeof(GenericQueueHandler<TMessage>),
                        null, "Sleep", typeof(System.TimeSpan));
                }
            }
        }
    }
}
