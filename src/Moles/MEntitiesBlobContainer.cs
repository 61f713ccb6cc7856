/*
 * Redirects calls on AzureToolkit.EntitiesBlobContainer<T> to delegates that a test supplies,
 * through the Moles runtime. Each set-only property registers one delegate for one method, which
 * it identifies by name, by a Type array of parameter types and by whether the method is public or
 * non-public. The per-instance properties pass base.Instance, so they affect only the wrapped
 * container. The static properties and those in AllInstances pass null, so they cover every
 * instance of the closed type. Type-wide fallback behavior goes through Behavior, and Bind links
 * this mole to an IAzureBlobContainer<T> target; warning 1591 is off until the matching restore at
 * the end.
 */
#pragma warning disable 1591
namespace AzureToolkit.Moles
{
    /// <summary>
    /// MoleClassAttribute names the open generic EntitiesBlobContainer&lt;&gt;, so each closed
    /// MEntitiesBlobContainer&lt;X&gt; pairs with EntitiesBlobContainer&lt;X&gt;.
    /// DebuggerNonUserCode makes the debugger step over these members, and DebuggerDisplay fixes
    /// the text shown for a mole in the watch window.
    /// </summary>
    [global::Microsoft.Moles.Framework.Moles.MoleClassAttribute(typeof(global::AzureToolkit.EntitiesBlobContainer<>))]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Mole = EntitiesBlobContainer`1")]
    public class MEntitiesBlobContainer<T> : global::Microsoft.Moles.Framework.Moles.MoleBase<global::AzureToolkit.EntitiesBlobContainer<T>>
    {
        /// <summary>
        /// Passes no container to MoleBase. Every per-instance property below registers against
        /// base.Instance, so what those detours target is whatever instance the base class holds.
        /// </summary>
        public MEntitiesBlobContainer()
        {
        }
        
        /// <summary>
        /// Wraps an existing container. Afterwards each per-instance property passes that object as
        /// base.Instance, so its detour fires only for calls on this container and not on other
        /// containers of the same T.
        /// </summary>
        public MEntitiesBlobContainer(global::AzureToolkit.EntitiesBlobContainer<T> instance) : 
                base(instance)
        {
        }
        
        /// <summary>Sets the behavior for all instances of the moled type.</summary>
        public static global::Microsoft.Moles.Framework.Moles.IMoleBehavior Behavior
        {
            // Set-only, so this class offers no way to read back the behavior that was attached.
            set
            {
                // AttachToType registers against the closed type, for example
                // EntitiesBlobContainer<string> when T is string. Other closed types such as
                // EntitiesBlobContainer<int> keep their own behavior.
                global::Microsoft.Moles.Framework.MoleBehaviors.AttachToType(typeof(global::AzureToolkit.EntitiesBlobContainer<T>), value);
            }
        }
        
        /// <summary>Sets the behavior of the moled type to the current proxy behavior.</summary>
        public static void BehaveAsCurrent()
        {
            // Goes through the Behavior setter, so the same AttachToType call runs. It uses
            // whatever MoleBehaviors.CurrentProxy returns at the moment this method executes.
            MEntitiesBlobContainer<T>.Behavior = global::Microsoft.Moles.Framework.MoleBehaviors.CurrentProxy;
        }
        
        /// <summary>Sets the behavior of the moled type to the not-implemented behavior.</summary>
        public static void BehaveAsNotImplemented()
        {
            // Uses the same setter with MoleBehaviors.NotImplemented, so the type follows that
            // behavior instead of the current proxy one.
            MEntitiesBlobContainer<T>.Behavior = global::Microsoft.Moles.Framework.MoleBehaviors.NotImplemented;
        }
        
        /// <summary>Bind the current dynamic mole to a target type instance.</summary>
        public MEntitiesBlobContainer<T> Bind(global::AzureToolkit.IAzureBlobContainer<T> target)
        {
            // The type arguments name, in order, the moled class, this mole class and the
            // interface that the target implements. The target must therefore be an
            // IAzureBlobContainer<T> for the same T as this mole.
            global::Microsoft.Moles.Framework.Moles.MoleRuntime.Bind<global::AzureToolkit.EntitiesBlobContainer<T>, MEntitiesBlobContainer<T>, global::AzureToolkit.IAzureBlobContainer<T>>(this, target);
            // Returns this, so Bind can be chained with property assignments in one expression.
            return this;
        }
        
        /// <summary>
        /// The delegate takes no container argument, because the setter adds one with UnCurry. For
        /// example, mole.SerializerSettingsGet = () =&gt; settings makes the SerializerSettings
        /// getter of the wrapped instance return settings.
        /// </summary>
        public global::Microsoft.Moles.Framework.MolesDelegates.Func<global::Newtonsoft.Json.JsonSerializerSettings> SerializerSettingsGet
        {
            // Property accessors are looked up by their accessor method name, here
            // get_SerializerSettings, rather than by the property name.
            [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("get_SerializerSettings", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Public | global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance)]
            set
            {
                // The empty Type array matches the getter, which takes no parameters.
                global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(global::Microsoft.Moles.Framework.MolesExtensions.UnCurry<global::AzureToolkit.EntitiesBlobContainer<T>, global::Newtonsoft.Json.JsonSerializerSettings>(value), typeof(global::AzureToolkit.EntitiesBlobContainer<T>), base.Instance, "get_SerializerSettings", new global::System.Type[0]);
            }
        }

        /// <summary>
        /// Registers under the setter's accessor name, separately from SerializerSettingsGet.
        /// Assigning one of these two properties therefore registers nothing for the other
        /// accessor.
        /// </summary>
        public global::Microsoft.Moles.Framework.MolesDelegates.Action<global::Newtonsoft.Json.JsonSerializerSettings> SerializerSettingsSetJsonSerializerSettings
        {
            // The flags Public | Instance match the SetMolePublicInstance call in the setter body.
            [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("set_SerializerSettings", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Public | global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance)]
            set
            {
                // UnCurry turns the one-argument delegate into the container-first action the
                // runtime expects for an instance method.
                // The Type array must list exactly one JsonSerializerSettings. That is the
                // setter's parameter list, and it separates the setter from the getter, which
                // takes nothing.
                global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(global::Microsoft.Moles.Framework.MolesExtensions.UnCurry<global::AzureToolkit.EntitiesBlobContainer<T>, global::Newtonsoft.Json.JsonSerializerSettings>(value), typeof(global::AzureToolkit.EntitiesBlobContainer<T>), base.Instance, "set_SerializerSettings", new global::System.Type[] {
                        typeof(global::Newtonsoft.Json.JsonSerializerSettings)});
            }
        }

        /// <summary>
        /// This property is static, and the setter passes null as the instance, because there is no
        /// instance before the constructor runs. The delegate receives the container being built as
        /// its first argument, then the account.
        /// </summary>
        public static global::Microsoft.Moles.Framework.MolesDelegates.Action<global::AzureToolkit.EntitiesBlobContainer<T>, global::Microsoft.WindowsAzure.CloudStorageAccount> ConstructorCloudStorageAccount
        {
            // Every constructor has the name .ctor, so the three constructor properties differ
            // only in their Type arrays.
            [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute(".ctor", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Public | global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance)]
            set
            {
                // The value is passed as is, with no UnCurry, because the delegate already takes
                // the container first. The single-entry array selects only the one-argument
                // constructor.
                global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(global::AzureToolkit.EntitiesBlobContainer<T>), null, ".ctor", new global::System.Type[] {
                        typeof(global::Microsoft.WindowsAzure.CloudStorageAccount)});
            }
        }
        
        /// <summary>
        /// The two-argument constructor variant: the delegate receives the container, the account
        /// and a string.
        /// </summary>
        public static global::Microsoft.Moles.Framework.MolesDelegates.Action<global::AzureToolkit.EntitiesBlobContainer<T>, global::Microsoft.WindowsAzure.CloudStorageAccount, string> ConstructorCloudStorageAccountString
        {
            [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute(".ctor", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Public | global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance)]
            set
            {
                // The array {CloudStorageAccount, string} matches only the two-parameter
                // constructor. The one-parameter and three-parameter constructors are not affected
                // by this assignment.
                global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(global::AzureToolkit.EntitiesBlobContainer<T>), null, ".ctor", new global::System.Type[] {
                        typeof(global::Microsoft.WindowsAzure.CloudStorageAccount),
                        typeof(string)});
            }
        }
        
        /// <summary>
        /// The three-argument variant, which adds BlobContainerPermissions after the string.
        /// </summary>
        public static global::Microsoft.Moles.Framework.MolesDelegates.Action<global::AzureToolkit.EntitiesBlobContainer<T>, global::Microsoft.WindowsAzure.CloudStorageAccount, string, global::Microsoft.WindowsAzure.StorageClient.BlobContainerPermissions> ConstructorCloudStorageAccountStringBlobContainerPermissions
        {
            [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute(".ctor", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Public | global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance)]
            set
            {
                // The order of entries must mirror the constructor's parameter order. The array
                // {CloudStorageAccount, BlobContainerPermissions, string} would name a different
                // signature.
                global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(global::AzureToolkit.EntitiesBlobContainer<T>), null, ".ctor", new global::System.Type[] {
                        typeof(global::Microsoft.WindowsAzure.CloudStorageAccount),
                        typeof(string),
                        typeof(global::Microsoft.WindowsAzure.StorageClient.BlobContainerPermissions)});
            }
        }

        /// <summary>
        /// Targets a non-public method that takes two strings and returns nothing.
        /// </summary>
        public global::Microsoft.Moles.Framework.MolesDelegates.Action<string, string> ReleaseLeaseStringString
        {
            // The NonPublic flag here corresponds to the SetMoleNonPublicInstance call below,
            // rather than the public variant used for Delete or Get.
            [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("ReleaseLease", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance | global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.NonPublic)]
            set
            {
                // UnCurry<Container, string, string> turns the Action<string, string> into a
                // three-argument action with the container first. The Type array lists the two
                // string parameters.
                global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMoleNonPublicInstance(global::Microsoft.Moles.Framework.MolesExtensions.UnCurry<global::AzureToolkit.EntitiesBlobContainer<T>, string, string>(value), typeof(global::AzureToolkit.EntitiesBlobContainer<T>), base.Instance, "ReleaseLease", new global::System.Type[] {
                        typeof(string),
                        typeof(string)});
            }
        }

        /// <summary>
        /// The delegate takes one string and returns one string. For example,
        /// mole.AquireLeaseString = s =&gt; "x" makes AquireLease on the wrapped instance return
        /// "x" for any argument.
        /// </summary>
        public global::Microsoft.Moles.Framework.MolesDelegates.Func<string, string> AquireLeaseString
        {
            [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("AquireLease", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance | global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.NonPublic)]
            set
            {
                // UnCurry again has three type arguments, <Container, string, string>, but the
                // last one is the return type. The Type array therefore lists only one string,
                // unlike ReleaseLease and RenewLease, where both strings are parameters.
                global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMoleNonPublicInstance(global::Microsoft.Moles.Framework.MolesExtensions.UnCurry<global::AzureToolkit.EntitiesBlobContainer<T>, string, string>(value), typeof(global::AzureToolkit.EntitiesBlobContainer<T>), base.Instance, "AquireLease", new global::System.Type[] {
                        typeof(string)});
            }
        }

        /// <summary>
        /// Has the same delegate shape as ReleaseLeaseStringString. Only the method name in the
        /// string decides which method is detoured.
        /// </summary>
        public global::Microsoft.Moles.Framework.MolesDelegates.Action<string, string> RenewLeaseStringString
        {
            [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("RenewLease", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance | global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.NonPublic)]
            set
            {
                // Two string parameters give two entries in the Type array, in the same order as
                // the delegate's arguments.
                global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMoleNonPublicInstance(global::Microsoft.Moles.Framework.MolesExtensions.UnCurry<global::AzureToolkit.EntitiesBlobContainer<T>, string, string>(value), typeof(global::AzureToolkit.EntitiesBlobContainer<T>), base.Instance, "RenewLease", new global::System.Type[] {
                        typeof(string),
                        typeof(string)});
            }
        }

        /// <summary>
        /// Another non-public method with two strings and no result. It is registered in the same
        /// way as the other two-string methods, under its own name.
        /// </summary>
        public global::Microsoft.Moles.Framework.MolesDelegates.Action<string, string> BreakLeaseStringString
        {
            [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("BreakLease", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance | global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.NonPublic)]
            set
            {
                global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMoleNonPublicInstance(global::Microsoft.Moles.Framework.MolesExtensions.UnCurry<global::AzureToolkit.EntitiesBlobContainer<T>, string, string>(value), typeof(global::AzureToolkit.EntitiesBlobContainer<T>), base.Instance, "BreakLease", new global::System.Type[] {
                        typeof(string),
                        typeof(string)});
            }
        }

        /// <summary>
        /// A parameterless Action: the test's delegate takes nothing, and UnCurry&lt;Container&gt;
        /// adds the receiver.
        /// </summary>
        public global::Microsoft.Moles.Framework.MolesDelegates.Action DeleteContainer
        {
            [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("DeleteContainer", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance | global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Public)]
            set
            {
                // Type[0] selects the DeleteContainer overload that has no parameters.
                global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(global::Microsoft.Moles.Framework.MolesExtensions.UnCurry<global::AzureToolkit.EntitiesBlobContainer<T>>(value), typeof(global::AzureToolkit.EntitiesBlobContainer<T>), base.Instance, "DeleteContainer", new global::System.Type[0]);
            }
        }

        /// <summary>
        /// Detours the non-public instance method named &lt;GetAll&gt;b__4. It takes one
        /// IListBlobItem and returns a T, and the string below uses this name exactly as it stands.
        /// </summary>
        public global::Microsoft.Moles.Framework.MolesDelegates.Func<global::Microsoft.WindowsAzure.StorageClient.IListBlobItem, T> _GetAllb__4IListBlobItem
        {
            [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("<GetAll>b__4", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance | global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.NonPublic)]
            set
            {
                // Only IListBlobItem is listed, because T is the return type and return types
                // never appear in the Type array.
                global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMoleNonPublicInstance(global::Microsoft.Moles.Framework.MolesExtensions.UnCurry<global::AzureToolkit.EntitiesBlobContainer<T>, global::Microsoft.WindowsAzure.StorageClient.IListBlobItem, T>(value), typeof(global::AzureToolkit.EntitiesBlobContainer<T>), base.Instance, "<GetAll>b__4", new global::System.Type[] {
                        typeof(global::Microsoft.WindowsAzure.StorageClient.IListBlobItem)});
            }
        }

        /// <summary>
        /// Both the property and the target method are static. The delegate therefore has no
        /// receiver argument and receives just the IAsyncResult.
        /// </summary>
        public static global::Microsoft.Moles.Framework.MolesDelegates.Action<global::System.IAsyncResult> _SaveAsyncb__2IAsyncResult
        {
            [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("<SaveAsync>b__2", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Static | global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.NonPublic)]
            set
            {
                // SetMoleNonPublicStatic takes no instance argument, and the value goes in without
                // UnCurry because a static method has no container to prepend. This detour applies
                // type-wide even though most other detours on this class are per instance.
                global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMoleNonPublicStatic(value, typeof(global::AzureToolkit.EntitiesBlobContainer<T>), "<SaveAsync>b__2", new global::System.Type[] {
                        typeof(global::System.IAsyncResult)});
            }
        }

        /// <summary>
        /// Public Delete with a single string parameter. The delegate receives that string and
        /// returns nothing.
        /// </summary>
        public global::Microsoft.Moles.Framework.MolesDelegates.Action<string> DeleteString
        {
            [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("Delete", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance | global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Public)]
            set
            {
                global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(global::Microsoft.Moles.Framework.MolesExtensions.UnCurry<global::AzureToolkit.EntitiesBlobContainer<T>, string>(value), typeof(global::AzureToolkit.EntitiesBlobContainer<T>), base.Instance, "Delete", new global::System.Type[] {
                        typeof(string)});
            }
        }
        
        /// <summary>
        /// Takes no arguments and returns nothing, so its registration has the same shape as
        /// DeleteContainer apart from the method name.
        /// </summary>
        public global::Microsoft.Moles.Framework.MolesDelegates.Action EnsureExist
        {
            [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("EnsureExist", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance | global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Public)]
            set
            {
                global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(global::Microsoft.Moles.Framework.MolesExtensions.UnCurry<global::AzureToolkit.EntitiesBlobContainer<T>>(value), typeof(global::AzureToolkit.EntitiesBlobContainer<T>), base.Instance, "EnsureExist", new global::System.Type[0]);
            }
        }

        /// <summary>
        /// The sequence that this delegate returns is what GetAll on the wrapped instance hands
        /// back to its caller.
        /// </summary>
        public global::Microsoft.Moles.Framework.MolesDelegates.Func<global::System.Collections.Generic.IEnumerable<T>> GetAll
        {
            [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("GetAll", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance | global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Public)]
            set
            {
                // The last UnCurry type argument, IEnumerable<T>, is the return type, so the Type
                // array is empty because GetAll takes no parameters.
                global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(global::Microsoft.Moles.Framework.MolesExtensions.UnCurry<global::AzureToolkit.EntitiesBlobContainer<T>, global::System.Collections.Generic.IEnumerable<T>>(value), typeof(global::AzureToolkit.EntitiesBlobContainer<T>), base.Instance, "GetAll", new global::System.Type[0]);
            }
        }

        /// <summary>
        /// Detours Get(string). The property name adds the parameter type so the property stays
        /// distinct if other overloads exist.
        /// </summary>
        public global::Microsoft.Moles.Framework.MolesDelegates.Func<string, T> GetString
        {
            [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("Get", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance | global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Public)]
            set
            {
                global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(global::Microsoft.Moles.Framework.MolesExtensions.UnCurry<global::AzureToolkit.EntitiesBlobContainer<T>, string, T>(value), typeof(global::AzureToolkit.EntitiesBlobContainer<T>), base.Instance, "Get", new global::System.Type[] {
                        typeof(string)});
            }
        }

        /// <summary>
        /// Detours GetUri(string), which returns a Uri. The delegate receives the same string the
        /// caller passed.
        /// </summary>
        public global::Microsoft.Moles.Framework.MolesDelegates.Func<string, global::System.Uri> GetUriString
        {
            [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("GetUri", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance | global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Public)]
            set
            {
                global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(global::Microsoft.Moles.Framework.MolesExtensions.UnCurry<global::AzureToolkit.EntitiesBlobContainer<T>, string, global::System.Uri>(value), typeof(global::AzureToolkit.EntitiesBlobContainer<T>), base.Instance, "GetUri", new global::System.Type[] {
                        typeof(string)});
            }
        }

        /// <summary>
        /// Detours the public SaveAsync(string, T), which returns nothing. This is separate from
        /// the static &lt;SaveAsync&gt;b__2 detour above.
        /// </summary>
        public global::Microsoft.Moles.Framework.MolesDelegates.Action<string, T> SaveAsyncStringT
        {
            [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("SaveAsync", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance | global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Public)]
            set
            {
                // typeof(T) resolves to the closed type argument. With T as int, for example, the
                // array becomes {string, int} and matches SaveAsync on EntitiesBlobContainer<int>
                // only.
                global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(global::Microsoft.Moles.Framework.MolesExtensions.UnCurry<global::AzureToolkit.EntitiesBlobContainer<T>, string, T>(value), typeof(global::AzureToolkit.EntitiesBlobContainer<T>), base.Instance, "SaveAsync", new global::System.Type[] {
                        typeof(string),
                        typeof(T)});
            }
        }

        /// <summary>
        /// A non-public Save overload with a trailing string. It shares the name Save with the
        /// public overload behind SaveStringT.
        /// </summary>
        public global::Microsoft.Moles.Framework.MolesDelegates.Action<string, T, string> SaveStringTString
        {
            // The NonPublic flags, together with the three-entry Type array, keep this
            // registration apart from the public two-parameter Save.
            [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("Save", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance | global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.NonPublic)]
            set
            {
                // All three UnCurry type arguments after the container are parameters, since the
                // delegate is an Action and has no return type.
                global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMoleNonPublicInstance(global::Microsoft.Moles.Framework.MolesExtensions.UnCurry<global::AzureToolkit.EntitiesBlobContainer<T>, string, T, string>(value), typeof(global::AzureToolkit.EntitiesBlobContainer<T>), base.Instance, "Save", new global::System.Type[] {
                        typeof(string),
                        typeof(T),
                        typeof(string)});
            }
        }

        /// <summary>
        /// Detours the public Save(string, T).
        /// </summary>
        public global::Microsoft.Moles.Framework.MolesDelegates.Action<string, T> SaveStringT
        {
            [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("Save", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance | global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Public)]
            set
            {
                // The array {string, T} picks this overload, while {string, T, string} in
                // SaveStringTString picks the non-public one. Both register under the name Save.
                global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(global::Microsoft.Moles.Framework.MolesExtensions.UnCurry<global::AzureToolkit.EntitiesBlobContainer<T>, string, T>(value), typeof(global::AzureToolkit.EntitiesBlobContainer<T>), base.Instance, "Save", new global::System.Type[] {
                        typeof(string),
                        typeof(T)});
            }
        }
        
        /// <summary>Defines moles that apply to all instances of <see cref="AzureToolkit.EntitiesBlobContainer{T}"/>.</summary>
        public static class AllInstances
        {
            /// <summary>
            /// Unlike the per-instance AquireLeaseString, this delegate takes the container as its
            /// first argument. One delegate can therefore serve every instance and still see which
            /// container was called.
            /// </summary>
            public static global::Microsoft.Moles.Framework.MolesDelegates.Func<global::AzureToolkit.EntitiesBlobContainer<T>, string, string> AquireLeaseString
            {
                [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("AquireLease", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance | global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.NonPublic)]
                set
                {
                    // A null instance registers the detour for all instances of the closed type.
                    // The value is passed without UnCurry because it already carries the container
                    // parameter.
                    global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMoleNonPublicInstance(value, typeof(global::AzureToolkit.EntitiesBlobContainer<T>), null, "AquireLease", new global::System.Type[] {
                            typeof(string)});
                }
            }

            /// <summary>
            /// The all-instances form of BreakLease: the container first, then the two strings.
            /// </summary>
            public static global::Microsoft.Moles.Framework.MolesDelegates.Action<global::AzureToolkit.EntitiesBlobContainer<T>, string, string> BreakLeaseStringString
            {
                [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("BreakLease", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance | global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.NonPublic)]
                set
                {
                    // Uses the same non-public registration and the same two-string array as the
                    // per-instance version, but with a null instance.
                    global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMoleNonPublicInstance(value, typeof(global::AzureToolkit.EntitiesBlobContainer<T>), null, "BreakLease", new global::System.Type[] {
                            typeof(string),
                            typeof(string)});
                }
            }

            /// <summary>
            /// The delegate receives the container on which DeleteContainer was called.
            /// </summary>
            public static global::Microsoft.Moles.Framework.MolesDelegates.Action<global::AzureToolkit.EntitiesBlobContainer<T>> DeleteContainer
            {
                [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("DeleteContainer", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance | global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Public)]
                set
                {
                    global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(global::AzureToolkit.EntitiesBlobContainer<T>), null, "DeleteContainer", new global::System.Type[0]);
                }
            }

            /// <summary>
            /// The all-instances form of &lt;GetAll&gt;b__4: the delegate receives the container
            /// and the IListBlobItem, and returns a T.
            /// </summary>
            public static global::Microsoft.Moles.Framework.MolesDelegates.Func<global::AzureToolkit.EntitiesBlobContainer<T>, global::Microsoft.WindowsAzure.StorageClient.IListBlobItem, T> _GetAllb__4IListBlobItem
            {
                [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("<GetAll>b__4", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance | global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.NonPublic)]
                set
                {
                    global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMoleNonPublicInstance(value, typeof(global::AzureToolkit.EntitiesBlobContainer<T>), null, "<GetAll>b__4", new global::System.Type[] {
                            typeof(global::Microsoft.WindowsAzure.StorageClient.IListBlobItem)});
                }
            }

            /// <summary>
            /// The delegate receives only the container, because EnsureExist takes no parameters.
            /// </summary>
            public static global::Microsoft.Moles.Framework.MolesDelegates.Action<global::AzureToolkit.EntitiesBlobContainer<T>> EnsureExist
            {
                [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("EnsureExist", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance | global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Public)]
                set
                {
                    global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(global::AzureToolkit.EntitiesBlobContainer<T>), null, "EnsureExist", new global::System.Type[0]);
                }
            }

            /// <summary>
            /// Receives the container and returns the sequence that GetAll should yield for it.
            /// </summary>
            public static global::Microsoft.Moles.Framework.MolesDelegates.Func<global::AzureToolkit.EntitiesBlobContainer<T>, System.Collections.Generic.IEnumerable<T>> GetAll
            {
                [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("GetAll", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance | global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Public)]
                set
                {
                    global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(global::AzureToolkit.EntitiesBlobContainer<T>), null, "GetAll", new global::System.Type[0]);
                }
            }

            /// <summary>
            /// Receives the container and the string passed to Get, and returns the T handed back
            /// to the caller.
            /// </summary>
            public static global::Microsoft.Moles.Framework.MolesDelegates.Func<global::AzureToolkit.EntitiesBlobContainer<T>, string, T> GetString
            {
                [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("Get", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance | global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Public)]
                set
                {
                    global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(global::AzureToolkit.EntitiesBlobContainer<T>), null, "Get", new global::System.Type[] {
                            typeof(string)});
                }
            }

            /// <summary>
            /// Receives the container and the string, and returns the Uri that GetUri should
            /// produce.
            /// </summary>
            public static global::Microsoft.Moles.Framework.MolesDelegates.Func<global::AzureToolkit.EntitiesBlobContainer<T>, string, System.Uri> GetUriString
            {
                [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("GetUri", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance | global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Public)]
                set
                {
                    global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(global::AzureToolkit.EntitiesBlobContainer<T>), null, "GetUri", new global::System.Type[] {
                            typeof(string)});
                }
            }

            /// <summary>
            /// The all-instances form of ReleaseLease, with the same non-public flags and the same
            /// two-string Type array.
            /// </summary>
            public static global::Microsoft.Moles.Framework.MolesDelegates.Action<global::AzureToolkit.EntitiesBlobContainer<T>, string, string> ReleaseLeaseStringString
            {
                [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("ReleaseLease", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance | global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.NonPublic)]
                set
                {
                    global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMoleNonPublicInstance(value, typeof(global::AzureToolkit.EntitiesBlobContainer<T>), null, "ReleaseLease", new global::System.Type[] {
                            typeof(string),
                            typeof(string)});
                }
            }

            /// <summary>
            /// The all-instances form of RenewLease: the container first, then the two strings.
            /// </summary>
            public static global::Microsoft.Moles.Framework.MolesDelegates.Action<global::AzureToolkit.EntitiesBlobContainer<T>, string, string> RenewLeaseStringString
            {
                [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("RenewLease", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance | global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.NonPublic)]
                set
                {
                    global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMoleNonPublicInstance(value, typeof(global::AzureToolkit.EntitiesBlobContainer<T>), null, "RenewLease", new global::System.Type[] {
                            typeof(string),
                            typeof(string)});
                }
            }

            /// <summary>
            /// The container first, then the string and the T passed to SaveAsync.
            /// </summary>
            public static global::Microsoft.Moles.Framework.MolesDelegates.Action<global::AzureToolkit.EntitiesBlobContainer<T>, string, T> SaveAsyncStringT
            {
                [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("SaveAsync", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance | global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Public)]
                set
                {
                    global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(global::AzureToolkit.EntitiesBlobContainer<T>), null, "SaveAsync", new global::System.Type[] {
                            typeof(string),
                            typeof(T)});
                }
            }

            /// <summary>
            /// Targets the public Save(string, T) for all instances. The non-public three-parameter
            /// Save is handled by SaveStringTString below.
            /// </summary>
            public static global::Microsoft.Moles.Framework.MolesDelegates.Action<global::AzureToolkit.EntitiesBlobContainer<T>, string, T> SaveStringT
            {
                [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("Save", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance | global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Public)]
                set
                {
                    global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(global::AzureToolkit.EntitiesBlobContainer<T>), null, "Save", new global::System.Type[] {
                            typeof(string),
                            typeof(T)});
                }
            }

            /// <summary>
            /// The container, then the string, the T and the trailing string of the non-public Save
            /// overload.
            /// </summary>
            public static global::Microsoft.Moles.Framework.MolesDelegates.Action<global::AzureToolkit.EntitiesBlobContainer<T>, string, T, string> SaveStringTString
            {
                [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("Save", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance | global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.NonPublic)]
                set
                {
                    global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMoleNonPublicInstance(value, typeof(global::AzureToolkit.EntitiesBlobContainer<T>), null, "Save", new global::System.Type[] {
                            typeof(string),
                            typeof(T),
                            typeof(string)});
                }
            }

            /// <summary>
            /// Receives the container whose SerializerSettings getter was read, and returns the
            /// settings to hand back.
            /// </summary>
            public static global::Microsoft.Moles.Framework.MolesDelegates.Func<global::AzureToolkit.EntitiesBlobContainer<T>, global::Newtonsoft.Json.JsonSerializerSettings> SerializerSettingsGet
            {
                [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("get_SerializerSettings", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Public | global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance)]
                set
                {
                    global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(global::AzureToolkit.EntitiesBlobContainer<T>), null, "get_SerializerSettings", new global::System.Type[0]);
                }
            }
            
            /// <summary>
            /// Receives the container and the string passed to Delete.
            /// </summary>
            public static global::Microsoft.Moles.Framework.MolesDelegates.Action<global::AzureToolkit.EntitiesBlobContainer<T>, string> DeleteString
            {
                [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("Delete", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance | global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Public)]
                set
                {
                    global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(global::AzureToolkit.EntitiesBlobContainer<T>), null, "Delete", new global::System.Type[] {
                            typeof(string)});
                }
            }

            /// <summary>
            /// Receives the container and the JsonSerializerSettings value being assigned to its
            /// SerializerSettings property.
            /// </summary>
            public static global::Microsoft.Moles.Framework.MolesDelegates.Action<global::AzureToolkit.EntitiesBlobContainer<T>, global::Newtonsoft.Json.JsonSerializerSettings> SerializerSettingsSetJsonSerializerSettings
            {
                [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("set_SerializerSettings", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Public | global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.Instance)]
                set
                {
                    // The single-entry array matches the setter accessor, which takes one
                    // JsonSerializerSettings value, and keeps it apart from the parameterless
                    // getter.
                    global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(global::AzureToolkit.EntitiesBlobContainer<T>), null, "set_SerializerSettings", new global::System.Type[] {
                            typeof(global::Newtonsoft.Json.JsonSerializerSettings)});
                }
            }
        }
    }
}
#pragma warning restore 1591
