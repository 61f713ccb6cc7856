/*
 * Lets tests detour the members of AzureToolkit.FilesBlobContainer through the Moles runtime at
 * two scopes. An MFilesBlobContainer built for one instance registers delegates that fire only for
 * that instance. Each of its instance properties wraps the test's delegate with UnCurry so the
 * runtime can pass the receiver, and hands base.Instance as the target. The nested AllInstances
 * class, the constructor properties and the static property pass null instead, so their delegates
 * cover the type as a whole. Behavior sets the fallback for members left without a delegate, and
 * Bind routes the IAzureBlobContainer<byte[]> members to an object the test supplies. Every detour
 * property is write-only.
 */
using Microsoft.WindowsAzure.StorageClient;
using Microsoft.WindowsAzure;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using Microsoft.Moles.Framework;
using Microsoft.Moles.Framework.Moles;

namespace AzureToolkit.Moles
{
    /// <summary>
    /// FilesBlobContainer モールを提供します。
    /// </summary>
    [DebuggerNonUserCode]
    [DebuggerDisplay("Mole = FilesBlobContainer")]
    [SuppressMessage("Microsoft.Design", "CA1010:CollectionsShouldImplementGenericInterface", Justification = "Moles の使い方を簡単にするために必要")]
    [MoleClass(typeof(global::AzureToolkit.FilesBlobContainer))]
    public class MFilesBlobContainer : MoleBase<global::AzureToolkit.FilesBlobContainer>
    {
        /// <summary>
        /// インスタンスを初期化します。
        /// </summary>
        public MFilesBlobContainer() : base()
        {
        }
        /// <summary>
        /// インスタンスを初期化します。
        /// </summary>
        /// <param name="instance">対象の FilesBlobContainer インスタンス。</param>
        public MFilesBlobContainer(global::AzureToolkit.FilesBlobContainer instance) : base(instance)
        {
        }

        /// <summary>
        /// モールが範囲内にあるすべてのスレッドの現在の振る舞いとして振る舞うように設定します。
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Goes through the Behavior setter, so the type-wide attachment is done in one place.
            MFilesBlobContainer.Behavior = MoleBehaviors.CurrentProxy;
        }
        /// <summary>
        /// モールが範囲内にあるすべてのスレッドの、Not-Implemented 振る舞いとして振る舞うように設定します。
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // With NotImplemented, calls to members that have no registered delegate throw instead
            // of running, which exposes calls the test did not set up.
            MFilesBlobContainer.Behavior = MoleBehaviors.NotImplemented;
        }
        /// <summary>
        /// モールテーブルの振る舞いを設定するか、モールが範囲内にあるすべてのスレッドの現在のテーブルを取得します。
        /// </summary>
        public static IMoleBehavior Behavior
        {
            set
            {
                // Attaches to the type and not to this mole's instance, so the behavior reaches
                // every FilesBlobContainer member that has no delegate of its own.
                MoleBehaviors.AttachToType(typeof(global::AzureToolkit.FilesBlobContainer), value);
            }
        }

        /// <summary>
        /// このモールの型をバインドし、プロパティに代入されたときに生成される、静的モールへの参照を取得します。
        /// </summary>
        /// <param name="target">関連付けるインスタンス。</param>
        /// <returns>このインスタンス。</returns>
        public MFilesBlobContainer Bind(IAzureBlobContainer<byte[]> target)
        {
            // The generic arguments name the moled type, this mole type and the interface whose
            // members are bound, so target's IAzureBlobContainer<byte[]> implementation answers
            // those calls for this mole's instance.
            MoleRuntime.Bind<global::AzureToolkit.FilesBlobContainer, MFilesBlobContainer, IAzureBlobContainer<byte[]>>(this, target);
            // Returning the mole lets further assignments be chained after Bind.
            return this;
        }
        /// <summary>
        /// .ctor メンバーのデリゲートを取得または設定します。
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification = "Moles の使い方を簡単にするために必要")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1600:ElementsMustBeDocumented", Justification = "Moles の使い方を簡単にするために必要")]
        public static MolesDelegates.Action<global::AzureToolkit.FilesBlobContainer, Microsoft.WindowsAzure.CloudStorageAccount, string, string> ConstructorCloudStorageAccountStringString
        {
            // Constructors are detoured for the type, so the delegate receives the object being
            // built as its first argument, followed by the account and the two strings.
            [MoleMethod(".ctor", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
            set
            {
                // Null as the instance makes the detour apply to every constructor call with this
                // signature; the three-type array selects this overload and not the four-parameter
                // one.
                MoleRuntime.SetMolePublicInstance(value, typeof(global::AzureToolkit.FilesBlobContainer)                   , null, ".ctor", new System.Type[] {
                        typeof(Microsoft.WindowsAzure.CloudStorageAccount),
                        typeof(string),
                        typeof(string)});
            }
        }
    
        /// <summary>
        /// .ctor メンバーのデリゲートを取得または設定します。
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification = "Moles の使い方を簡単にするために必要")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1600:ElementsMustBeDocumented", Justification = "Moles の使い方を簡単にするために必要")]
        public static MolesDelegates.Action<global::AzureToolkit.FilesBlobContainer, Microsoft.WindowsAzure.CloudStorageAccount, string, string, Microsoft.WindowsAzure.StorageClient.BlobContainerPermissions> ConstructorCloudStorageAccountStringStringBlobContainerPermissions
        {
            [MoleMethod(".ctor", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
            set
            {
                // Both constructors are registered under the name .ctor, so only the trailing
                // BlobContainerPermissions type separates this registration from the
                // three-parameter one above.
                MoleRuntime.SetMolePublicInstance(value, typeof(global::AzureToolkit.FilesBlobContainer)                   , null, ".ctor", new System.Type[] {
                        typeof(Microsoft.WindowsAzure.CloudStorageAccount),
                        typeof(string),
                        typeof(string),
                        typeof(Microsoft.WindowsAzure.StorageClient.BlobContainerPermissions)});
            }
        }
        
        /// <summary>
        /// このモールインスタンスの DeleteContainer メンバーのデリゲートを取得または設定します。
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification = "Moles の使い方を簡単にするために必要")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1600:ElementsMustBeDocumented", Justification = "Moles の使い方を簡単にするために必要")]
        public MolesDelegates.Action DeleteContainer
        {
            [MoleMethod("DeleteContainer", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
            set
            {
                // UnCurry turns the parameterless Action into one that takes the
                // FilesBlobContainer receiver the runtime passes in, and base.Instance limits the
                // detour to the instance this mole was created for; the empty Type array matches
                // the overload with no parameters.
                MoleRuntime.SetMolePublicInstance(value.UnCurry<global::AzureToolkit.FilesBlobContainer>(), typeof(global::AzureToolkit.FilesBlobContainer)                   , base.Instance, "DeleteContainer", new Type[0]);
            }
        }
        
        /// <summary>
        /// このモールインスタンスの Delete メンバーのデリゲートを取得または設定します。
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification = "Moles の使い方を簡単にするために必要")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1600:ElementsMustBeDocumented", Justification = "Moles の使い方を簡単にするために必要")]
        public MolesDelegates.Action<string> DeleteString
        {
            [MoleMethod("Delete", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
            set
            {
                // After UnCurry the string argument follows the receiver; the Type array lists
                // only the string, because the receiver is not part of the method's signature.
                MoleRuntime.SetMolePublicInstance(value.UnCurry<global::AzureToolkit.FilesBlobContainer, string>(), typeof(global::AzureToolkit.FilesBlobContainer)                   , base.Instance, "Delete", new System.Type[] {
                        typeof(string)});
            }
        }
    
        /// <summary>
        /// このモールインスタンスの EnsureExist メンバーのデリゲートを取得または設定します。
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification = "Moles の使い方を簡単にするために必要")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1600:ElementsMustBeDocumented", Justification = "Moles の使い方を簡単にするために必要")]
        public MolesDelegates.Action EnsureExist
        {
            [MoleMethod("EnsureExist", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
            set
            {
                // Same shape as DeleteContainer: no parameters, and the detour is limited to
                // base.Instance.
                MoleRuntime.SetMolePublicInstance(value.UnCurry<global::AzureToolkit.FilesBlobContainer>(), typeof(global::AzureToolkit.FilesBlobContainer)                   , base.Instance, "EnsureExist", new Type[0]);
            }
        }
        
        /// <summary>
        /// このモールインスタンスの GetAll メンバーのデリゲートを取得または設定します。
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification = "Moles の使い方を簡単にするために必要")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1600:ElementsMustBeDocumented", Justification = "Moles の使い方を簡単にするために必要")]
        public MolesDelegates.Func<System.Collections.Generic.IEnumerable<byte[]>> GetAll
        {
            [MoleMethod("GetAll", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
            set
            {
                // For a Func, the last UnCurry type argument is the return type, here
                // IEnumerable<byte[]>, so the test's delegate supplies the sequence GetAll returns
                // for this instance.
                MoleRuntime.SetMolePublicInstance(value.UnCurry<global::AzureToolkit.FilesBlobContainer, System.Collections.Generic.IEnumerable<byte[]>>(), typeof(global::AzureToolkit.FilesBlobContainer)                   , base.Instance, "GetAll", new Type[0]);
            }
        }
        
        /// <summary>
        /// このモールインスタンスの Get メンバーのデリゲートを取得または設定します。
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification = "Moles の使い方を簡単にするために必要")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1600:ElementsMustBeDocumented", Justification = "Moles の使い方を簡単にするために必要")]
        public MolesDelegates.Func<string, byte[] > GetString
        {
            [MoleMethod("Get", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
            set
            {
                // The UnCurry type arguments list the receiver, the string parameter and the
                // byte[] result, in that order; the delegate's result is what Get returns on this
                // instance.
                MoleRuntime.SetMolePublicInstance(value.UnCurry<global::AzureToolkit.FilesBlobContainer, string, byte[]>(), typeof(global::AzureToolkit.FilesBlobContainer)                   , base.Instance, "Get", new System.Type[] {
                        typeof(string)});
            }
        }
    
        /// <summary>
        /// このモールインスタンスの GetUri メンバーのデリゲートを取得または設定します。
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification = "Moles の使い方を簡単にするために必要")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1600:ElementsMustBeDocumented", Justification = "Moles の使い方を簡単にするために必要")]
        public MolesDelegates.Func<string, System.Uri > GetUriString
        {
            [MoleMethod("GetUri", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
            set
            {
                // Built like Get, but the delegate's result is the Uri that callers of GetUri on
                // this instance receive.
                MoleRuntime.SetMolePublicInstance(value.UnCurry<global::AzureToolkit.FilesBlobContainer, string, System.Uri>(), typeof(global::AzureToolkit.FilesBlobContainer)                   , base.Instance, "GetUri", new System.Type[] {
                        typeof(string)});
            }
        }
    
        /// <summary>
        /// このモールインスタンスの SaveAsync メンバーのデリゲートを取得または設定します。
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification = "Moles の使い方を簡単にするために必要")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1600:ElementsMustBeDocumented", Justification = "Moles の使い方を簡単にするために必要")]
        public MolesDelegates.Action<string, byte[]> SaveAsyncStringByteArray
        {
            [MoleMethod("SaveAsync", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
            set
            {
                // typeof(byte).MakeArrayType() yields the byte[] type, so the array matches
                // SaveAsync(string, byte[]); SaveAsync and Save share this parameter list and
                // differ only in the name passed here.
                MoleRuntime.SetMolePublicInstance(value.UnCurry<global::AzureToolkit.FilesBlobContainer, string, byte[]>(), typeof(global::AzureToolkit.FilesBlobContainer)                   , base.Instance, "SaveAsync", new System.Type[] {
                        typeof(string),
                        typeof(byte).MakeArrayType()});
            }
        }
        
        /// <summary>
        /// このモールインスタンスの Save メンバーのデリゲートを取得または設定します。
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification = "Moles の使い方を簡単にするために必要")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1600:ElementsMustBeDocumented", Justification = "Moles の使い方を簡単にするために必要")]
        public MolesDelegates.Action<string, byte[]> SaveStringByteArray
        {
            [MoleMethod("Save", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
            set
            {
                // A separate registration from SaveAsync, so detouring one of the two leaves the
                // other unchanged.
                MoleRuntime.SetMolePublicInstance(value.UnCurry<global::AzureToolkit.FilesBlobContainer, string, byte[]>(), typeof(global::AzureToolkit.FilesBlobContainer)                   , base.Instance, "Save", new System.Type[] {
                        typeof(string),
                        typeof(byte).MakeArrayType()});
            }
        }
    
        /// <summary>
        /// &lt;GetAll&gt;b__3 メンバーのデリゲートを取得または設定します。
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification = "Moles の使い方を簡単にするために必要")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1600:ElementsMustBeDocumented", Justification = "Moles の使い方を簡単にするために必要")]
        public MolesDelegates.Func<Microsoft.WindowsAzure.StorageClient.IListBlobItem, byte[]> _GetAllb__3IListBlobItem
        {
            [MoleMethod("<GetAll>b__3", MoleBindingFlags.Instance | MoleBindingFlags.NonPublic)]
            set
            {
                // The member is non-public, hence SetMoleNonPublicInstance; it takes one
                // IListBlobItem and returns byte[], and its name must be passed exactly as
                // written, angle brackets included, for the lookup to succeed.
                MoleRuntime.SetMoleNonPublicInstance(value.UnCurry<global::AzureToolkit.FilesBlobContainer, Microsoft.WindowsAzure.StorageClient.IListBlobItem, byte[]>(), typeof(global::AzureToolkit.FilesBlobContainer)                   , base.Instance, "<GetAll>b__3", new System.Type[] {
                        typeof(Microsoft.WindowsAzure.StorageClient.IListBlobItem)});
            }
        }
        /// <summary>
        /// &lt;SaveAsync&gt;b__1 メンバーのデリゲートを取得または設定します。
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification = "Moles の使い方を簡単にするために必要")]
        [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1600:ElementsMustBeDocumented", Justification = "Moles の使い方を簡単にするために必要")]
        public static MolesDelegates.Action<System.IAsyncResult> _SaveAsyncb__1IAsyncResult
        {
            [MoleMethod("<SaveAsync>b__1", MoleBindingFlags.Static | MoleBindingFlags.NonPublic)]
            set
            {
                // Registered as static and non-public, so neither an instance nor UnCurry is
                // involved and the detour holds for the type as a whole.
                MoleRuntime.SetMoleNonPublicStatic(value, typeof(global::AzureToolkit.FilesBlobContainer)                    , "<SaveAsync>b__1", new System.Type[] {
                        typeof(System.IAsyncResult)});
            }
        }
    
        /// <summary>
        /// このモールクラスの AllInstances ビヘイビアを提供します。
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible", Justification = "Required to simplify the use of Moles.")]
        public static class AllInstances
        {
            /// <summary>
            /// このクラスの DeleteContainer メンバーのデリゲートを取得または設定します。
            /// </summary>
            [SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification = "Moles の使い方を簡単にするために必要")]
            [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1600:ElementsMustBeDocumented", Justification = "Moles の使い方を簡単にするために必要")]
            public static MolesDelegates.Action<global::AzureToolkit.FilesBlobContainer> DeleteContainer
            {
                [MoleMethod("DeleteContainer", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
                set
                {
                    // Unlike the per-instance property, this delegate already takes the
                    // FilesBlobContainer receiver as its first parameter, so no UnCurry is needed;
                    // null as the instance makes it apply to every instance.
                    MoleRuntime.SetMolePublicInstance(value, typeof(global::AzureToolkit.FilesBlobContainer), null, "DeleteContainer", new Type[0]);
                }
            }

            /// <summary>
            /// このクラスの Delete メンバーのデリゲートを取得または設定します。
            /// </summary>
            [SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification = "Moles の使い方を簡単にするために必要")]
            [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1600:ElementsMustBeDocumented", Justification = "Moles の使い方を簡単にするために必要")]
            public static MolesDelegates.Action<global::AzureToolkit.FilesBlobContainer, string> DeleteString
            {
                [MoleMethod("Delete", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
                set
                {
                    // The delegate receives the receiver and then the string argument, while the
                    // Type array lists only the string, which is the method's own signature.
                    MoleRuntime.SetMolePublicInstance(value, typeof(global::AzureToolkit.FilesBlobContainer), null, "Delete", new System.Type[] {
                        typeof(string)});
                }
            }

            /// <summary>
            /// このクラスの EnsureExist メンバーのデリゲートを取得または設定します。
            /// </summary>
            [SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification = "Moles の使い方を簡単にするために必要")]
            [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1600:ElementsMustBeDocumented", Justification = "Moles の使い方を簡単にするために必要")]
            public static MolesDelegates.Action<global::AzureToolkit.FilesBlobContainer> EnsureExist
            {
                [MoleMethod("EnsureExist", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
                set
                {
                    // Covers EnsureExist on every instance, where the property of the same name on
                    // a mole instance targets one object.
                    MoleRuntime.SetMolePublicInstance(value, typeof(global::AzureToolkit.FilesBlobContainer), null, "EnsureExist", new Type[0]);
                }
            }

            /// <summary>
            /// このクラスの GetAll メンバーのデリゲートを取得または設定します。
            /// </summary>
            [SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification = "Moles の使い方を簡単にするために必要")]
            [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1600:ElementsMustBeDocumented", Justification = "Moles の使い方を簡単にするために必要")]
            public static MolesDelegates.Func<global::AzureToolkit.FilesBlobContainer, System.Collections.Generic.IEnumerable<byte[]>> GetAll
            {
                [MoleMethod("GetAll", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
                set
                {
                    // The delegate receives whichever instance GetAll was called on, so it can
                    // return a different sequence for each object.
                    MoleRuntime.SetMolePublicInstance(value, typeof(global::AzureToolkit.FilesBlobContainer), null, "GetAll", new Type[0]);
                }
            }

            /// <summary>
            /// このクラスの Get メンバーのデリゲートを取得または設定します。
            /// </summary>
            [SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification = "Moles の使い方を簡単にするために必要")]
            [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1600:ElementsMustBeDocumented", Justification = "Moles の使い方を簡単にするために必要")]
            public static MolesDelegates.Func<global::AzureToolkit.FilesBlobContainer, string, byte[] > GetString
            {
                [MoleMethod("Get", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
                set
                {
                    // The type arguments read receiver, string key, then byte[] result; the Type
                    // array still names only the string.
                    MoleRuntime.SetMolePublicInstance(value, typeof(global::AzureToolkit.FilesBlobContainer), null, "Get", new System.Type[] {
                        typeof(string)});
                }
            }

            /// <summary>
            /// このクラスの GetUri メンバーのデリゲートを取得または設定します。
            /// </summary>
            [SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification = "Moles の使い方を簡単にするために必要")]
            [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1600:ElementsMustBeDocumented", Justification = "Moles の使い方を簡単にするために必要")]
            public static MolesDelegates.Func<global::AzureToolkit.FilesBlobContainer, string, System.Uri > GetUriString
            {
                [MoleMethod("GetUri", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
                set
                {
                    // The delegate's Uri becomes the result of GetUri on any instance, with the
                    // receiver passed first so results can depend on the object.
                    MoleRuntime.SetMolePublicInstance(value, typeof(global::AzureToolkit.FilesBlobContainer), null, "GetUri", new System.Type[] {
                        typeof(string)});
                }
            }

            /// <summary>
            /// このクラスの SaveAsync メンバーのデリゲートを取得または設定します。
            /// </summary>
            [SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification = "Moles の使い方を簡単にするために必要")]
            [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1600:ElementsMustBeDocumented", Justification = "Moles の使い方を簡単にするために必要")]
            public static MolesDelegates.Action<global::AzureToolkit.FilesBlobContainer, string, byte[]> SaveAsyncStringByteArray
            {
                [MoleMethod("SaveAsync", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
                set
                {
                    // Matches SaveAsync(string, byte[]) on all instances; MakeArrayType on byte
                    // gives the same type as typeof(byte[]).
                    MoleRuntime.SetMolePublicInstance(value, typeof(global::AzureToolkit.FilesBlobContainer), null, "SaveAsync", new System.Type[] {
                        typeof(string),
                        typeof(byte).MakeArrayType()});
                }
            }

            /// <summary>
            /// このクラスの Save メンバーのデリゲートを取得または設定します。
            /// </summary>
            [SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification = "Moles の使い方を簡単にするために必要")]
            [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1600:ElementsMustBeDocumented", Justification = "Moles の使い方を簡単にするために必要")]
            public static MolesDelegates.Action<global::AzureToolkit.FilesBlobContainer, string, byte[]> SaveStringByteArray
            {
                [MoleMethod("Save", MoleBindingFlags.Instance | MoleBindingFlags.Public)]
                set
                {
                    // Save has the same parameter types as SaveAsync, so the name alone separates
                    // the two registrations.
                    MoleRuntime.SetMolePublicInstance(value, typeof(global::AzureToolkit.FilesBlobContainer), null, "Save", new System.Type[] {
                        typeof(string),
                        typeof(byte).MakeArrayType()});
                }
            }
            /// <summary>
            /// &lt;GetAll&gt;b__3 メンバーのデリゲートを取得または設定します。
            /// </summary>
            [SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification = "Moles の使い方を簡単にするために必要")]
            [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1600:ElementsMustBeDocumented", Justification = "Moles の使い方を簡単にするために必要")]
            public static MolesDelegates.Func<global::AzureToolkit.FilesBlobContainer, Microsoft.WindowsAzure.StorageClient.IListBlobItem, byte[]> _GetAllb__3IListBlobItem
            {
                [MoleMethod("<GetAll>b__3", MoleBindingFlags.Instance | MoleBindingFlags.NonPublic)]
                set
                {
                    // A non-public instance member, so the non-public setter is used, with null as
                    // the instance to reach every FilesBlobContainer.
                    MoleRuntime.SetMoleNonPublicInstance(value, typeof(global::AzureToolkit.FilesBlobContainer), null, "<GetAll>b__3", new System.Type[] {
                        typeof(Microsoft.WindowsAzure.StorageClient.IListBlobItem)});
                }
            }
        }
    }
}
