/*
 * Lets tests replace members of AzureTable<T> with delegates through the Moles runtime, for one
 * closed type argument T at a time. Members on the mole itself act on the wrapped Instance. The
 * constructor members and AllInstances register with a null instance, so they cover every table of
 * this T. Each registration identifies its target by CLR method name and parameter types.
 */
namespace AzureToolkit.Moles {
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Dynamic;
    using System.Security.Permissions;
    using Microsoft.Moles.Framework;
    using Microsoft.Moles.Framework.Moles;
    using Microsoft.WindowsAzure;
    using Microsoft.WindowsAzure.StorageClient;
    
    
    /// <summary>
    ///Moles类为类型 AzureToolkit.AzureTable`1 创建一个替换内容
    ///</summary>
    [MoleClassAttribute(typeof(AzureTable<>))]
    [DebuggerDisplay("Mole = AzureTable`1")]
    [DebuggerNonUserCode()]
    public class MAzureTable<T> : MoleBase<AzureTable<T>> where T : TableServiceEntity {
        
        /// <summary>
        ///初始化 AzureTable Mole 的新实例
        ///</summary>
        public MAzureTable() {
        }
        
        /// <summary>
        ///为具有详细行为的存根初始化 AzureTable Mole 的的新实例
        ///</summary>
        public MAzureTable(AzureTable<T> instance) : 
                base(instance) {
        }


        /// <summary>
        /// Replaces AddOrUpdate(IEnumerable&lt;T&gt;) on the wrapped table only; the delegate
        /// receives the sequence the caller passed.
        /// </summary>
        public Microsoft.Moles.Framework.MolesDelegates.Action<System.Collections.Generic.IEnumerable<T>> AddOrUpdateIEnumerableOfT {
            [MoleMethodAttribute("AddOrUpdate", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
            set {
                // typeof(IEnumerable<T>) is closed over this class's T, so it matches the overload
                // of the same instantiation.
                MoleRuntime.SetMolePublicInstance(value.UnCurry<AzureTable<T>, System.Collections.Generic.IEnumerable<T>>(), typeof(AzureTable<T>), this.Instance, "AddOrUpdate", new Type[] {
                        typeof(System.Collections.Generic.IEnumerable<T>)});
            }
        }
        
        /// <summary>
        ///初始化 AzureTable Mole 的行为。
        ///</summary>
        public static void BehaveAsCurrent() {
            // The behavior is attached to the closed type AzureTable<T> for this class's T.
            MAzureTable<T>.Behavior = MoleBehaviors.CurrentProxy;
        }
        
        /// <summary>
        ///初始化 AzureTable Mole 的行为。
        ///</summary>
        public static void BehaveAsNotImplemented() {
            MAzureTable<T>.Behavior = MoleBehaviors.NotImplemented;
        }
        
        /// <summary>
        ///初始化 AzureTable Mole 的行为。
        ///</summary>
        public static IMoleBehavior Behavior
        {
            set {
                // This setter is write-only and governs members of the table type that have no
                // replacement delegate.
                MoleBehaviors.AttachToType(typeof(AzureTable<T>), value);
            }
        }
        
        /// <summary>
        ///在AzureTable摹拟中按绑定相应的类型
        ///</summary>
        public MAzureTable<T> Bind(IAzureTable<T> target)
        {
            // Redirects the IAzureTable<T> members of the wrapped table to target; returning this
            // lets calls be chained.
            MoleRuntime.Bind<AzureTable<T>, MAzureTable<T>, IAzureTable<T>>(this, target);
            return this;
        }

        /// <summary>
        /// Static, since the object does not exist yet; the delegate runs in place of the
        /// CloudStorageAccount constructor and receives the table being built and the account.
        /// </summary>
        public static Microsoft.Moles.Framework.MolesDelegates.Action<AzureTable<T>, Microsoft.WindowsAzure.CloudStorageAccount> ConstructorCloudStorageAccount {
            [MoleMethodAttribute(".ctor", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
            set {
                MoleRuntime.SetMolePublicInstance(value, typeof(AzureTable<T>), null, ".ctor", new Type[] {
                        typeof(Microsoft.WindowsAzure.CloudStorageAccount)});
            }
        }

        public static Microsoft.Moles.Framework.MolesDelegates.Action<AzureTable<T>, Microsoft.WindowsAzure.CloudStorageAccount, string> ConstructorCloudStorageAccountString {
            [MoleMethodAttribute(".ctor", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
            set {
                // The two-entry Type array selects the (CloudStorageAccount, String) overload,
                // because the shared ".ctor" name cannot tell the two constructors apart.
                MoleRuntime.SetMolePublicInstance(value, typeof(AzureTable<T>), null, ".ctor", new Type[] {
                        typeof(Microsoft.WindowsAzure.CloudStorageAccount),
                        typeof(string)});
            }
        }
        
        /// <summary>
        /// Type-wide version: the delegate takes the AzureTable&lt;T&gt; receiver first and is
        /// registered with a null instance.
        /// </summary>
        public static class AllInstances
        {
            public static Microsoft.Moles.Framework.MolesDelegates.Action<AzureTable<T>, System.Collections.Generic.IEnumerable<T>> AddOrUpdateIEnumerableOfT {
                [MoleMethodAttribute("AddOrUpdate", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
                set {
                    // Passed as it is, without UnCurry, since the receiver is already the
                    // delegate's first parameter.
                    MoleRuntime.SetMolePublicInstance(value, typeof(AzureTable<T>), null, "AddOrUpdate", new Type[] {
                            typeof(System.Collections.Generic.IEnumerable<T>)});
                }
            }
        }
    }
}
