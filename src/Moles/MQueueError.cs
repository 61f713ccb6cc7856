namespace AzureToolkit.Moles
{
    using System;
    
    
    /// <summary>Mole type for AzureToolkit.QueueError`1</summary>
    [global::Microsoft.Moles.Framework.Moles.MoleClassAttribute(typeof(global::AzureToolkit.QueueError<>))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Mole = QueueError`1")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class MQueueError<T> : global::Microsoft.Moles.Framework.Moles.MoleBase<global::AzureToolkit.QueueError<T>>
    {
        /// <summary>Default constructor for the mole.</summary>
        public MQueueError()
        {
        }
        
        /// <summary>Constructor setting the instance.</summary>
        public MQueueError(global::AzureToolkit.QueueError<T> instance)
            : base(instance)
        {
        }
        
        /// <summary>Forces the Mole behavior to CurrentProxy.</summary>
        public static void BehaveAsCurrent()
        {
            // Setting this replaces whatever behavior the type had before, so a later call to
            // BehaveAsNotImplemented or another assignment to Behavior overrides it.
            Behavior = global::Microsoft.Moles.Framework.MoleBehaviors.CurrentProxy;
        }
        
        /// <summary>Forces the Mole behavior to NotImplemented.</summary>
        public static void BehaveAsNotImplemented()
        {
            // Under this behavior a member with no mole delegate attached throws when the code
            // under test reaches it, which makes unstubbed calls visible in a test.
            Behavior = global::Microsoft.Moles.Framework.MoleBehaviors.NotImplemented;
        }
        
        /// <summary>Mole Behavior</summary>
        public static global::Microsoft.Moles.Framework.Moles.IMoleBehavior Behavior
        {
            set
            {
                // The behavior is attached to the closed generic type, so each T used in a test
                // needs its own call; QueueError<string> and QueueError<int> are configured
                // separately.
                global::Microsoft.Moles.Framework.MoleBehaviors.AttachToType(typeof(global::AzureToolkit.QueueError<T>), value);
            }
        }
        
        /// <summary>Gets or sets the .ctor mole.</summary>
        public static global::Microsoft.Moles.Framework.MolesDelegates.Action<global::AzureToolkit.QueueError<T>> Constructor
        {
            [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute(".ctor", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.PublicInstance)]
            set
            {
                // A null instance argument makes this detour apply to every constructed
                // QueueError<T>, not only to the instance this mole wraps. The empty Type array
                // selects the parameterless constructor.
                global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(global::AzureToolkit.QueueError<T>), null, ".ctor", new global::System.Type[] {
                });
            }
        }
        
        /// <summary>Gets or sets the mole delegate for the get method of the DequeueCount property.</summary>
        public global::Microsoft.Moles.Framework.MolesDelegates.Func<int> DequeueCountGet
        {
            [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("get_DequeueCount", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.PublicInstance)]
            set
            {
                // UnCurry turns the parameterless delegate into one that takes the QueueError<T>
                // receiver, because the runtime calls detours with the instance as the first
                // argument. Passing this.Instance limits the detour to that one object.
                global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(global::Microsoft.Moles.Framework.MolesExtensions.UnCurry<global::AzureToolkit.QueueError<T>, int>(value), typeof(global::AzureToolkit.QueueError<T>), this.Instance, "get_DequeueCount", new global::System.Type[] {
                });
            }
        }
        
        /// <summary>Gets or sets the mole delegate for the set method of the DequeueCount property.</summary>
        public global::Microsoft.Moles.Framework.MolesDelegates.Action<int> DequeueCountSetInt32
        {
            [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("set_DequeueCount", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.PublicInstance)]
            set
            {
                // The Type array names the int parameter so the runtime binds the setter by exact
                // signature; changing the property type in QueueError<T> requires changing this
                // array to match, or binding fails.
                global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(global::Microsoft.Moles.Framework.MolesExtensions.UnCurry<global::AzureToolkit.QueueError<T>, int>(value), typeof(global::AzureToolkit.QueueError<T>), this.Instance, "set_DequeueCount", new global::System.Type[] {
                            typeof(int)});
            }
        }
        
        /// <summary>Gets or sets the mole delegate for the get method of the Error property.</summary>
        public global::Microsoft.Moles.Framework.MolesDelegates.Func<global::System.Exception> ErrorGet
        {
            [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("get_Error", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.PublicInstance)]
            set
            {
                // Same per-instance binding as DequeueCountGet; only the getter is detoured, so
                // reads of Error on this instance use the delegate while writes still reach the
                // real setter unless ErrorSetException is also set.
                global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(global::Microsoft.Moles.Framework.MolesExtensions.UnCurry<global::AzureToolkit.QueueError<T>, global::System.Exception>(value), typeof(global::AzureToolkit.QueueError<T>), this.Instance, "get_Error", new global::System.Type[] {
                });
            }
        }
        
        /// <summary>Gets or sets the mole delegate for the set method of the Error property.</summary>
        public global::Microsoft.Moles.Framework.MolesDelegates.Action<global::System.Exception> ErrorSetException
        {
            [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("set_Error", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.PublicInstance)]
            set
            {
                // The parameter type here must be System.Exception exactly as declared on the
                // setter; a derived exception type in the array would not match the method.
                global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(global::Microsoft.Moles.Framework.MolesExtensions.UnCurry<global::AzureToolkit.QueueError<T>, global::System.Exception>(value), typeof(global::AzureToolkit.QueueError<T>), this.Instance, "set_Error", new global::System.Type[] {
                            typeof(global::System.Exception)});
            }
        }
        
        /// <summary>Gets or sets the mole delegate for the get method of the Id property.</summary>
        public global::Microsoft.Moles.Framework.MolesDelegates.Func<string> IdGet
        {
            [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("get_Id", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.PublicInstance)]
            set
            {
                // Id and InstanceId both have string getters, so the method name string, not the
                // delegate type, is what tells them apart; a wrong name attaches the delegate to
                // the other property or to nothing.
                global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(global::Microsoft.Moles.Framework.MolesExtensions.UnCurry<global::AzureToolkit.QueueError<T>, string>(value), typeof(global::AzureToolkit.QueueError<T>), this.Instance, "get_Id", new global::System.Type[] {
                });
            }
        }
        
        /// <summary>Gets or sets the mole delegate for the set method of the Id property.</summary>
        public global::Microsoft.Moles.Framework.MolesDelegates.Action<string> IdSetString
        {
            [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("set_Id", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.PublicInstance)]
            set
            {
                // Binding is by the name set_Id plus one string parameter; renaming the property
                // in QueueError<T> leaves this name stale.
                global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(global::Microsoft.Moles.Framework.MolesExtensions.UnCurry<global::AzureToolkit.QueueError<T>, string>(value), typeof(global::AzureToolkit.QueueError<T>), this.Instance, "set_Id", new global::System.Type[] {
                            typeof(string)});
            }
        }
        
        /// <summary>Gets or sets the mole delegate for the get method of the InstanceId property.</summary>
        public global::Microsoft.Moles.Framework.MolesDelegates.Func<string> InstanceIdGet
        {
            [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("get_InstanceId", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.PublicInstance)]
            set
            {
                // Only the instance passed to the constructor is affected; other QueueError<T>
                // objects keep their real InstanceId getter.
                global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(global::Microsoft.Moles.Framework.MolesExtensions.UnCurry<global::AzureToolkit.QueueError<T>, string>(value), typeof(global::AzureToolkit.QueueError<T>), this.Instance, "get_InstanceId", new global::System.Type[] {
                });
            }
        }
        
        /// <summary>Gets or sets the mole delegate for the set method of the InstanceId property.</summary>
        public global::Microsoft.Moles.Framework.MolesDelegates.Action<string> InstanceIdSetString
        {
            [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("set_InstanceId", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.PublicInstance)]
            set
            {
                // Uses the same string parameter signature as IdSetString, differing only in the
                // method name.
                global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(global::Microsoft.Moles.Framework.MolesExtensions.UnCurry<global::AzureToolkit.QueueError<T>, string>(value), typeof(global::AzureToolkit.QueueError<T>), this.Instance, "set_InstanceId", new global::System.Type[] {
                            typeof(string)});
            }
        }
        
        /// <summary>Gets or sets the mole delegate for the get method of the PopReceipt property.</summary>
        public global::Microsoft.Moles.Framework.MolesDelegates.Func<string> PopReceiptGet
        {
            [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("get_PopReceipt", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.PublicInstance)]
            set
            {
                // Per-instance detour for the PopReceipt getter; for every instance use
                // AllInstances.PopReceiptGet instead.
                global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(global::Microsoft.Moles.Framework.MolesExtensions.UnCurry<global::AzureToolkit.QueueError<T>, string>(value), typeof(global::AzureToolkit.QueueError<T>), this.Instance, "get_PopReceipt", new global::System.Type[] {
                });
            }
        }
        
        /// <summary>Gets or sets the mole delegate for the set method of the PopReceipt property.</summary>
        public global::Microsoft.Moles.Framework.MolesDelegates.Action<string> PopReceiptSetString
        {
            [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("set_PopReceipt", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.PublicInstance)]
            set
            {
                // Binds set_PopReceipt with one string parameter on this instance only.
                global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(global::Microsoft.Moles.Framework.MolesExtensions.UnCurry<global::AzureToolkit.QueueError<T>, string>(value), typeof(global::AzureToolkit.QueueError<T>), this.Instance, "set_PopReceipt", new global::System.Type[] {
                            typeof(string)});
            }
        }
        
        /// <summary>Gets or sets the mole delegate for the get method of the QueueMessage property.</summary>
        public global::Microsoft.Moles.Framework.MolesDelegates.Func<T> QueueMessageGet
        {
            [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("get_QueueMessage", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.PublicInstance)]
            set
            {
                // The return type is the type argument T, so the delegate reads the closed type's
                // message type; UnCurry is instantiated with the same T.
                global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(global::Microsoft.Moles.Framework.MolesExtensions.UnCurry<global::AzureToolkit.QueueError<T>, T>(value), typeof(global::AzureToolkit.QueueError<T>), this.Instance, "get_QueueMessage", new global::System.Type[] {
                });
            }
        }
        
        /// <summary>Gets or sets the mole delegate for the set method of the QueueMessage property.</summary>
        public global::Microsoft.Moles.Framework.MolesDelegates.Action<T> QueueMessageSetT
        {
            [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("set_QueueMessage", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.PublicInstance)]
            set
            {
                // typeof(T) is resolved for the closed generic type, so the signature matches
                // set_QueueMessage for whichever T this mole was created with.
                global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(global::Microsoft.Moles.Framework.MolesExtensions.UnCurry<global::AzureToolkit.QueueError<T>, T>(value), typeof(global::AzureToolkit.QueueError<T>), this.Instance, "set_QueueMessage", new global::System.Type[] {
                            typeof(T)});
            }
        }
        
        /// <summary>Gets or sets the mole delegate for the get method of the Timestamp property.</summary>
        public global::Microsoft.Moles.Framework.MolesDelegates.Func<global::System.DateTime> TimestampGet
        {
            [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("get_Timestamp", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.PublicInstance)]
            set
            {
                // DateTime is a value type, so the delegate must return a concrete value; there is
                // no null to signal an unset timestamp.
                global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(global::Microsoft.Moles.Framework.MolesExtensions.UnCurry<global::AzureToolkit.QueueError<T>, global::System.DateTime>(value), typeof(global::AzureToolkit.QueueError<T>), this.Instance, "get_Timestamp", new global::System.Type[] {
                });
            }
        }
        
        /// <summary>Gets or sets the mole delegate for the set method of the Timestamp property.</summary>
        public global::Microsoft.Moles.Framework.MolesDelegates.Action<global::System.DateTime> TimestampSetDateTime
        {
            [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("set_Timestamp", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.PublicInstance)]
            set
            {
                // Binds set_Timestamp by its single DateTime parameter on this instance only.
                global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(global::Microsoft.Moles.Framework.MolesExtensions.UnCurry<global::AzureToolkit.QueueError<T>, global::System.DateTime>(value), typeof(global::AzureToolkit.QueueError<T>), this.Instance, "set_Timestamp", new global::System.Type[] {
                            typeof(global::System.DateTime)});
            }
        }
        
        /// <summary>Holds model delegates for all instances of the parent type.</summary>
        public static class AllInstances
        {
            /// <summary>Gets or sets the model delegate for the get method of the DequeueCount property.</summary>
            public static global::Microsoft.Moles.Framework.MolesDelegates.Func<global::AzureToolkit.QueueError<T>, int> DequeueCountGet
            {
                [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("get_DequeueCount", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.PublicInstance)]
                set
                {
                    // Delegates here already take the QueueError<T> receiver as their first
                    // argument, so no UnCurry is needed, and the null instance applies them to
                    // every object of the closed type.
                    global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(global::AzureToolkit.QueueError<T>), null, "get_DequeueCount", new global::System.Type[] {
                            });
                }
            }
            
            /// <summary>Gets or sets the model delegate for the set method of the DequeueCount property.</summary>
            public static global::Microsoft.Moles.Framework.MolesDelegates.Action<global::AzureToolkit.QueueError<T>, int> DequeueCountSetInt32
            {
                [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("set_DequeueCount", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.PublicInstance)]
                set
                {
                    // Applies to all instances; the Type array must list the int parameter for
                    // set_DequeueCount to bind.
                    global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(global::AzureToolkit.QueueError<T>), null, "set_DequeueCount", new global::System.Type[] {
                                typeof(int)});
                }
            }
            
            /// <summary>Gets or sets the model delegate for the get method of the Error property.</summary>
            public static global::Microsoft.Moles.Framework.MolesDelegates.Func<global::AzureToolkit.QueueError<T>, global::System.Exception> ErrorGet
            {
                [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("get_Error", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.PublicInstance)]
                set
                {
                    // Replaces the Error getter for every QueueError<T> of this T, including
                    // objects created before the delegate was set.
                    global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(global::AzureToolkit.QueueError<T>), null, "get_Error", new global::System.Type[] {
                            });
                }
            }
            
            /// <summary>Gets or sets the model delegate for the set method of the Error property.</summary>
            public static global::Microsoft.Moles.Framework.MolesDelegates.Action<global::AzureToolkit.QueueError<T>, global::System.Exception> ErrorSetException
            {
                [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("set_Error", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.PublicInstance)]
                set
                {
                    // All-instance detour for set_Error, matched by its single Exception
                    // parameter.
                    global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(global::AzureToolkit.QueueError<T>), null, "set_Error", new global::System.Type[] {
                                typeof(global::System.Exception)});
                }
            }
            
            /// <summary>Gets or sets the model delegate for the get method of the Id property.</summary>
            public static global::Microsoft.Moles.Framework.MolesDelegates.Func<global::AzureToolkit.QueueError<T>, string> IdGet
            {
                [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("get_Id", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.PublicInstance)]
                set
                {
                    // All-instance detour; the delegate receives the object being read, so it can
                    // return a different Id per instance.
                    global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(global::AzureToolkit.QueueError<T>), null, "get_Id", new global::System.Type[] {
                            });
                }
            }
            
            /// <summary>Gets or sets the model delegate for the set method of the Id property.</summary>
            public static global::Microsoft.Moles.Framework.MolesDelegates.Action<global::AzureToolkit.QueueError<T>, string> IdSetString
            {
                [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("set_Id", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.PublicInstance)]
                set
                {
                    // All-instance detour for set_Id, matched by one string parameter.
                    global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(global::AzureToolkit.QueueError<T>), null, "set_Id", new global::System.Type[] {
                                typeof(string)});
                }
            }
            
            /// <summary>Gets or sets the model delegate for the get method of the InstanceId property.</summary>
            public static global::Microsoft.Moles.Framework.MolesDelegates.Func<global::AzureToolkit.QueueError<T>, string> InstanceIdGet
            {
                [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("get_InstanceId", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.PublicInstance)]
                set
                {
                    // All-instance detour for the InstanceId getter.
                    global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(global::AzureToolkit.QueueError<T>), null, "get_InstanceId", new global::System.Type[] {
                            });
                }
            }
            
            /// <summary>Gets or sets the model delegate for the set method of the InstanceId property.</summary>
            public static global::Microsoft.Moles.Framework.MolesDelegates.Action<global::AzureToolkit.QueueError<T>, string> InstanceIdSetString
            {
                [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("set_InstanceId", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.PublicInstance)]
                set
                {
                    // All-instance detour for set_InstanceId, matched by one string parameter.
                    global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(global::AzureToolkit.QueueError<T>), null, "set_InstanceId", new global::System.Type[] {
                                typeof(string)});
                }
            }
            
            /// <summary>Gets or sets the model delegate for the get method of the PopReceipt property.</summary>
            public static global::Microsoft.Moles.Framework.MolesDelegates.Func<global::AzureToolkit.QueueError<T>, string> PopReceiptGet
            {
                [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("get_PopReceipt", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.PublicInstance)]
                set
                {
                    // All-instance detour for the PopReceipt getter.
                    global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(global::AzureToolkit.QueueError<T>), null, "get_PopReceipt", new global::System.Type[] {
                            });
                }
            }
            
            /// <summary>Gets or sets the model delegate for the set method of the PopReceipt property.</summary>
            public static global::Microsoft.Moles.Framework.MolesDelegates.Action<global::AzureToolkit.QueueError<T>, string> PopReceiptSetString
            {
                [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("set_PopReceipt", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.PublicInstance)]
                set
                {
                    // All-instance detour for set_PopReceipt, matched by one string parameter.
                    global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(global::AzureToolkit.QueueError<T>), null, "set_PopReceipt", new global::System.Type[] {
                                typeof(string)});
                }
            }
            
            /// <summary>Gets or sets the model delegate for the get method of the QueueMessage property.</summary>
            public static global::Microsoft.Moles.Framework.MolesDelegates.Func<global::AzureToolkit.QueueError<T>, T> QueueMessageGet
            {
                [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("get_QueueMessage", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.PublicInstance)]
                set
                {
                    // All-instance detour for the QueueMessage getter, typed to this closed T.
                    global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(global::AzureToolkit.QueueError<T>), null, "get_QueueMessage", new global::System.Type[] {
                            });
                }
            }
            
            /// <summary>Gets or sets the model delegate for the set method of the QueueMessage property.</summary>
            public static global::Microsoft.Moles.Framework.MolesDelegates.Action<global::AzureToolkit.QueueError<T>, T> QueueMessageSetT
            {
                [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("set_QueueMessage", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.PublicInstance)]
                set
                {
                    // All-instance detour for set_QueueMessage; typeof(T) must match the closed
                    // type's parameter.
                    global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(global::AzureToolkit.QueueError<T>), null, "set_QueueMessage", new global::System.Type[] {
                                typeof(T)});
                }
            }
            
            /// <summary>Gets or sets the model delegate for the get method of the Timestamp property.</summary>
            public static global::Microsoft.Moles.Framework.MolesDelegates.Func<global::AzureToolkit.QueueError<T>, global::System.DateTime> TimestampGet
            {
                [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("get_Timestamp", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.PublicInstance)]
                set
                {
                    // All-instance detour for the Timestamp getter.
                    global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(global::AzureToolkit.QueueError<T>), null, "get_Timestamp", new global::System.Type[] {
                            });
                }
            }
            
            /// <summary>Gets or sets the model delegate for the set method of the Timestamp property.</summary>
            public static global::Microsoft.Moles.Framework.MolesDelegates.Action<global::AzureToolkit.QueueError<T>, global::System.DateTime> TimestampSetDateTime
            {
                [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("set_Timestamp", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.PublicInstance)]
                set
                {
                    // All-instance detour for set_Timestamp, matched by one DateTime parameter.
                    global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(global::AzureToolkit.QueueError<T>), null, "set_Timestamp", new global::System.Type[] {
                                typeof(global::System.DateTime)});
                }
            }
        }
    }
}
