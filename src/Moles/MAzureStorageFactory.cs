/*
 * Lets tests replace members of AzureStorageFactory with delegates at run time through the Moles
 * runtime. Assigning a property or calling a registration method passes a delegate to MoleRuntime,
 * along with the target method's CLR name and parameter types, and later calls to that method run
 * the delegate instead. Members on MAzureStorageFactory itself act only on the wrapped Instance.
 * The nested AllInstances class, the constructor members and DefaultAccountGet register with a
 * null instance, so they apply across the type. Behavior decides what happens to members left
 * without a delegate, and Bind redirects the interface members to another object.
 */
namespace AzureToolkit.Moles {
    using System;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Dynamic;
    using System.Security.Permissions;
    using Microsoft.Moles.Framework;
    using Microsoft.Moles.Framework.Moles;
    using Microsoft.WindowsAzure;
    using Microsoft.WindowsAzure.StorageClient;
    
    
    /// <summary>
    ///Moles类为类型 AzureToolkit.AzureStorageFactory 创建一个替换内容
    ///</summary>
    [MoleClassAttribute(typeof(AzureStorageFactory))]
    [DebuggerDisplay("Mole = AzureStorageFactory")]
    [DebuggerNonUserCode()]
    public class MAzureStorageFactory : MoleBase<AzureStorageFactory> {
        
        /// <summary>
        ///初始化 AzureStorageFactory Mole 的新实例
        ///</summary>
        public MAzureStorageFactory() {
        }
        
        /// <summary>
        ///为具有详细行为的存根初始化 AzureStorageFactory Mole 的的新实例
        ///</summary>
        public MAzureStorageFactory(AzureStorageFactory instance) : 
                base(instance) {
        }


        /// <summary>
        /// Write-only: assigning a Func that returns a CloudStorageAccount replaces the Account
        /// getter, but only on the wrapped instance.
        /// </summary>
        public Microsoft.Moles.Framework.MolesDelegates.Func<Microsoft.WindowsAzure.CloudStorageAccount> AccountGet {
            [MoleMethodAttribute("get_Account", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
            set {
                // UnCurry turns the receiver-less Func into one that also takes the
                // AzureStorageFactory receiver as its first argument, which is the shape the
                // runtime invokes. The empty Type array matches the getter, which has no
                // parameters.
                MoleRuntime.SetMolePublicInstance(value.UnCurry<AzureStorageFactory, Microsoft.WindowsAzure.CloudStorageAccount>(), typeof(AzureStorageFactory), this.Instance, "get_Account", new Type[] {});
            }
        }

        /// <summary>
        /// Replaces the Account setter on the wrapped instance; the delegate receives the value
        /// being assigned.
        /// </summary>
        public Microsoft.Moles.Framework.MolesDelegates.Action<Microsoft.WindowsAzure.CloudStorageAccount> AccountSetCloudStorageAccount {
            [MoleMethodAttribute("set_Account", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
            set {
                // The runtime looks the member up by its CLR accessor name, set_Account, not the
                // property name. The one-entry Type array matches its single CloudStorageAccount
                // parameter.
                MoleRuntime.SetMolePublicInstance(value.UnCurry<AzureStorageFactory, Microsoft.WindowsAzure.CloudStorageAccount>(), typeof(AzureStorageFactory), this.Instance, "set_Account", new Type[] {
                        typeof(Microsoft.WindowsAzure.CloudStorageAccount)});
            }
        }
        
        /// <summary>
        ///初始化 AzureStorageFactory Mole 的行为。
        ///</summary>
        public static void BehaveAsCurrent() {
            // The behavior is attached to the AzureStorageFactory type, so it is not limited to
            // the wrapped instance.
            AzureToolkit.Moles.MAzureStorageFactory.Behavior = MoleBehaviors.CurrentProxy;
        }
        
        /// <summary>
        ///初始化 AzureStorageFactory Mole 的行为。
        ///</summary>
        public static void BehaveAsNotImplemented() {
            // With NotImplemented attached, calls to members that have no registered delegate
            // raise an exception instead of running the real code.
            AzureToolkit.Moles.MAzureStorageFactory.Behavior = MoleBehaviors.NotImplemented;
        }
        
        /// <summary>
        ///初始化 AzureStorageFactory Mole 的行为。
        ///</summary>
        public static IMoleBehavior Behavior
        {
            // Write-only: the assigned behavior governs the members of the type that have no
            // replacement delegate.
            set {
                MoleBehaviors.AttachToType(typeof(AzureStorageFactory), value);
            }
        }
        
        /// <summary>
        ///在AzureStorageFactory摹拟中按绑定相应的类型
        ///</summary>
        public MAzureStorageFactory Bind(IAzureStorageFactory target)
        {
            // Routes the IAzureStorageFactory members of the wrapped instance to target's
            // implementations, so an existing fake can stand in for the factory.
            MoleRuntime.Bind<AzureStorageFactory, MAzureStorageFactory, IAzureStorageFactory>(this, target);
            // Returning this lets further registrations be chained after Bind.
            return this;
        }

        /// <summary>
        /// Static, because no instance exists before construction. The delegate receives the object
        /// being built and runs in place of the parameterless constructor for every new
        /// AzureStorageFactory.
        /// </summary>
        public static Microsoft.Moles.Framework.MolesDelegates.Action<AzureStorageFactory> Constructor {
            [MoleMethodAttribute(".ctor", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
            set {
                // A null instance, the name ".ctor" and an empty Type array together pick the
                // parameterless constructor. No UnCurry is needed because the delegate already
                // takes the new object first.
                MoleRuntime.SetMolePublicInstance(value, typeof(AzureStorageFactory), null, ".ctor", new Type[] {});
            }
        }

        /// <summary>
        /// Works like Constructor, but for the overload that takes a CloudStorageAccount; the
        /// delegate receives the new object and then the account argument.
        /// </summary>
        public static Microsoft.Moles.Framework.MolesDelegates.Action<AzureStorageFactory, Microsoft.WindowsAzure.CloudStorageAccount> ConstructorCloudStorageAccount {
            [MoleMethodAttribute(".ctor", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
            set {
                // Only this one-entry Type array separates this registration from the
                // parameterless one, since both use ".ctor".
                MoleRuntime.SetMolePublicInstance(value, typeof(AzureStorageFactory), null, ".ctor", new Type[] {
                        typeof(Microsoft.WindowsAzure.CloudStorageAccount)});
            }
        }

        /// <summary>
        /// DefaultAccount is static, so its replacement takes no receiver and applies to the type
        /// as a whole.
        /// </summary>
        public static Microsoft.Moles.Framework.MolesDelegates.Func<Microsoft.WindowsAzure.CloudStorageAccount> DefaultAccountGet {
            [MoleMethodAttribute("get_DefaultAccount", MoleBindingFlags.Public | MoleBindingFlags.Static)]
            set {
                // SetMolePublicStatic takes no instance, and the delegate is passed as it is,
                // without UnCurry.
                MoleRuntime.SetMolePublicStatic(value, typeof(AzureStorageFactory), "get_DefaultAccount", new Type[] {});
            }
        }

        /// <summary>
        /// Replaces GetEntitiesContainer&lt;T&gt;() on the wrapped instance for the T named at the
        /// call, so the type argument must be spelled out or inferred from the delegate.
        /// </summary>
        [MoleMethodAttribute("GetEntitiesContainer", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
        public void GetEntitiesContainer<T>(Microsoft.Moles.Framework.MolesDelegates.Func<IAzureBlobContainer<T>> mole) {
            // SetGenericMolePublicInstance takes two arrays. The first holds the generic arguments
            // that close the method (here typeof(T)); the second holds the parameter types, which
            // is empty here to match the parameterless overload.
            MoleRuntime.SetGenericMolePublicInstance(mole.UnCurry<AzureStorageFactory, IAzureBlobContainer<T>>(), typeof(AzureStorageFactory), this.Instance, "GetEntitiesContainer", new Type[] {
                    typeof(T)}, new Type[] {});
        }
        
        /// <summary>
        ///设置 Func<string, IAzureBlobContainer<T>> 行为用于 AzureStorageFactory.GetEntitiesContainer&lt;T&gt;(String), 它将会替换方法的默认行为。
        ///</summary>
        [MoleMethodAttribute("GetEntitiesContainer", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
        public void GetEntitiesContainerString<T>(Microsoft.Moles.Framework.MolesDelegates.Func<string, IAzureBlobContainer<T>> mole) {
            // This shares the name and the generic array with the overload above. The single
            // typeof(string) entry in the second array is the only thing that selects the (String)
            // overload.
            MoleRuntime.SetGenericMolePublicInstance(mole.UnCurry<AzureStorageFactory, string, IAzureBlobContainer<T>>(), typeof(AzureStorageFactory), this.Instance, "GetEntitiesContainer", new Type[] {
                    typeof(T)}, new Type[] {
                    typeof(string)});
        }

        /// <summary>
        /// Replaces the two-string GetFileContainer overload on the wrapped instance; the delegate
        /// gets both strings in call order and returns the byte[] container to hand back.
        /// </summary>
        public Microsoft.Moles.Framework.MolesDelegates.Func<string, string, IAzureBlobContainer<byte[]>> GetFileContainerStringString {
            [MoleMethodAttribute("GetFileContainer", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
            set {
                // Both GetFileContainer replacements register under the same name. This two-entry
                // Type array and the three-entry one below must stay exact for each to reach its
                // own overload.
                MoleRuntime.SetMolePublicInstance(value.UnCurry<AzureStorageFactory, string, string, IAzureBlobContainer<byte[]>>(), typeof(AzureStorageFactory), this.Instance, "GetFileContainer", new Type[] {
                        typeof(string),
                        typeof(string)});
            }
        }
        
        /// <summary>
        ///设置 Func<string, string, BlobContainerPermissions, IAzureBlobContainer<byte[]>> 行为用于 AzureStorageFactory.GetFileContainer(String, String, BlobContainerPermissions), 它将会替换方法的默认行为。
        ///</summary>
        public Microsoft.Moles.Framework.MolesDelegates.Func<string, string, Microsoft.WindowsAzure.StorageClient.BlobContainerPermissions, IAzureBlobContainer<byte[]>> GetFileContainerStringStringBlobContainerPermissions {
            [MoleMethodAttribute("GetFileContainer", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
            set {
                // The third entry, BlobContainerPermissions, selects the overload that also takes
                // permissions; UnCurry's type arguments list the same types in the same order.
                MoleRuntime.SetMolePublicInstance(value.UnCurry<AzureStorageFactory, string, string, Microsoft.WindowsAzure.StorageClient.BlobContainerPermissions, IAzureBlobContainer<byte[]>>(), typeof(AzureStorageFactory), this.Instance, "GetFileContainer", new Type[] {
                        typeof(string),
                        typeof(string),
                        typeof(Microsoft.WindowsAzure.StorageClient.BlobContainerPermissions)});
            }
        }

        /// <summary>
        /// Replaces the parameterless GetQueue&lt;T&gt; on the wrapped instance for the T supplied.
        /// T must derive from AzureQueueMessage.
        /// </summary>
        [MoleMethodAttribute("GetQueue", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
        public void GetQueue<T>(Microsoft.Moles.Framework.MolesDelegates.Func<IAzureQueue<T>> mole) where T : AzureQueueMessage {
            // The empty second array selects the parameterless GetQueue overload.
            MoleRuntime.SetGenericMolePublicInstance(mole.UnCurry<AzureStorageFactory, IAzureQueue<T>>(), typeof(AzureStorageFactory), this.Instance, "GetQueue", new Type[] {
                    typeof(T)}, new Type[] {});
        }
        
        /// <summary>
        ///设置 Func<string, IAzureQueue<T>> 行为用于 AzureStorageFactory.GetQueue&lt;T&gt;(String), 它将会替换方法的默认行为。
        ///</summary>
        [MoleMethodAttribute("GetQueue", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
        public void GetQueueString<T>(Microsoft.Moles.Framework.MolesDelegates.Func<string, IAzureQueue<T>> mole) where T : AzureQueueMessage {
            // All three queue registrations share the name "GetQueue" and typeof(T), so the
            // parameter-type array alone tells them apart; here it holds one string.
            MoleRuntime.SetGenericMolePublicInstance(mole.UnCurry<AzureStorageFactory, string, IAzureQueue<T>>(), typeof(AzureStorageFactory), this.Instance, "GetQueue", new Type[] {
                    typeof(T)}, new Type[] {
                    typeof(string)});
        }
        
        /// <summary>
        ///设置 Func<string, TimeSpan, IAzureQueue<T>> 行为用于 AzureStorageFactory.GetQueue&lt;T&gt;(String, TimeSpan), 它将会替换方法的默认行为。
        ///</summary>
        [MoleMethodAttribute("GetQueue", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
        public void GetQueueStringTimeSpan<T>(Microsoft.Moles.Framework.MolesDelegates.Func<string, System.TimeSpan, IAzureQueue<T>> mole) where T : AzureQueueMessage {
            // Order matters: string then TimeSpan must match the target signature, and the UnCurry
            // type arguments list them in that same order.
            MoleRuntime.SetGenericMolePublicInstance(mole.UnCurry<AzureStorageFactory, string, System.TimeSpan, IAzureQueue<T>>(), typeof(AzureStorageFactory), this.Instance, "GetQueue", new Type[] {
                    typeof(T)}, new Type[] {
                    typeof(string),
                    typeof(System.TimeSpan)});
        }

        /// <summary>
        /// Replaces the parameterless GetTable&lt;T&gt; on the wrapped instance for the T supplied.
        /// T must be a TableServiceEntity.
        /// </summary>
        [MoleMethodAttribute("GetTable", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
        public void GetTable<T>(Microsoft.Moles.Framework.MolesDelegates.Func<IAzureTable<T>> mole) where T : Microsoft.WindowsAzure.StorageClient.TableServiceEntity {
            MoleRuntime.SetGenericMolePublicInstance(mole.UnCurry<AzureStorageFactory, IAzureTable<T>>(), typeof(AzureStorageFactory), this.Instance, "GetTable", new Type[] {
                    typeof(T)}, new Type[] {});
        }
        
        /// <summary>
        ///设置 Func<string, IAzureTable<T>> 行为用于 AzureStorageFactory.GetTable&lt;T&gt;(String), 它将会替换方法的默认行为。
        ///</summary>
        [MoleMethodAttribute("GetTable", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
        public void GetTableString<T>(Microsoft.Moles.Framework.MolesDelegates.Func<string, IAzureTable<T>> mole) where T : Microsoft.WindowsAzure.StorageClient.TableServiceEntity {
            // As with GetQueue, only the parameter-type array, holding one string, distinguishes
            // this overload from the parameterless GetTable.
            MoleRuntime.SetGenericMolePublicInstance(mole.UnCurry<AzureStorageFactory, string, IAzureTable<T>>(), typeof(AzureStorageFactory), this.Instance, "GetTable", new Type[] {
                    typeof(T)}, new Type[] {
                    typeof(string)});
        }
        
        /// <summary>
        /// Holds the type-wide versions of the instance members. Each delegate takes the
        /// AzureStorageFactory receiver explicitly as its first argument and is registered with a
        /// null instance, so it runs for every object, including ones the test never created.
        /// </summary>
        public static class AllInstances
        {
            public static Microsoft.Moles.Framework.MolesDelegates.Func<AzureStorageFactory, Microsoft.WindowsAzure.CloudStorageAccount> AccountGet {
                [MoleMethodAttribute("get_Account", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
                set {
                    // No UnCurry here, because value already has the receiver as its first
                    // parameter.
                    MoleRuntime.SetMolePublicInstance(value, typeof(AzureStorageFactory), null, "get_Account", new Type[] {});
                }
            }

            /// <summary>
            /// The delegate gets the receiving object first, then the account being assigned.
            /// </summary>
            public static Microsoft.Moles.Framework.MolesDelegates.Action<AzureStorageFactory, Microsoft.WindowsAzure.CloudStorageAccount> AccountSetCloudStorageAccount {
                [MoleMethodAttribute("set_Account", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
                set {
                    MoleRuntime.SetMolePublicInstance(value, typeof(AzureStorageFactory), null, "set_Account", new Type[] {
                            typeof(Microsoft.WindowsAzure.CloudStorageAccount)});
                }
            }

            [MoleMethodAttribute("GetEntitiesContainer", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
            public static void GetEntitiesContainer<T>(Microsoft.Moles.Framework.MolesDelegates.Func<AzureStorageFactory, IAzureBlobContainer<T>> mole) {
                // The generic arguments come first and the parameter types second, as in the
                // instance version. The null instance makes the replacement cover every factory.
                MoleRuntime.SetGenericMolePublicInstance(mole, typeof(AzureStorageFactory), null, "GetEntitiesContainer", new Type[] {
                        typeof(T)}, new Type[] {});
            }
            
            /// <summary>
            ///设置 Func<string, IAzureBlobContainer<T>> 行为用于 AzureStorageFactory.GetEntitiesContainer&lt;T&gt;(String), 它将会替换方法的默认行为。
            ///</summary>
            [MoleMethodAttribute("GetEntitiesContainer", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
            public static void GetEntitiesContainerString<T>(Microsoft.Moles.Framework.MolesDelegates.Func<AzureStorageFactory, string, IAzureBlobContainer<T>> mole) {
                // The typeof(string) entry selects the (String) overload for every instance.
                MoleRuntime.SetGenericMolePublicInstance(mole, typeof(AzureStorageFactory), null, "GetEntitiesContainer", new Type[] {
                        typeof(T)}, new Type[] {
                        typeof(string)});
            }

            /// <summary>
            /// A type-wide replacement of the two-string GetFileContainer; the receiver comes
            /// first, then the two strings.
            /// </summary>
            public static Microsoft.Moles.Framework.MolesDelegates.Func<AzureStorageFactory, string, string, IAzureBlobContainer<byte[]>> GetFileContainerStringString {
                [MoleMethodAttribute("GetFileContainer", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
                set {
                    MoleRuntime.SetMolePublicInstance(value, typeof(AzureStorageFactory), null, "GetFileContainer", new Type[] {
                            typeof(string),
                            typeof(string)});
                }
            }
            
            /// <summary>
            ///设置 Func<string, string, BlobContainerPermissions, IAzureBlobContainer<byte[]>> 行为用于 AzureStorageFactory.GetFileContainer(String, String, BlobContainerPermissions), 它将会替换方法的默认行为。
            ///</summary>
            public static Microsoft.Moles.Framework.MolesDelegates.Func<AzureStorageFactory, string, string, Microsoft.WindowsAzure.StorageClient.BlobContainerPermissions, IAzureBlobContainer<byte[]>> GetFileContainerStringStringBlobContainerPermissions {
                [MoleMethodAttribute("GetFileContainer", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
                set {
                    // Three parameter types select the permissions overload. The receiver is not
                    // listed, since it is the instance and not a parameter.
                    MoleRuntime.SetMolePublicInstance(value, typeof(AzureStorageFactory), null, "GetFileContainer", new Type[] {
                            typeof(string),
                            typeof(string),
                            typeof(Microsoft.WindowsAzure.StorageClient.BlobContainerPermissions)});
                }
            }

            [MoleMethodAttribute("GetQueue", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
            public static void GetQueue<T>(Microsoft.Moles.Framework.MolesDelegates.Func<AzureStorageFactory, IAzureQueue<T>> mole) where T : AzureQueueMessage {
                // The empty parameter array selects the parameterless GetQueue<T> on all
                // instances.
                MoleRuntime.SetGenericMolePublicInstance(mole, typeof(AzureStorageFactory), null, "GetQueue", new Type[] {
                        typeof(T)}, new Type[] {});
            }
            
            /// <summary>
            ///设置 Func<string, IAzureQueue<T>> 行为用于 AzureStorageFactory.GetQueue&lt;T&gt;(String), 它将会替换方法的默认行为。
            ///</summary>
            [MoleMethodAttribute("GetQueue", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
            public static void GetQueueString<T>(Microsoft.Moles.Framework.MolesDelegates.Func<AzureStorageFactory, string, IAzureQueue<T>> mole) where T : AzureQueueMessage {
                // The one-string array selects GetQueue<T>(String) across the type.
                MoleRuntime.SetGenericMolePublicInstance(mole, typeof(AzureStorageFactory), null, "GetQueue", new Type[] {
                        typeof(T)}, new Type[] {
                        typeof(string)});
            }
            
            /// <summary>
            ///设置 Func<string, TimeSpan, IAzureQueue<T>> 行为用于 AzureStorageFactory.GetQueue&lt;T&gt;(String, TimeSpan), 它将会替换方法的默认行为。
            ///</summary>
            [MoleMethodAttribute("GetQueue", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
            public static void GetQueueStringTimeSpan<T>(Microsoft.Moles.Framework.MolesDelegates.Func<AzureStorageFactory, string, System.TimeSpan, IAzureQueue<T>> mole) where T : AzureQueueMessage {
                // String then TimeSpan, in the target's order, selects the two-argument queue
                // overload on all instances.
                MoleRuntime.SetGenericMolePublicInstance(mole, typeof(AzureStorageFactory), null, "GetQueue", new Type[] {
                        typeof(T)}, new Type[] {
                        typeof(string),
                        typeof(System.TimeSpan)});
            }

            [MoleMethodAttribute("GetTable", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
            public static void GetTable<T>(Microsoft.Moles.Framework.MolesDelegates.Func<AzureStorageFactory, IAzureTable<T>> mole) where T : Microsoft.WindowsAzure.StorageClient.TableServiceEntity {
                // The empty parameter array selects the parameterless GetTable<T> on every
                // factory.
                MoleRuntime.SetGenericMolePublicInstance(mole, typeof(AzureStorageFactory), null, "GetTable", new Type[] {
                        typeof(T)}, new Type[] {});
            }
            
            /// <summary>
            ///设置 Func<string, IAzureTable<T>> 行为用于 AzureStorageFactory.GetTable&lt;T&gt;(String), 它将会替换方法的默认行为。
            ///</summary>
            [MoleMethodAttribute("GetTable", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
            public static void GetTableString<T>(Microsoft.Moles.Framework.MolesDelegates.Func<AzureStorageFactory, string, IAzureTable<T>> mole) where T : Microsoft.WindowsAzure.StorageClient.TableServiceEntity {
                // The one-string array selects GetTable<T>(String) across the type.
                MoleRuntime.SetGenericMolePublicInstance(mole, typeof(AzureStorageFactory), null, "GetTable", new Type[] {
                        typeof(T)}, new Type[] {
                        typeof(string)});
            }
        }
    }
}
