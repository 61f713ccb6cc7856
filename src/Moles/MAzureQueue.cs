#pragma warning disable 1591

namespace AzureToolkit.Moles
{
    using System;
    using Microsoft.Moles.Framework;
    using Microsoft.Moles.Framework.Moles;
    
    
    /// <summary>
    /// Moles type for AzureToolkit.AzureQueue`1
    /// </summary>
    [MoleClass(typeof(AzureToolkit.AzureQueue<>))]
    [System.Diagnostics.DebuggerDisplay("Mole = AzureQueue`1")]
    [System.Diagnostics.DebuggerNonUserCode]
    public class MAzureQueue<T> : MoleBase<AzureToolkit.AzureQueue<T>> where T : AzureToolkit.AzureQueueMessage
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MAzureQueue`1"/> class
        /// bound to no particular instance of <see cref="AzureToolkit.AzureQueue`1"/>.
        /// </summary>
        public MAzureQueue()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="MAzureQueue`1"/> class
        /// bound to the provided instance of <see cref="AzureToolkit.AzureQueue`1"/>.
        /// </summary>
        /// <param name="instance">The object being moled.</param>
        public MAzureQueue(AzureToolkit.AzureQueue<T> instance) : 
                base(instance)
        {
        }
        
        /// <summary>
        /// Sets the instance behavior.
        /// </summary>
        public MAzureQueue<T> Bind(AzureToolkit.IAzureQueue<T> target)
        {
            // Hands this mole and the target to MoleRuntime.Bind, typed by the moled class, this
            // mole class and the IAzureQueue<T> interface, so calls to the interface's members on
            // the wrapped queue are routed to target. Returning this lets a test chain further
            // setters onto the same mole.
            MoleRuntime.Bind<AzureToolkit.AzureQueue<T>, MAzureQueue<T>, AzureToolkit.IAzureQueue<T>>(this, target);
            return this;
        }
        
        /// <summary>
        /// Sets the runtime (static) behavior of type AzureQueue`1.
        /// </summary>
        public static IMoleBehavior Behavior
        {
            // The property has only a setter, so a test can attach a behavior but can never read
            // back which one is in force.
            set
            {
                // Inside this generic class typeof(AzureQueue<T>) is the closed type for the
                // current T. Setting Behavior through MAzureQueue<A> therefore affects
                // AzureQueue<A> only and leaves AzureQueue<B> alone.
                MoleBehaviors.AttachToType(typeof(AzureToolkit.AzureQueue<T>), value);
            }
        }
        
        /// <summary>
        /// Sets the runtime behavior of type AzureQueue`1
        /// to the current proxy behavior.
        /// </summary>
        /// <see cref="Microsoft.Moles.Framework.MoleBehaviors.CurrentProxy"/>
        public static void BehaveAsCurrent()
        {
            // Goes through the Behavior setter, so it ends in the same AttachToType call with
            // MoleBehaviors.CurrentProxy as the value.
            Behavior = MoleBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Sets the runtime behavior of type AzureQueue`1
        /// to the "NotImplemented" behavior.
        /// </summary>
        /// <see cref="Microsoft.Moles.Framework.MoleBehaviors.NotImplemented"/>
        public static void BehaveAsNotImplemented()
        {
            // Also goes through the Behavior setter, so it reaches the same AttachToType call,
            // this time with MoleBehaviors.NotImplemented.
            Behavior = MoleBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Model for constructor AzureQueue{T}(CloudStorageAccount)
        /// </summary>
        public static MolesDelegates.Action<AzureToolkit.AzureQueue<T>, Microsoft.WindowsAzure.CloudStorageAccount> ConstructorCloudStorageAccount
        {
            // Constructors are found under the member name ".ctor" with the Instance flag. The
            // flags must match how the real constructor is declared, or MoleRuntime cannot find
            // it.
            [MoleMethod(".ctor", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
            set
            {
                // The instance argument is null because no object exists before the constructor
                // runs. The delegate gets the new AzureQueue<T> as its first argument and the
                // account as its second. The single parameter type picks the one-argument
                // constructor from the three overloads.
                MoleRuntime.SetMolePublicInstance(value, typeof(AzureToolkit.AzureQueue<T>), null, ".ctor", typeof(Microsoft.WindowsAzure.CloudStorageAccount));
            }
        }
        
        /// <summary>
        /// Model for constructor AzureQueue{T}(CloudStorageAccount, String)
        /// </summary>
        public static MolesDelegates.Action<AzureToolkit.AzureQueue<T>, Microsoft.WindowsAzure.CloudStorageAccount, string> ConstructorCloudStorageAccountString
        {
            [MoleMethod(".ctor", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
            set
            {
                // Two parameter types are listed, so new AzureQueue<T>(account, "orders") reaches
                // this detour and not the one-argument or three-argument one. The order of the
                // type list must follow the constructor's own parameter order.
                MoleRuntime.SetMolePublicInstance(value, typeof(AzureToolkit.AzureQueue<T>), null, ".ctor", typeof(Microsoft.WindowsAzure.CloudStorageAccount), typeof(string));
            }
        }
        
        /// <summary>
        /// Model for constructor AzureQueue{T}(CloudStorageAccount, String, TimeSpan)
        /// </summary>
        public static MolesDelegates.Action<AzureToolkit.AzureQueue<T>, Microsoft.WindowsAzure.CloudStorageAccount, string, System.TimeSpan> ConstructorCloudStorageAccountStringTimeSpan
        {
            [MoleMethod(".ctor", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
            set
            {
                // Adding TimeSpan as a third type picks the three-argument constructor. A wrong
                // type or order here would stop the detour from matching any constructor.
                MoleRuntime.SetMolePublicInstance(value, typeof(AzureToolkit.AzureQueue<T>), null, ".ctor", typeof(Microsoft.WindowsAzure.CloudStorageAccount), typeof(string), typeof(System.TimeSpan));
            }
        }
        
        /// <summary>
        /// Model for method AddMessageAsync(T)
        /// </summary>
        public MolesDelegates.Action<T> AddMessageAsyncT
        {
            // The flags say the target is a public instance method, which is why the setter below
            // calls SetMolePublicInstance and not the NonPublic form.
            [MoleMethod("AddMessageAsync", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
            set
            {
                // The test's delegate takes only the message. UnCurry turns it into a delegate
                // that also takes the AzureQueue<T> receiver, the same shape AllInstances passes
                // directly. this.Instance limits the detour to the queue this mole wraps.
                MoleRuntime.SetMolePublicInstance(MolesExtensions.UnCurry<AzureToolkit.AzureQueue<T>, T>(value), typeof(AzureToolkit.AzureQueue<T>), this.Instance, "AddMessageAsync", typeof(T));
            }
        }
        
        /// <summary>
        /// Model for method AddMessage(T)
        /// </summary>
        public MolesDelegates.Action<T> AddMessageT
        {
            [MoleMethod("AddMessage", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
            set
            {
                // Same pattern as AddMessageAsync, only with the member name "AddMessage". The
                // name string is all that keeps the two detours apart, since both take one
                // parameter of type T.
                MoleRuntime.SetMolePublicInstance(MolesExtensions.UnCurry<AzureToolkit.AzureQueue<T>, T>(value), typeof(AzureToolkit.AzureQueue<T>), this.Instance, "AddMessage", typeof(T));
            }
        }
        
        /// <summary>
        /// Model for method Clear()
        /// </summary>
        public MolesDelegates.Action Clear
        {
            [MoleMethod("Clear", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
            set
            {
                // No parameter types are passed after the name, so this matches the parameterless
                // Clear. UnCurry is given only the receiver type because the delegate has no
                // arguments.
                MoleRuntime.SetMolePublicInstance(MolesExtensions.UnCurry<AzureToolkit.AzureQueue<T>>(value), typeof(AzureToolkit.AzureQueue<T>), this.Instance, "Clear");
            }
        }
        
        /// <summary>
        /// Model for method DeleteMessageAsync(T)
        /// </summary>
        public MolesDelegates.Action<T> DeleteMessageAsyncT
        {
            [MoleMethod("DeleteMessageAsync", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
            set
            {
                // Binds by name "DeleteMessageAsync" with one T parameter on the wrapped instance.
                MoleRuntime.SetMolePublicInstance(MolesExtensions.UnCurry<AzureToolkit.AzureQueue<T>, T>(value), typeof(AzureToolkit.AzureQueue<T>), this.Instance, "DeleteMessageAsync", typeof(T));
            }
        }
        
        /// <summary>
        /// Model for method DeleteMessage(T)
        /// </summary>
        public MolesDelegates.Action<T> DeleteMessageT
        {
            [MoleMethod("DeleteMessage", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
            set
            {
                // Same shape as DeleteMessageAsync. A test that needs both redirected must set
                // both properties.
                MoleRuntime.SetMolePublicInstance(MolesExtensions.UnCurry<AzureToolkit.AzureQueue<T>, T>(value), typeof(AzureToolkit.AzureQueue<T>), this.Instance, "DeleteMessage", typeof(T));
            }
        }
        
        /// <summary>
        /// Model for method EnsureExist()
        /// </summary>
        public MolesDelegates.Action EnsureExist
        {
            [MoleMethod("EnsureExist", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
            set
            {
                // Parameterless, like Clear. The detour receives only the receiver after UnCurry.
                MoleRuntime.SetMolePublicInstance(MolesExtensions.UnCurry<AzureToolkit.AzureQueue<T>>(value), typeof(AzureToolkit.AzureQueue<T>), this.Instance, "EnsureExist");
            }
        }
        
        /// <summary>
        /// Model for method ErrorOutMessage(T, Exception)
        /// </summary>
        public MolesDelegates.Action<T, System.Exception> ErrorOutMessageTException
        {
            [MoleMethod("ErrorOutMessage", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
            set
            {
                // The type list must read T first and then Exception, in the same order as the
                // generic arguments given to UnCurry, or the overload lookup and the delegate
                // shape disagree.
                MoleRuntime.SetMolePublicInstance(MolesExtensions.UnCurry<AzureToolkit.AzureQueue<T>, T, System.Exception>(value), typeof(AzureToolkit.AzureQueue<T>), this.Instance, "ErrorOutMessage", typeof(T), typeof(System.Exception));
            }
        }
        
        /// <summary>
        /// Model for method GetDeserializedMessage(CloudQueueMessage)
        /// </summary>
        public MolesDelegates.Func<Microsoft.WindowsAzure.StorageClient.CloudQueueMessage, T> GetDeserializedMessageCloudQueueMessage
        {
            // The flag here is NonPublic, matching the SetMoleNonPublicInstance call below. Both
            // must agree with the real method's access level for the lookup to succeed.
            [MoleMethod("GetDeserializedMessage", MoleBindingFlags.Instance | MoleBindingFlags.NonPublic)]
            set
            {
                // For a Func the UnCurry type arguments read receiver, parameter, then result. A
                // test's delegate gets the CloudQueueMessage and returns the T that the queue then
                // uses in place of its own result.
                MoleRuntime.SetMoleNonPublicInstance(MolesExtensions.UnCurry<AzureToolkit.AzureQueue<T>, Microsoft.WindowsAzure.StorageClient.CloudQueueMessage, T>(value), typeof(AzureToolkit.AzureQueue<T>), this.Instance, "GetDeserializedMessage", typeof(Microsoft.WindowsAzure.StorageClient.CloudQueueMessage));
            }
        }
        
        /// <summary>
        /// Model for method GetMessage()
        /// </summary>
        public MolesDelegates.Func<T> GetMessage
        {
            [MoleMethod("GetMessage", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
            set
            {
                // Here the second UnCurry type argument T is the return type, not a parameter.
                // That is why no parameter types follow the name, and the parameterless GetMessage
                // is the one matched.
                MoleRuntime.SetMolePublicInstance(MolesExtensions.UnCurry<AzureToolkit.AzureQueue<T>, T>(value), typeof(AzureToolkit.AzureQueue<T>), this.Instance, "GetMessage");
            }
        }
        
        /// <summary>
        /// Model for method GetMessages(Int32)
        /// </summary>
        public MolesDelegates.Func<int, System.Collections.Generic.IEnumerable<T>> GetMessagesInt32
        {
            [MoleMethod("GetMessages", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
            set
            {
                // The int in the type list picks GetMessages(int). The delegate receives the
                // requested count and returns whatever sequence the test chooses, which may be
                // empty.
                MoleRuntime.SetMolePublicInstance(MolesExtensions.UnCurry<AzureToolkit.AzureQueue<T>, int, System.Collections.Generic.IEnumerable<T>>(value), typeof(AzureToolkit.AzureQueue<T>), this.Instance, "GetMessages", typeof(int));
            }
        }
        
        /// <summary>
        /// Model for method RetreiveApproximateMessageCount()
        /// </summary>
        public MolesDelegates.Func<int> RetreiveApproximateMessageCount
        {
            [MoleMethod("RetreiveApproximateMessageCount", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
            set
            {
                // The name string is kept exactly as "RetreiveApproximateMessageCount" because
                // lookup goes by the literal member name. The delegate's int result becomes the
                // method's return value.
                MoleRuntime.SetMolePublicInstance(MolesExtensions.UnCurry<AzureToolkit.AzureQueue<T>, int>(value), typeof(AzureToolkit.AzureQueue<T>), this.Instance, "RetreiveApproximateMessageCount");
            }
        }
        
        /// <summary>
        /// Model for method get_SerializerSettings()
        /// </summary>
        public MolesDelegates.Func<Newtonsoft.Json.JsonSerializerSettings> SerializerSettingsGet
        {
            // A property is moled through its accessor method, so the name used is
            // "get_SerializerSettings" and not the property name.
            [MoleMethod("get_SerializerSettings", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
            set
            {
                // The getter detour takes no arguments besides the receiver and returns the
                // JsonSerializerSettings the queue will see.
                MoleRuntime.SetMolePublicInstance(MolesExtensions.UnCurry<AzureToolkit.AzureQueue<T>, Newtonsoft.Json.JsonSerializerSettings>(value), typeof(AzureToolkit.AzureQueue<T>), this.Instance, "get_SerializerSettings");
            }
        }
        
        /// <summary>
        /// Model for method set_SerializerSettings(JsonSerializerSettings)
        /// </summary>
        public MolesDelegates.Action<Newtonsoft.Json.JsonSerializerSettings> SerializerSettingsSetJsonSerializerSettings
        {
            [MoleMethod("set_SerializerSettings", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
            set
            {
                // The setter accessor is matched by "set_SerializerSettings" plus its
                // JsonSerializerSettings parameter type. It is a separate detour from the getter,
                // so redirecting one leaves the other as it was.
                MoleRuntime.SetMolePublicInstance(MolesExtensions.UnCurry<AzureToolkit.AzureQueue<T>, Newtonsoft.Json.JsonSerializerSettings>(value), typeof(AzureToolkit.AzureQueue<T>), this.Instance, "set_SerializerSettings", typeof(Newtonsoft.Json.JsonSerializerSettings));
            }
        }
        
        /// <summary>
        /// Model for method AddMessageAsync/<AddMessageAsync>b__1(IAsyncResult)
        /// </summary>
        public MolesDelegates.Action<System.IAsyncResult> _AddMessageAsyncb__1IAsyncResult
        {
            // Targets the non-public instance method named "<AddMessageAsync>b__1" as it stands.
            // The flags and the NonPublic setter below must both say non-public.
            [MoleMethod("<AddMessageAsync>b__1", MoleBindingFlags.Instance | MoleBindingFlags.NonPublic)]
            set
            {
                // The name must match the target member's literal name character for character.
                // The IAsyncResult parameter type narrows the lookup to the overload taking one
                // IAsyncResult.
                MoleRuntime.SetMoleNonPublicInstance(MolesExtensions.UnCurry<AzureToolkit.AzureQueue<T>, System.IAsyncResult>(value), typeof(AzureToolkit.AzureQueue<T>), this.Instance, "<AddMessageAsync>b__1", typeof(System.IAsyncResult));
            }
        }
        
        /// <summary>
        /// Model for method DeleteMessageAsync/<DeleteMessageAsync>b__9(IAsyncResult)
        /// </summary>
        public MolesDelegates.Action<System.IAsyncResult> _DeleteMessageAsyncb__9IAsyncResult
        {
            [MoleMethod("<DeleteMessageAsync>b__9", MoleBindingFlags.Instance | MoleBindingFlags.NonPublic)]
            set
            {
                // Same pattern for the non-public member "<DeleteMessageAsync>b__9", with one
                // IAsyncResult parameter, limited to the wrapped instance.
                MoleRuntime.SetMoleNonPublicInstance(MolesExtensions.UnCurry<AzureToolkit.AzureQueue<T>, System.IAsyncResult>(value), typeof(AzureToolkit.AzureQueue<T>), this.Instance, "<DeleteMessageAsync>b__9", typeof(System.IAsyncResult));
            }
        }
        
        /// <summary>
        /// Static Model type for instances of AzureToolkit.AzureQueue`1.
        /// </summary>
        public static class AllInstances
        {
            /// <summary>
            /// Model for method AddMessageAsync(T)
            /// </summary>
            public static MolesDelegates.Action<AzureToolkit.AzureQueue<T>, T> AddMessageAsyncT
            {
                [MoleMethod("AddMessageAsync", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
                set
                {
                    // Unlike the instance setters, the delegate is passed unchanged with a null
                    // instance. It already takes the AzureQueue<T> as its first argument, and the
                    // detour applies to every queue of this closed type.
                    MoleRuntime.SetMolePublicInstance(value, typeof(AzureToolkit.AzureQueue<T>), null, "AddMessageAsync", typeof(T));
                }
            }
            
            /// <summary>
            /// Model for method AddMessage(T)
            /// </summary>
            public static MolesDelegates.Action<AzureToolkit.AzureQueue<T>, T> AddMessageT
            {
                [MoleMethod("AddMessage", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
                set
                {
                    // Receives each queue and the message passed to AddMessage.
                    MoleRuntime.SetMolePublicInstance(value, typeof(AzureToolkit.AzureQueue<T>), null, "AddMessage", typeof(T));
                }
            }
            
            /// <summary>
            /// Model for method Clear()
            /// </summary>
            public static MolesDelegates.Action<AzureToolkit.AzureQueue<T>> Clear
            {
                [MoleMethod("Clear", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
                set
                {
                    // The delegate gets only the queue on which Clear was called, since Clear has
                    // no parameters.
                    MoleRuntime.SetMolePublicInstance(value, typeof(AzureToolkit.AzureQueue<T>), null, "Clear");
                }
            }
            
            /// <summary>
            /// Model for method DeleteMessageAsync(T)
            /// </summary>
            public static MolesDelegates.Action<AzureToolkit.AzureQueue<T>, T> DeleteMessageAsyncT
            {
                [MoleMethod("DeleteMessageAsync", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
                set
                {
                    // Every DeleteMessageAsync(T) call on any AzureQueue<T> reaches this delegate,
                    // with the queue and message as arguments.
                    MoleRuntime.SetMolePublicInstance(value, typeof(AzureToolkit.AzureQueue<T>), null, "DeleteMessageAsync", typeof(T));
                }
            }
            
            /// <summary>
            /// Model for method DeleteMessage(T)
            /// </summary>
            public static MolesDelegates.Action<AzureToolkit.AzureQueue<T>, T> DeleteMessageT
            {
                [MoleMethod("DeleteMessage", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
                set
                {
                    // Same as DeleteMessageAsync but matched by the name "DeleteMessage".
                    MoleRuntime.SetMolePublicInstance(value, typeof(AzureToolkit.AzureQueue<T>), null, "DeleteMessage", typeof(T));
                }
            }
            
            /// <summary>
            /// Model for method EnsureExist()
            /// </summary>
            public static MolesDelegates.Action<AzureToolkit.AzureQueue<T>> EnsureExist
            {
                [MoleMethod("EnsureExist", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
                set
                {
                    // Parameterless, so only the receiving queue is passed to the delegate.
                    MoleRuntime.SetMolePublicInstance(value, typeof(AzureToolkit.AzureQueue<T>), null, "EnsureExist");
                }
            }
            
            /// <summary>
            /// Model for method ErrorOutMessage(T, Exception)
            /// </summary>
            public static MolesDelegates.Action<AzureToolkit.AzureQueue<T>, T, System.Exception> ErrorOutMessageTException
            {
                [MoleMethod("ErrorOutMessage", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
                set
                {
                    // Argument order in the delegate is queue, message, exception, following the
                    // type list T then Exception.
                    MoleRuntime.SetMolePublicInstance(value, typeof(AzureToolkit.AzureQueue<T>), null, "ErrorOutMessage", typeof(T), typeof(System.Exception));
                }
            }
            
            /// <summary>
            /// Model for method GetDeserializedMessage(CloudQueueMessage)
            /// </summary>
            public static MolesDelegates.Func<AzureToolkit.AzureQueue<T>, Microsoft.WindowsAzure.StorageClient.CloudQueueMessage, T> GetDeserializedMessageCloudQueueMessage
            {
                [MoleMethod("GetDeserializedMessage", MoleBindingFlags.Instance | MoleBindingFlags.NonPublic)]
                set
                {
                    // Uses the NonPublic setter for the same reason as the instance form:
                    // GetDeserializedMessage is matched as a non-public member.
                    MoleRuntime.SetMoleNonPublicInstance(value, typeof(AzureToolkit.AzureQueue<T>), null, "GetDeserializedMessage", typeof(Microsoft.WindowsAzure.StorageClient.CloudQueueMessage));
                }
            }
            
            /// <summary>
            /// Model for method GetMessage()
            /// </summary>
            public static MolesDelegates.Func<AzureToolkit.AzureQueue<T>, T> GetMessage
            {
                [MoleMethod("GetMessage", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
                set
                {
                    // The delegate's return value becomes the T that GetMessage returns for every
                    // queue.
                    MoleRuntime.SetMolePublicInstance(value, typeof(AzureToolkit.AzureQueue<T>), null, "GetMessage");
                }
            }
            
            /// <summary>
            /// Model for method GetMessages(Int32)
            /// </summary>
            public static MolesDelegates.Func<AzureToolkit.AzureQueue<T>, int, System.Collections.Generic.IEnumerable<T>> GetMessagesInt32
            {
                [MoleMethod("GetMessages", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
                set
                {
                    // The int argument after the queue is the count passed to GetMessages.
                    MoleRuntime.SetMolePublicInstance(value, typeof(AzureToolkit.AzureQueue<T>), null, "GetMessages", typeof(int));
                }
            }
            
            /// <summary>
            /// Model for method RetreiveApproximateMessageCount()
            /// </summary>
            public static MolesDelegates.Func<AzureToolkit.AzureQueue<T>, int> RetreiveApproximateMessageCount
            {
                [MoleMethod("RetreiveApproximateMessageCount", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
                set
                {
                    // Whatever int the delegate returns is what each queue reports for
                    // RetreiveApproximateMessageCount.
                    MoleRuntime.SetMolePublicInstance(value, typeof(AzureToolkit.AzureQueue<T>), null, "RetreiveApproximateMessageCount");
                }
            }
            
            /// <summary>
            /// Model for method get_SerializerSettings()
            /// </summary>
            public static MolesDelegates.Func<AzureToolkit.AzureQueue<T>, Newtonsoft.Json.JsonSerializerSettings> SerializerSettingsGet
            {
                [MoleMethod("get_SerializerSettings", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
                set
                {
                    // Redirects the property getter on all queues through its accessor name.
                    MoleRuntime.SetMolePublicInstance(value, typeof(AzureToolkit.AzureQueue<T>), null, "get_SerializerSettings");
                }
            }
            
            /// <summary>
            /// Model for method set_SerializerSettings(JsonSerializerSettings)
            /// </summary>
            public static MolesDelegates.Action<AzureToolkit.AzureQueue<T>, Newtonsoft.Json.JsonSerializerSettings> SerializerSettingsSetJsonSerializerSettings
            {
                [MoleMethod("set_SerializerSettings", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
                set
                {
                    // Redirects the property setter on all queues. The delegate receives the queue
                    // and the value being assigned.
                    MoleRuntime.SetMolePublicInstance(value, typeof(AzureToolkit.AzureQueue<T>), null, "set_SerializerSettings", typeof(Newtonsoft.Json.JsonSerializerSettings));
                }
            }
            
            /// <summary>
            /// Model for method AddMessageAsync/<AddMessageAsync>b__1(IAsyncResult)
            /// </summary>
            public static MolesDelegates.Action<AzureToolkit.AzureQueue<T>, System.IAsyncResult> _AddMessageAsyncb__1IAsyncResult
            {
                [MoleMethod("<AddMessageAsync>b__1", MoleBindingFlags.Instance | MoleBindingFlags.NonPublic)]
                set
                {
                    // Non-public member "<AddMessageAsync>b__1", redirected for every queue, with
                    // the queue and the IAsyncResult as arguments.
                    MoleRuntime.SetMoleNonPublicInstance(value, typeof(AzureToolkit.AzureQueue<T>), null, "<AddMessageAsync>b__1", typeof(System.IAsyncResult));
                }
            }
            
            /// <summary>
            /// Model for method DeleteMessageAsync/<DeleteMessageAsync>b__9(IAsyncResult)
            /// </summary>
            public static MolesDelegates.Action<AzureToolkit.AzureQueue<T>, System.IAsyncResult> _DeleteMessageAsyncb__9IAsyncResult
            {
                [MoleMethod("<DeleteMessageAsync>b__9", MoleBindingFlags.Instance | MoleBindingFlags.NonPublic)]
                set
                {
                    // Non-public member "<DeleteMessageAsync>b__9", redirected for every queue in
                    // the same way.
                    MoleRuntime.SetMoleNonPublicInstance(value, typeof(AzureToolkit.AzureQueue<T>), null, "<DeleteMessageAsync>b__9", typeof(System.IAsyncResult));
                }
            }
        }
    }
}
