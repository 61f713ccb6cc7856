/*
 * MAzureTableBase<T> lets test code replace members of AzureTableBase<T> with delegates at run
 * time through MoleRuntime. Each instance-level setter registers its delegate against the one
 * object given to the constructor (this.Instance). The constructor setter and the nested
 * AllInstances setters pass null as the instance, so they register against the closed type as a
 * whole. Each registration names the member by its metadata name, binding flags and an array of
 * parameter types, and that array is what separates overloads sharing a name. Warning 1591, raised
 * for public members without XML documentation comments, is switched off for the file.
 */
#pragma warning disable 1591

namespace AzureToolkit.Moles
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Microsoft.Moles.Framework;
    using Microsoft.Moles.Framework.Moles;
    
    
    /// <summary>
    /// Mole type for AzureToolkit.AzureTableBase`1
    /// </summary>
    [MoleClass(typeof(global::AzureToolkit.AzureTableBase<>))]
    [global::System.Diagnostics.DebuggerDisplay("Mole = AzureTableBase`1")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class MAzureTableBase<T> : MoleBase<global::AzureToolkit.AzureTableBase<T>>
    {
        
        /// <summary>
        /// Constructs a mole instance bounded to <paramref name="instance"/>
        /// </summary>
        /// <param name="instance">The object moled</param>
        public MAzureTableBase(global::AzureToolkit.AzureTableBase<T> @instance) : 
                base(@instance)
        {
        }
        
        /// <summary>
        /// Sets the current proxy as the behavior of all mole instances of AzureTableBase`1.
        /// </summary>
        public static void BehaveAsCurrent()
        {
            // Goes through the Behavior setter, which keys on typeof(AzureTableBase<T>) for the
            // closed T. For example, MAzureTableBase<Customer>.BehaveAsCurrent() does not touch
            // AzureTableBase<Order>.
            global::AzureToolkit.Moles.MAzureTableBase<T>.Behavior = MoleBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Set this mole behavior to not implemented for all mole instances of AzureTableBase`1
        /// </summary>
        public static void BehaveAsNotImplemented()
        {
            // Same route as BehaveAsCurrent, but it attaches MoleBehaviors.NotImplemented, again
            // only for this closed generic type.
            global::AzureToolkit.Moles.MAzureTableBase<T>.Behavior = MoleBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Behavior of all instances of AzureTableBase`1.
        /// </summary>
        public static global::Microsoft.Moles.Framework.Moles.IMoleBehavior Behavior
        {
            // Write-only property with no getter, so a test cannot read back the attached behavior
            // through this mole.
            set
            {
                // The behavior is attached to the type rather than to this.Instance, unlike the
                // per-instance delegate setters below.
                MoleBehaviors.AttachToType(typeof(global::AzureToolkit.AzureTableBase<T>), value);
            }
        }
        
        /// <summary>
        /// Bind a mole instance to the stub reference in 
        /// <paramref name="target">target</paramref>
        /// </summary>
        /// <param name="target">The target stub in which to set this mole as an observer</param>
        /// <returns>The current instance</returns>
        public global::AzureToolkit.Moles.MAzureTableBase<T> Bind(global::AzureToolkit.IAzureTable<T> @target)
        {
            // The three type arguments name the moled class, this mole type and the IAzureTable<T>
            // interface the target is typed as. The mole itself goes in as the first argument and
            // the target as the second.
            MoleRuntime.Bind<global::AzureToolkit.AzureTableBase<T>, global::AzureToolkit.Moles.MAzureTableBase<T>, global::AzureToolkit.IAzureTable<T>>(this, target);
            // Returning this lets a test construct, bind and assign in one expression, e.g. new
            // MAzureTableBase<Customer>(table).Bind(stub).TableNameGet = () => "x".
            return this;
        }
        
        /// <summary>
        /// Sets the mole of the constructor.
        /// </summary>
        public static MolesDelegates.Action<global::AzureToolkit.AzureTableBase<T>, Microsoft.WindowsAzure.CloudStorageAccount, string> ConstructorCloudStorageAccountString
        {
            // Static because no instance exists yet to bind to. The object under construction
            // arrives as the delegate's first parameter, followed by the CloudStorageAccount and
            // the string.
            [MoleMethod(".ctor", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
            set
            {
                // value is used as given: its delegate type already has the AzureTableBase<T>
                // parameter, so no UnCurry step is needed.
                MolesDelegates.Action<global::AzureToolkit.AzureTableBase<T>, Microsoft.WindowsAzure.CloudStorageAccount, string> @__item;
                @__item = value;
                // The array {CloudStorageAccount, string} picks out the two-argument constructor.
                // The instance parameter of the delegate is not listed here.
                Type[] @__types = new Type[] {
                        typeof(Microsoft.WindowsAzure.CloudStorageAccount),
                        typeof(string)};
                // The null instance argument registers the detour for the type rather than one
                // object, and ".ctor" is the metadata name of an instance constructor.
                MoleRuntime.SetMolePublicInstance(@__item, typeof(global::AzureToolkit.AzureTableBase<T>), null, ".ctor", @__types);
            }
        }
        
        /// <summary>
        /// Sets the mole of CreateContext.
        /// </summary>
        public MolesDelegates.Func<Microsoft.WindowsAzure.StorageClient.TableServiceContext> CreateContext
        {
            // CreateContext is non-public, so it is flagged NonPublic here and registered through
            // SetMoleNonPublicInstance instead of the public variant the other members use.
            [MoleMethod("CreateContext", MoleBindingFlags.NonPublic | MoleBindingFlags.Instance)]
            set
            {
                // The empty array matches CreateContext with no parameters.
                Type[] @__types = new Type[] {
                        };
                // UnCurry turns the argument-free Func<TableServiceContext> into
                // Func<AzureTableBase<T>, TableServiceContext>. That matches the shape the
                // AllInstances setters accept directly. this.Instance scopes the registration to
                // the object this mole wraps.
                MoleRuntime.SetMoleNonPublicInstance(value.UnCurry<AzureTableBase<T>, Microsoft.WindowsAzure.StorageClient.TableServiceContext>(), typeof(global::AzureToolkit.AzureTableBase<T>), this.Instance, "CreateContext", @__types);
            }
        }
        
        /// <summary>
        /// Sets the mole of Add(IEnumerable`1).
        /// </summary>
        public MolesDelegates.Action<System.Collections.Generic.IEnumerable<T>> AddIEnumerableOfT
        {
            // Two setters target the name "Add" with identical flags: this one and AddT. Only
            // their type arrays tell the overloads apart.
            [MoleMethod("Add", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
            set
            {
                MolesDelegates.Action<AzureTableBase<T>, System.Collections.Generic.IEnumerable<T>> @__item;
                // UnCurry puts an AzureTableBase<T> parameter in front, so Action<IEnumerable<T>>
                // becomes Action<AzureTableBase<T>, IEnumerable<T>>.
                @__item = value.UnCurry<AzureTableBase<T>, System.Collections.Generic.IEnumerable<T>>();
                // With T as Customer this array is {IEnumerable<Customer>}, which selects
                // Add(IEnumerable<Customer>) and not Add(Customer).
                Type[] @__types = new Type[] {
                        typeof(System.Collections.Generic.IEnumerable<T>)};
                // Passing this.Instance limits the detour to the wrapped object; other
                // AzureTableBase<T> objects are not registered by this call.
                MoleRuntime.SetMolePublicInstance(@__item, typeof(global::AzureToolkit.AzureTableBase<T>), this.Instance, "Add", @__types);
            }
        }
        
        /// <summary>
        /// Sets the mole of AddOrUpdate(!0).
        /// </summary>
        public MolesDelegates.Action<T> AddOrUpdateT
        {
            // AddOrUpdate takes a single T, so the lifted delegate below has the shape
            // Action<AzureTableBase<T>, T>.
            [MoleMethod("AddOrUpdate", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
            set
            {
                MolesDelegates.Action<AzureTableBase<T>, T> @__item;
                // Same lifting step as in the Add setters: the instance becomes the first
                // parameter and the T the second.
                @__item = value.UnCurry<AzureTableBase<T>, T>();
                Type[] @__types = new Type[] {
                        typeof(T)};
                MoleRuntime.SetMolePublicInstance(@__item, typeof(global::AzureToolkit.AzureTableBase<T>), this.Instance, "AddOrUpdate", @__types);
            }
        }
        
        /// <summary>
        /// Sets the mole of Add(!0).
        /// </summary>
        public MolesDelegates.Action<T> AddT
        {
            // Counterpart of AddIEnumerableOfT. With T as Customer, the array {Customer} binds
            // this delegate to Add(Customer).
            [MoleMethod("Add", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
            set
            {
                MolesDelegates.Action<AzureTableBase<T>, T> @__item;
                @__item = value.UnCurry<AzureTableBase<T>, T>();
                Type[] @__types = new Type[] {
                        typeof(T)};
                // Same method name as AddIEnumerableOfT above, but a different type array, so the
                // two registrations do not collide.
                MoleRuntime.SetMolePublicInstance(@__item, typeof(global::AzureToolkit.AzureTableBase<T>), this.Instance, "Add", @__types);
            }
        }
        
        /// <summary>
        /// Sets the mole of Delete(IEnumerable`1).
        /// </summary>
        public MolesDelegates.Action<System.Collections.Generic.IEnumerable<T>> DeleteIEnumerableOfT
        {
            // Delete is overloaded like Add. The array {IEnumerable<T>} below selects the
            // collection form, while DeleteT selects the single-item form with {T}.
            [MoleMethod("Delete", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
            set
            {
                MolesDelegates.Action<AzureTableBase<T>, System.Collections.Generic.IEnumerable<T>> @__item;
                @__item = value.UnCurry<AzureTableBase<T>, System.Collections.Generic.IEnumerable<T>>();
                Type[] @__types = new Type[] {
                        typeof(System.Collections.Generic.IEnumerable<T>)};
                MoleRuntime.SetMolePublicInstance(@__item, typeof(global::AzureToolkit.AzureTableBase<T>), this.Instance, "Delete", @__types);
            }
        }
        
        /// <summary>
        /// Sets the mole of Delete(!0).
        /// </summary>
        public MolesDelegates.Action<T> DeleteT
        {
            // Single-item Delete, chosen by the array {T} at the registration below.
            [MoleMethod("Delete", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
            set
            {
                MolesDelegates.Action<AzureTableBase<T>, T> @__item;
                // The lifted delegate receives the instance and the item to delete, in that order.
                @__item = value.UnCurry<AzureTableBase<T>, T>();
                Type[] @__types = new Type[] {
                        typeof(T)};
                MoleRuntime.SetMolePublicInstance(@__item, typeof(global::AzureToolkit.AzureTableBase<T>), this.Instance, "Delete", @__types);
            }
        }
        
        /// <summary>
        /// Sets the mole of EnsureExist.
        /// </summary>
        public MolesDelegates.Action EnsureExist
        {
            // EnsureExist takes and returns nothing. UnCurry is therefore called with only the
            // instance type argument, giving Action<AzureTableBase<T>>.
            [MoleMethod("EnsureExist", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
            set
            {
                Type[] @__types = new Type[] {
                        };
                // The empty array means the parameterless EnsureExist, and this.Instance keeps the
                // detour on one object.
                MoleRuntime.SetMolePublicInstance(value.UnCurry<AzureTableBase<T>>(), typeof(global::AzureToolkit.AzureTableBase<T>), this.Instance, "EnsureExist", @__types);
            }
        }
        
        /// <summary>
        /// Sets the mole of GetAll().
        /// </summary>
        public MolesDelegates.Func<System.Collections.Generic.ICollection<T>> GetAll
        {
            // GetAll has two overloads: one with no parameters and one taking Expression<Func<T,
            // bool>>. The empty array at the registration below selects the parameterless one.
            [MoleMethod("GetAll", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
            set
            {
                Type[] @__types = new Type[] {
                        };
                // The lifted delegate takes only the instance and returns the ICollection<T> that
                // a call to GetAll() will yield.
                MoleRuntime.SetMolePublicInstance(value.UnCurry<AzureTableBase<T>, System.Collections.Generic.ICollection<T>>(), typeof(global::AzureToolkit.AzureTableBase<T>), this.Instance, "GetAll", @__types);
            }
        }
        
        /// <summary>
        /// Sets the mole of GetAll(Expression`1).
        /// </summary>
        public MolesDelegates.Func<System.Linq.Expressions.Expression<System.Func<T, bool>>, System.Collections.Generic.ICollection<T>> GetAllExpressionOfFuncOfTBoolean
        {
            // Targets the same name, "GetAll", as the setter above. Its array {Expression<Func<T,
            // bool>>} steers it to the filtered overload, so a test can set the two independently.
            [MoleMethod("GetAll", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
            set
            {
                MolesDelegates.Func<AzureTableBase<T>, System.Linq.Expressions.Expression<System.Func<T, bool>>, System.Collections.Generic.ICollection<T>> @__item;
                // The lifted delegate receives the instance first and the predicate expression
                // second, and returns the ICollection<T>.
                @__item = value.UnCurry<AzureTableBase<T>, System.Linq.Expressions.Expression<System.Func<T, bool>>, System.Collections.Generic.ICollection<T>>();
                // The array element must be exactly Expression<Func<T, bool>>. A plain Func<T,
                // bool> would not match this overload's parameter.
                Type[] @__types = new Type[] {
                        typeof(System.Linq.Expressions.Expression<Func<T, bool>>)};
                MoleRuntime.SetMolePublicInstance(@__item, typeof(global::AzureToolkit.AzureTableBase<T>), this.Instance, "GetAll", @__types);
            }
        }
        
        /// <summary>
        /// Sets the mole of Get(Expression`1).
        /// </summary>
        public MolesDelegates.Func<System.Linq.Expressions.Expression<System.Func<T, bool>>, T> GetExpressionOfFuncOfTBoolean
        {
            // Get takes the same expression parameter as the filtered GetAll but returns a single
            // T rather than a collection.
            [MoleMethod("Get", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
            set
            {
                MolesDelegates.Func<AzureTableBase<T>, System.Linq.Expressions.Expression<System.Func<T, bool>>, T> @__item;
                // Lifted to Func<AzureTableBase<T>, Expression<Func<T, bool>>, T>; the instance
                // comes first.
                @__item = value.UnCurry<AzureTableBase<T>, System.Linq.Expressions.Expression<System.Func<T, bool>>, T>();
                Type[] @__types = new Type[] {
                        typeof(System.Linq.Expressions.Expression<Func<T, bool>>)};
                MoleRuntime.SetMolePublicInstance(@__item, typeof(global::AzureToolkit.AzureTableBase<T>), this.Instance, "Get", @__types);
            }
        }
        
        /// <summary>
        /// Sets the mole of the Query getter.
        /// </summary>
        public MolesDelegates.Func<System.Linq.IQueryable<T>> QueryGet
        {
            // Property accessors are addressed by their accessor method names, here get_Query,
            // because the registration takes a method name and not a C# property name.
            [MoleMethod("get_Query", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
            set
            {
                Type[] @__types = new Type[] {
                        };
                // The delegate is lifted to take the instance and return the IQueryable<T> that
                // reading Query will give.
                MoleRuntime.SetMolePublicInstance(value.UnCurry<AzureTableBase<T>, System.Linq.IQueryable<T>>(), typeof(global::AzureToolkit.AzureTableBase<T>), this.Instance, "get_Query", @__types);
            }
        }
        
        /// <summary>
        /// Sets the mole of the TableName getter.
        /// </summary>
        public MolesDelegates.Func<string> TableNameGet
        {
            // Only the getter is affected; the setter is handled separately by TableNameSetString
            // through set_TableName.
            [MoleMethod("get_TableName", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
            set
            {
                Type[] @__types = new Type[] {
                        };
                // The empty array matches get_TableName, which has no parameters.
                MoleRuntime.SetMolePublicInstance(value.UnCurry<AzureTableBase<T>, string>(), typeof(global::AzureToolkit.AzureTableBase<T>), this.Instance, "get_TableName", @__types);
            }
        }
        
        /// <summary>
        /// Sets the mole of the TableName setter.
        /// </summary>
        public MolesDelegates.Action<string> TableNameSetString
        {
            // set_TableName takes the new value as its only parameter, hence the array {string}.
            [MoleMethod("set_TableName", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
            set
            {
                MolesDelegates.Action<AzureTableBase<T>, string> @__item;
                // After lifting, the delegate receives the instance and then the assigned string.
                @__item = value.UnCurry<AzureTableBase<T>, string>();
                Type[] @__types = new Type[] {
                        typeof(string)};
                MoleRuntime.SetMolePublicInstance(@__item, typeof(global::AzureToolkit.AzureTableBase<T>), this.Instance, "set_TableName", @__types);
            }
        }
        
        /// <summary>
        /// Access to static interception behavior of AzureTableBase`1
        /// </summary>
        public static class AllInstances
        {
            
            /// <summary>
            /// Sets the mole of CreateContext for all instances.
            /// </summary>
            public static global::Microsoft.Moles.Framework.MolesDelegates.Func<global::AzureToolkit.AzureTableBase<T>, global::Microsoft.WindowsAzure.StorageClient.TableServiceContext> CreateContext
            {
                // In this nested class each delegate's first parameter is already typed
                // AzureTableBase<T>, so it is registered as given with no UnCurry step.
                [MoleMethod("CreateContext", MoleBindingFlags.NonPublic | MoleBindingFlags.Instance)]
                set
                {
                    // new Type[0] plays the same role as the empty array literal in the instance
                    // setters, and the null instance makes the registration type-wide.
                    global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMoleNonPublicInstance(value, typeof(global::AzureToolkit.AzureTableBase<T>), null, "CreateContext", new global::System.Type[0]);
                }
            }
            
            /// <summary>
            /// Sets the mole of Add(IEnumerable`1) for all instances.
            /// </summary>
            public static MolesDelegates.Action<AzureTableBase<T>, System.Collections.Generic.IEnumerable<T>> AddIEnumerableOfT
            {
                // Same overload split as the instance-level AddIEnumerableOfT: the name "Add" with
                // the array {IEnumerable<T>}.
                [MoleMethod("Add", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
                set
                {
                    MolesDelegates.Action<AzureTableBase<T>, System.Collections.Generic.IEnumerable<T>> @__item;
                    // No lifting step: value is assigned to the local unchanged.
                    @__item = value;
                    Type[] @__types = new Type[] {
                            typeof(System.Collections.Generic.IEnumerable<T>)};
                    // Passing null in place of an instance is the only difference from the
                    // per-instance AddIEnumerableOfT, which passes this.Instance.
                    MoleRuntime.SetMolePublicInstance(@__item, typeof(global::AzureToolkit.AzureTableBase<T>), null, "Add", @__types);
                }
            }
            
            /// <summary>
            /// Sets the mole of AddOrUpdate(!0) for all instances.
            /// </summary>
            public static MolesDelegates.Action<AzureTableBase<T>, T> AddOrUpdateT
            {
                // AddOrUpdate for every object of the closed type, keyed on the array {T}.
                [MoleMethod("AddOrUpdate", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
                set
                {
                    MolesDelegates.Action<AzureTableBase<T>, T> @__item;
                    @__item = value;
                    Type[] @__types = new Type[] {
                            typeof(T)};
                    MoleRuntime.SetMolePublicInstance(@__item, typeof(global::AzureToolkit.AzureTableBase<T>), null, "AddOrUpdate", @__types);
                }
            }
            
            /// <summary>
            /// Sets the mole of Add(!0) for all instances.
            /// </summary>
            public static MolesDelegates.Action<AzureTableBase<T>, T> AddT
            {
                // The array {T} here, against {IEnumerable<T>} in AddIEnumerableOfT, picks the
                // single-item Add.
                [MoleMethod("Add", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
                set
                {
                    MolesDelegates.Action<AzureTableBase<T>, T> @__item;
                    @__item = value;
                    Type[] @__types = new Type[] {
                            typeof(T)};
                    // Registered type-wide with a null instance, under the same name "Add" as the
                    // collection overload.
                    MoleRuntime.SetMolePublicInstance(@__item, typeof(global::AzureToolkit.AzureTableBase<T>), null, "Add", @__types);
                }
            }
            
            /// <summary>
            /// Sets the mole of Delete(IEnumerable`1) for all instances.
            /// </summary>
            public static MolesDelegates.Action<AzureTableBase<T>, System.Collections.Generic.IEnumerable<T>> DeleteIEnumerableOfT
            {
                // Collection form of Delete for all objects, keyed on {IEnumerable<T>}.
                [MoleMethod("Delete", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
                set
                {
                    MolesDelegates.Action<AzureTableBase<T>, System.Collections.Generic.IEnumerable<T>> @__item;
                    @__item = value;
                    Type[] @__types = new Type[] {
                            typeof(System.Collections.Generic.IEnumerable<T>)};
                    MoleRuntime.SetMolePublicInstance(@__item, typeof(global::AzureToolkit.AzureTableBase<T>), null, "Delete", @__types);
                }
            }
            
            /// <summary>
            /// Sets the mole of Delete(!0) for all instances.
            /// </summary>
            public static MolesDelegates.Action<AzureTableBase<T>, T> DeleteT
            {
                // Single-item Delete for all objects, keyed on {T}.
                [MoleMethod("Delete", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
                set
                {
                    MolesDelegates.Action<AzureTableBase<T>, T> @__item;
                    @__item = value;
                    Type[] @__types = new Type[] {
                            typeof(T)};
                    // A null instance again, so the registration is not tied to any one object.
                    MoleRuntime.SetMolePublicInstance(@__item, typeof(global::AzureToolkit.AzureTableBase<T>), null, "Delete", @__types);
                }
            }
            
            /// <summary>
            /// Sets the mole of EnsureExist for all instances.
            /// </summary>
            public static MolesDelegates.Action<AzureTableBase<T>> EnsureExist
            {
                // EnsureExist has no parameters, so the delegate takes only the instance and the
                // type array is empty.
                [MoleMethod("EnsureExist", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
                set
                {
                    global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(global::AzureToolkit.AzureTableBase<T>), null, "EnsureExist", new global::System.Type[0]);
                }
            }
            
            /// <summary>
            /// Sets the mole of GetAll() for all instances.
            /// </summary>
            public static MolesDelegates.Func<AzureTableBase<T>, System.Collections.Generic.ICollection<T>> GetAll
            {
                // The empty array selects the parameterless GetAll, as in the instance-level
                // GetAll setter, but for the whole type.
                [MoleMethod("GetAll", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
                set
                {
                    global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(global::AzureToolkit.AzureTableBase<T>), null, "GetAll", new global::System.Type[0]);
                }
            }
            
            /// <summary>
            /// Sets the mole of GetAll(Expression`1) for all instances.
            /// </summary>
            public static MolesDelegates.Func<AzureTableBase<T>, System.Linq.Expressions.Expression<System.Func<T, bool>>, System.Collections.Generic.ICollection<T>> GetAllExpressionOfFuncOfTBoolean
            {
                // Filtered GetAll for the whole type, chosen by the array {Expression<Func<T,
                // bool>>} over the parameterless overload.
                [MoleMethod("GetAll", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
                set
                {
                    MolesDelegates.Func<AzureTableBase<T>, System.Linq.Expressions.Expression<System.Func<T, bool>>, System.Collections.Generic.ICollection<T>> @__item;
                    @__item = value;
                    Type[] @__types = new Type[] {
                            typeof(System.Linq.Expressions.Expression<Func<T, bool>>)};
                    // Same name as the GetAll setter above but a different type array, so both can
                    // be registered at once.
                    MoleRuntime.SetMolePublicInstance(@__item, typeof(global::AzureToolkit.AzureTableBase<T>), null, "GetAll", @__types);
                }
            }
            
            /// <summary>
            /// Sets the mole of Get(Expression`1) for all instances.
            /// </summary>
            public static MolesDelegates.Func<AzureTableBase<T>, System.Linq.Expressions.Expression<System.Func<T, bool>>, T> GetExpressionOfFuncOfTBoolean
            {
                // Get with the expression parameter for the whole type; the delegate returns a
                // single T.
                [MoleMethod("Get", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
                set
                {
                    MolesDelegates.Func<AzureTableBase<T>, System.Linq.Expressions.Expression<System.Func<T, bool>>, T> @__item;
                    @__item = value;
                    Type[] @__types = new Type[] {
                            typeof(System.Linq.Expressions.Expression<Func<T, bool>>)};
                    MoleRuntime.SetMolePublicInstance(@__item, typeof(global::AzureToolkit.AzureTableBase<T>), null, "Get", @__types);
                }
            }
            
            /// <summary>
            /// Sets the mole of the Query getter for all instances.
            /// </summary>
            public static MolesDelegates.Func<AzureTableBase<T>, System.Linq.IQueryable<T>> QueryGet
            {
                // get_Query for the whole type; the delegate receives the instance and returns
                // IQueryable<T>.
                [MoleMethod("get_Query", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
                set
                {
                    global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(global::AzureToolkit.AzureTableBase<T>), null, "get_Query", new global::System.Type[0]);
                }
            }
            
            /// <summary>
            /// Sets the mole of the TableName getter for all instances.
            /// </summary>
            public static MolesDelegates.Func<AzureTableBase<T>, string> TableNameGet
            {
                // Covers only get_TableName; the setter accessor is set through TableNameSetString
                // below.
                [MoleMethod("get_TableName", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
                set
                {
                    global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetMolePublicInstance(value, typeof(global::AzureToolkit.AzureTableBase<T>), null, "get_TableName", new global::System.Type[0]);
                }
            }
            
            /// <summary>
            /// Sets the mole of the TableName setter for all instances.
            /// </summary>
            public static MolesDelegates.Action<AzureTableBase<T>, string> TableNameSetString
            {
                // set_TableName for the whole type, keyed on the array {string}.
                [MoleMethod("set_TableName", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
                set
                {
                    MolesDelegates.Action<AzureTableBase<T>, string> @__item;
                    @__item = value;
                    Type[] @__types = new Type[] {
                            typeof(string)};
                    // A null instance makes this the type-wide counterpart of the instance-level
                    // TableNameSetString.
                    MoleRuntime.SetMolePublicInstance(@__item, typeof(global::AzureToolkit.AzureTableBase<T>), null, "set_TableName", @__types);
                }
            }
        }
    }
}
