using System.Diagnostics;
using Microsoft.Moles.Framework;
using Microsoft.Moles.Framework.Moles;
using AzureToolkit;
using AzureToolkit.Handlers;

namespace AzureToolkit.Handlers.Moles {
    
    /// <summary>
    /// Mole type for AzureToolkit.Handlers.MessageFailedEventArgs{T}
    /// </summary>
    [MoleClass(typeof(MessageFailedEventArgs<>))]
    [DebuggerNonUserCode()]
    [DebuggerDisplay("Mole = MessageFailedEventArgs`1")]
    public class MMessageFailedEventArgs<T> : MoleBase<MessageFailedEventArgs<T>> where T : AzureQueueMessage {
        
        /// <summary>
        /// Parameterless, for tests that build the mole without wrapping an existing event-args
        /// object.
        /// </summary>
        public MMessageFailedEventArgs() {
        }
        
        /// <summary>
        /// Initializes a new instance of MMessageFailedEventArgs
        /// </summary>
        public MMessageFailedEventArgs(MessageFailedEventArgs<T> instance) : 
                base(instance) {
        }

        /// <summary>
        /// Attaches the current proxy behavior to all instances of MessageFailedEventArgs`1
        /// </summary>
        public static void BehaveAsCurrent() {
            // Undetoured members of every instance then run their real code.
            Behavior = MoleBehaviors.CurrentProxy;
        }

        /// <summary>
        /// Attaches the not implemented behavior to all instances of MessageFailedEventArgs`1
        /// </summary>
        public static void BehaveAsNotImplemented() {
            // Undetoured members then throw, exposing calls a test did not expect.
            Behavior = MoleBehaviors.NotImplemented;
        }

        /// <summary>
        /// Behavior attached to all instances of MessageFailedEventArgs`1
        /// </summary>
        public static IMoleBehavior Behavior {
            set {
                // Attached per closed generic type, so each T needs its own call.
                MoleBehaviors.AttachToType(typeof(MessageFailedEventArgs<T>), value);
            }
        }

        /// <summary>
        /// Moles delegate that represents the ConstructorMoleValue{MessageFailedEventArgs{T}} of get
        /// </summary>
        /// <remarks>
        /// This delegate can be used to assign a unique action for any instances of MessageFailedEventArgs`1
        /// </remarks>
        public static Microsoft.Moles.Framework.MolesDelegates.Action<MessageFailedEventArgs<T>> Constructor {
            // Runs in place of the parameterless public constructor for every instance of this
            // closed type.
            [MoleMethod(".ctor", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
            set {
                // Only the parameterless constructor is matched, since no parameter types follow
                // ".ctor".
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(MessageFailedEventArgs<T>),
                    null, ".ctor");
            }
        }
        
        /// <summary>
        /// Moles delegate that represents the MoleValue{Exception} of get for the property Error(Exception get)
        /// </summary>
        /// <remarks>
        /// Method signature: System.Exception get_Error()
        /// This delegate can be used to assign a unique action for instance methods of MessageFailedEventArgs`1
        /// <example>
        /// Use this example to create detours for get_Error
        /// <code><![CDATA[
        /// [TestMethod]
        /// public void MoleTest() {
        ///     MyClass current = new MyClass();
        /// 	MMessageFailedEventArgs.AllInstances.ErrorGet = 
        ///         (instance) => { return ...; };
        ///     MMessageFailedEventArgs.AllInstances.ErrorGet = 
        ///         (instance) => { return ...; };
        ///     current.Execute();
        /// }
        /// ]]></code>
        /// </example>
        /// </remarks>
        public Microsoft.Moles.Framework.MolesDelegates.Func<System.Exception> ErrorGet {
            // Public binding here, unlike the handler's members, because the Error accessors are
            // public.
            [MoleMethod("get_Error", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
            set {
                // UnCurry plus Instance binds the detour to this one object.
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value.UnCurry<MessageFailedEventArgs<T>, System.Exception>(),
                    typeof(MessageFailedEventArgs<T>), Instance, "get_Error");
            }
        }

        /// <summary>
        /// Moles delegate that represents the MoleAction{Exception} of set for the property Error(Exception set)
        /// </summary>
        /// <remarks>
        /// Method signature: Void set_Error(System.Exception)
        /// This delegate can be used to assign a unique action for instance methods of MessageFailedEventArgs`1
        /// <example>
        /// Use this example to create detours for set_Error
        /// <code><![CDATA[
        /// [TestMethod]
        /// public void MoleTest() {
        ///     MyClass current = new MyClass();
        /// 	MMessageFailedEventArgs.AllInstances.ErrorSetException = 
        ///         (instance) => { return ...; };
        ///     MMessageFailedEventArgs.AllInstances.ErrorSetException = 
        ///         (instance) => { return ...; };
        ///     current.Execute();
        /// }
        /// ]]></code>
        /// </example>
        /// </remarks>
        public Microsoft.Moles.Framework.MolesDelegates.Action<System.Exception> ErrorSetException {
            // Replaces the Error setter on this instance, so assigned exceptions reach the
            // delegate instead of the property.
            [MoleMethod("set_Error", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
            set {
                // typeof(System.Exception) selects the setter by its parameter type.
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value.UnCurry<MessageFailedEventArgs<T>, System.Exception>(),
                    typeof(MessageFailedEventArgs<T>), Instance, "set_Error", typeof(System.Exception));
            }
        }
        
        /// <summary>
        /// Moles delegate that represents the MoleValue{T} of get for the property Message(T get)
        /// </summary>
        /// <remarks>
        /// Method signature: T get_Message()
        /// This delegate can be used to assign a unique action for instance methods of MessageFailedEventArgs`1
        /// <example>
        /// Use this example to create detours for get_Message
        /// <code><![CDATA[
        /// [TestMethod]
        /// public void MoleTest() {
        ///     MyClass current = new MyClass();
        /// 	MMessageFailedEventArgs.AllInstances.MessageGet = 
        ///         (instance) => { return ...; };
        ///     MMessageFailedEventArgs.AllInstances.MessageGet = 
        ///         (instance) => { return ...; };
        ///     current.Execute();
        /// }
        /// ]]></code>
        /// </example>
        /// </remarks>
        public Microsoft.Moles.Framework.MolesDelegates.Func<T> MessageGet {
            // Returns a T chosen by the test in place of the failed message stored on the
            // instance.
            [MoleMethod("get_Message", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
            set {
                // Bound to this Instance; other instances keep their real getter.
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value.UnCurry<MessageFailedEventArgs<T>, T>(),
                    typeof(MessageFailedEventArgs<T>), Instance, "get_Message");
            }
        }

        /// <summary>
        /// Moles delegate that represents the MoleAction{T} of set for the property Message(T set)
        /// </summary>
        /// <remarks>
        /// Method signature: Void set_Message(T)
        /// This delegate can be used to assign a unique action for instance methods of MessageFailedEventArgs`1
        /// <example>
        /// Use this example to create detours for set_Message
        /// <code><![CDATA[
        /// [TestMethod]
        /// public void MoleTest() {
        ///     MyClass current = new MyClass();
        /// 	MMessageFailedEventArgs.AllInstances.MessageSetT = 
        ///         (instance) => { return ...; };
        ///     MMessageFailedEventArgs.AllInstances.MessageSetT = 
        ///         (instance) => { return ...; };
        ///     current.Execute();
        /// }
        /// ]]></code>
        /// </example>
        /// </remarks>
        public Microsoft.Moles.Framework.MolesDelegates.Action<T> MessageSetT {
            // Replaces the Message setter on this instance only.
            [MoleMethod("set_Message", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
            set {
                // typeof(T) resolves to the closed message type when the setter is matched.
                Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value.UnCurry<MessageFailedEventArgs<T>, T>(),
                    typeof(MessageFailedEventArgs<T>), Instance, "set_Message", typeof(T));
            }
        }

        /// <summary>
        /// Type-wide detours; each delegate takes the event-args object as its first argument.
        /// </summary>
        public static class AllInstances {
            /// <summary>
            /// get for the property Error(Exception get)
            /// </summary>
            /// <remarks>
            /// Method signature: System.Exception get_Error()
            /// This delegate can be used to assign a unique action for any instances of MessageFailedEventArgs`1
            /// </remarks>
            public static Microsoft.Moles.Framework.MolesDelegates.Func<MessageFailedEventArgs<T>, System.Exception> ErrorGet {
                // Type-wide detour of the Error getter.
                [MoleMethod("get_Error", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
                set {
                    // A null instance argument makes this detour type-wide.
                    Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(MessageFailedEventArgs<T>),
                        null, "get_Error");
                }
            }
            
            /// <summary>
            /// set for the property Error(Exception set)
            /// </summary>
            /// <remarks>
            /// Method signature: Void set_Error(System.Exception)
            /// This delegate can be used to assign a unique action for any instances of MessageFailedEventArgs`1
            /// </remarks>
            public static Microsoft.Moles.Framework.MolesDelegates.Action<MessageFailedEventArgs<T>, System.Exception> ErrorSetException {
                // Type-wide detour of the Error setter.
                [MoleMethod("set_Error", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
                set
 {
                    // typeof(System.Exception) selects the setter by its parameter type.
                    Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(MessageFailedEventArgs<T>),
                        null, "set_Error", typeof(System.Exception));
                }
            }

            /// <summary>
            /// get for the property Message(T get)
            /// </summary>
            /// <remarks>
            /// Method signature: T get_Message()
            /// This delegate can be used to assign a unique action for any instances of MessageFailedEventArgs`1
            /// </remarks>
            public static Microsoft.Moles.Framework.MolesDelegates.Func<MessageFailedEventArgs<T>, T> MessageGet {
                // Type-wide detour of the Message getter.
                [MoleMethod("get_Message", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
                set {
                    // A null instance argument makes this detour type-wide.
                    Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(MessageFailedEventArgs<T>),
                        null, "get_Message");
                }
            }
            
            /// <summary>
            /// set for the property Message(T set)
            /// </summary>
            /// <remarks>
            /// Method signature: Void set_Message(T)
            /// This delegate can be used to assign a unique action for any instances of MessageFailedEventArgs`1
            /// </remarks>
            public static Microsoft.Moles.Framework.MolesDelegates.Action<MessageFailedEventArgs<T>, T> MessageSetT {
                // Type-wide detour of the Message setter.
                [MoleMethod("set_Message", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
                set
 {
                    // typeof(T) selects the setter by its generic parameter type.
                    Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(MessageFailedEventArgs<T>),
                        null, "set_Message", typeof(T));
                }
            }
        }
    }
}
