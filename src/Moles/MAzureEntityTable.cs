/*
 * Lets tests replace members of AzureEntityTable<T> at run time through the Moles detour runtime.
 * Each write-only property takes a delegate and registers it with MoleRuntime under a method name
 * and an exact parameter type list. Instance properties on MAzureEntityTable<T> scope the detour
 * to base.Instance. The static properties and the nested AllInstances class pass null or no
 * instance, so they act on the whole type. Behavior and Bind adjust the type-wide fallback and the
 * interface binding, and every registration takes effect as soon as the setter runs, so a test
 * must assign it before the code under test calls that member.
 */
namespace AzureToolkit.Moles {
    using Microsoft.Moles.Framework.Moles;
    using Microsoft.Moles.Framework;
    using System.Collections.Generic;
    using System;
    using Microsoft.WindowsAzure;
    using System.Linq.Expressions;
    using System.Data.Services.Client;
    using System.Reflection;
    using System.Linq;
    
    
    // MoleType for AzureToolkit.AzureEntityTable`1
    
    /// <summary>
    /// Mole type for AzureToolkit.AzureEntityTable(Of T)
    /// </summary>
    [MoleClass(typeof(AzureEntityTable<>))]
    [System.Diagnostics.DebuggerDisplay("Mole = AzureEntityTable`1")]
    [System.Diagnostics.DebuggerNonUserCode()]
    public class MAzureEntityTable<T> : MoleBase<AzureEntityTable<T>> {
        
        public MAzureEntityTable() {
        }
        
        /// <summary>
        /// Use this constructor when the test already holds the object under test; the given
        /// instance becomes base.Instance, the one object every instance-scoped setter below
        /// targets.
        /// </summary>
        public MAzureEntityTable(AzureEntityTable<T> instance) : 
                base(instance) {
        }
        
        public MolesDelegates.Action<IEnumerable<T>> AddIEnumerableOfT {
            [MoleMethodAttribute("Add", MoleBindingFlags.InstancePublic)]
            set {
                // UnCurry turns the one-argument delegate into one that also takes the
                // AzureEntityTable<T> receiver, since the runtime detour always passes the
                // instance first; the test's delegate then ignores that receiver.
                // Passing base.Instance scopes the detour to this one object; other instances keep
                // their real Add. With the parameterless constructor the mole is built without an
                // instance given here.
                MoleRuntime.SetMolePublicInstance(value.UnCurry<AzureEntityTable<T>, IEnumerable<T>>(), typeof(AzureEntityTable<T>), base.Instance, "Add", typeof(IEnumerable<T>));
            }
        }
        
        /// <summary>
        /// The name and parameter type list given to MoleRuntime pick out the detoured method, so
        /// they must match AddOrUpdate's real signature; this entry differs from Add's only by
        /// name.
        /// </summary>
        public MolesDelegates.Action<IEnumerable<T>> AddOrUpdateIEnumerableOfT {
            [MoleMethodAttribute("AddOrUpdate", MoleBindingFlags.InstancePublic)]
            set {
                MoleRuntime.SetMolePublicInstance(value.UnCurry<AzureEntityTable<T>, IEnumerable<T>>(), typeof(AzureEntityTable<T>), base.Instance, "AddOrUpdate", typeof(IEnumerable<T>));
            }
        }
        
        /// <summary>
        /// Goes through the static Behavior setter, so the CurrentProxy behavior is attached to the
        /// AzureEntityTable&lt;T&gt; type as a whole, not to any one mole instance.
        /// </summary>
        public static void BehaveAsCurrent() {
            Behavior = Microsoft.Moles.Framework.MoleBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Same path as BehaveAsCurrent, attaching the framework's NotImplemented behavior to the
        /// whole type instead.
        /// </summary>
        public static void BehaveAsNotImplemented() {
            Behavior = Microsoft.Moles.Framework.MoleBehaviors.NotImplemented;
        }
        
        /// <summary>
        /// Write-only: with no getter, a test cannot read back which behavior is attached, and each
        /// assignment passes only the type to AttachToType.
        /// </summary>
        public static IMoleBehavior Behavior {
            set {
                MoleBehaviors.AttachToType(typeof(AzureEntityTable<T>), value);
            }
        }
        
        /// <summary>
        ///Bind Mole to instance
        ///</summary>
        public MAzureEntityTable<T> Bind(IAzureTable<T> target)
        {
            // Hands this mole and target to MoleRuntime.Bind keyed by IAzureTable<T>, so the
            // binding covers that interface's members; returning this lets a test chain further
            // setters on the same mole.
            MoleRuntime.Bind<AzureEntityTable<T>, MAzureEntityTable<T>, IAzureTable<T>>(this, target);
            return this;
        }
        
        /// <summary>
        /// BuildObjectRows is non-public, so it goes through SetMoleNonPublicInstance; the binding
        /// flags on the attribute and the call must agree with the method's visibility.
        /// </summary>
        public MolesDelegates.Func<object, List<GenericEntity>> BuildObjectRowsObject {
            [MoleMethodAttribute("BuildObjectRows", MoleBindingFlags.InstanceNonPublic)]
            set {
                MoleRuntime.SetMoleNonPublicInstance(value.UnCurry<AzureEntityTable<T>, object, List<GenericEntity>>(), typeof(AzureEntityTable<T>), base.Instance, "BuildObjectRows", typeof(object));
            }
        }
        
        /// <summary>
        /// Constructor detours are static because construction runs before a test can hold the new
        /// object; passing null applies them to every construction, and the delegate already
        /// receives the object being built first, so no UnCurry is needed.
        /// </summary>
        public static MolesDelegates.Action<AzureEntityTable<T>, CloudStorageAccount> ConstructorCloudStorageAccount {
            [MoleMethodAttribute(".ctor", MoleBindingFlags.InstancePublic)]
            set {
                MoleRuntime.SetMolePublicInstance(value, typeof(AzureEntityTable<T>), null, ".ctor", typeof(CloudStorageAccount));
            }
        }
        
        /// <summary>
        /// Both constructor entries use the name ".ctor"; only the parameter list, here
        /// CloudStorageAccount then string, tells this overload from the one above.
        /// </summary>
        public static MolesDelegates.Action<AzureEntityTable<T>, CloudStorageAccount, string> ConstructorCloudStorageAccountString {
            [MoleMethodAttribute(".ctor", MoleBindingFlags.InstancePublic)]
            set {
                MoleRuntime.SetMolePublicInstance(value, typeof(AzureEntityTable<T>), null, ".ctor", typeof(CloudStorageAccount), typeof(string));
            }
        }
        
        /// <summary>
        /// Detours the non-public GenericServiceContext_WritingEntity handler on this instance; the
        /// delegate receives the sender and the ReadingWritingEntityEventArgs exactly as the real
        /// method would.
        /// </summary>
        public MolesDelegates.Action<object, ReadingWritingEntityEventArgs> GenericServiceContext_WritingEntityObjectReadingWritingEntityEventArgs {
            [MoleMethodAttribute("GenericServiceContext_WritingEntity", MoleBindingFlags.InstanceNonPublic)]
            set {
                MoleRuntime.SetMoleNonPublicInstance(value.UnCurry<AzureEntityTable<T>, object, ReadingWritingEntityEventArgs>(), typeof(AzureEntityTable<T>), base.Instance, "GenericServiceContext_WritingEntity", typeof(object), typeof(ReadingWritingEntityEventArgs));
            }
        }

        /// <summary>
        /// The predicate reaches the detour as an unevaluated Expression&lt;Func&lt;T,
        /// bool&gt;&gt;, so a test delegate can call Compile on it and filter an in-memory list,
        /// for example returning the matches of x =&gt; true over three items as a three-element
        /// collection.
        /// </summary>
        public MolesDelegates.Func<Expression<Func<T, bool>>, ICollection<T>> GetAllExpressionOfFuncOfTBoolean {
            [MoleMethodAttribute("GetAll", MoleBindingFlags.InstancePublic)]
            set {
                MoleRuntime.SetMolePublicInstance(value.UnCurry<AzureEntityTable<T>, Expression<Func<T, bool>>, ICollection<T>>(), typeof(AzureEntityTable<T>), base.Instance, "GetAll", typeof(Expression<Func<T, bool>>));
            }
        }
        
        /// <summary>
        /// Same predicate type as GetAll, but the detour must return a single T rather than a
        /// collection.
        /// </summary>
        public MolesDelegates.Func<Expression<Func<T, bool>>, T> GetExpressionOfFuncOfTBoolean {
            [MoleMethodAttribute("Get", MoleBindingFlags.InstancePublic)]
            set {
                MoleRuntime.SetMolePublicInstance(value.UnCurry<AzureEntityTable<T>, Expression<Func<T, bool>>, T>(), typeof(AzureEntityTable<T>), base.Instance, "Get", typeof(Expression<Func<T, bool>>));
            }
        }

        /// <summary>
        /// A static method has no receiver, so the delegate is registered unchanged with no UnCurry
        /// and no instance; its three parameters must stay in the order string, string, bool.
        /// </summary>
        public static MolesDelegates.Func<string, string, bool, object> GetTypedEdmValueStringStringBoolean {
            [MoleMethodAttribute("GetTypedEdmValue", MoleBindingFlags.StaticNonPublic)]
            set {
                MoleRuntime.SetMoleNonPublicStatic(value, typeof(AzureEntityTable<T>), "GetTypedEdmValue", typeof(string), typeof(string), typeof(bool));
            }
        }
        
        /// <summary>
        /// Detours the non-public OnReadingEntity on this instance, with the same sender and
        /// event-argument shape as the writing handler above.
        /// </summary>
        public MolesDelegates.Action<object, ReadingWritingEntityEventArgs> OnReadingEntityObjectReadingWritingEntityEventArgs {
            [MoleMethodAttribute("OnReadingEntity", MoleBindingFlags.InstanceNonPublic)]
            set {
                MoleRuntime.SetMoleNonPublicInstance(value.UnCurry<AzureEntityTable<T>, object, ReadingWritingEntityEventArgs>(), typeof(AzureEntityTable<T>), base.Instance, "OnReadingEntity", typeof(object), typeof(ReadingWritingEntityEventArgs));
            }
        }
        
        /// <summary>
        /// get_Query is the getter behind the Query property; the empty parameter list after the
        /// name matches a getter that takes no arguments.
        /// </summary>
        public MolesDelegates.Func<IQueryable<T>> QueryGet {
            [MoleMethodAttribute("get_Query", MoleBindingFlags.InstancePublic)]
            set {
                MoleRuntime.SetMolePublicInstance(value.UnCurry<AzureEntityTable<T>, IQueryable<T>>(), typeof(AzureEntityTable<T>), base.Instance, "get_Query");
            }
        }
        
        /// <summary>
        /// Names in angle brackets cannot be written as C# identifiers, so these static non-public
        /// methods are reachable only by passing their string names to SetMoleNonPublicStatic.
        /// </summary>
        public static MolesDelegates.Func<PropertyInfo, bool> _BuildObjectRowsb__2PropertyInfo {
            [MoleMethodAttribute("<BuildObjectRows>b__2", MoleBindingFlags.StaticNonPublic)]
            set {
                MoleRuntime.SetMoleNonPublicStatic(value, typeof(AzureEntityTable<T>), "<BuildObjectRows>b__2", typeof(PropertyInfo));
            }
        }
        
        /// <summary>
        /// The next three entries share the signature Func&lt;object, bool&gt;; only the name
        /// string separates b__3, b__4 and b__5, so a wrong name detours a different method.
        /// </summary>
        public static MolesDelegates.Func<object, bool> _BuildObjectRowsb__3Object {
            [MoleMethodAttribute("<BuildObjectRows>b__3", MoleBindingFlags.StaticNonPublic)]
            set {
                MoleRuntime.SetMoleNonPublicStatic(value, typeof(AzureEntityTable<T>), "<BuildObjectRows>b__3", typeof(object));
            }
        }
        public static MolesDelegates.Func<object, bool> _BuildObjectRowsb__4Object {
            [MoleMethodAttribute("<BuildObjectRows>b__4", MoleBindingFlags.StaticNonPublic)]
            set {
                MoleRuntime.SetMoleNonPublicStatic(value, typeof(AzureEntityTable<T>), "<BuildObjectRows>b__4", typeof(object));
            }
        }
        public static MolesDelegates.Func<object, bool> _BuildObjectRowsb__5Object {
            [MoleMethodAttribute("<BuildObjectRows>b__5", MoleBindingFlags.StaticNonPublic)]
            set {
                MoleRuntime.SetMoleNonPublicStatic(value, typeof(AzureEntityTable<T>), "<BuildObjectRows>b__5", typeof(object));
            }
        }
        
        /// <summary>Identifies the mole type instances bound to the "All Instances" behavior.</summary>
        public static class AllInstances {
            
            /// <summary>Sets the behavior for method <see cref="AzureEntityTable&lt;T&gt;.Add"/> in "All Instances" mode.</summary>
            /// <param name="value">Behavior to use for all instances.</param>
            public static MolesDelegates.Action<AzureEntityTable<T>, IEnumerable<T>> AddIEnumerableOfT {
                // Passing null instead of an instance makes this detour apply to every
                // AzureEntityTable<T>; the delegate takes the receiver as its first argument, so
                // the test can see which instance was called.
                [MoleMethodAttribute("Add", MoleBindingFlags.InstancePublic)]
                set {
                    MoleRuntime.SetMolePublicInstance(value, typeof(AzureEntityTable<T>), null, "Add", typeof(IEnumerable<T>));
                }
            }
            
            /// <summary>Sets the behavior for method <see cref="AzureEntityTable&lt;T&gt;.AddOrUpdate"/> in "All Instances" mode.</summary>
            /// <param name="value">Behavior to use for all instances.</param>
            public static MolesDelegates.Action<AzureEntityTable<T>, IEnumerable<T>> AddOrUpdateIEnumerableOfT {
                [MoleMethodAttribute("AddOrUpdate", MoleBindingFlags.InstancePublic)]
                set {
                    MoleRuntime.SetMolePublicInstance(value, typeof(AzureEntityTable<T>), null, "AddOrUpdate", typeof(IEnumerable<T>));
                }
            }
            
            /// <summary>
            /// All-instances form of BuildObjectRows; it is still non-public, so it uses
            /// SetMoleNonPublicInstance with a null instance.
            /// </summary>
            public static MolesDelegates.Func<AzureEntityTable<T>, object, List<GenericEntity>> BuildObjectRowsObject {
                [MoleMethodAttribute("BuildObjectRows", MoleBindingFlags.InstanceNonPublic)]
                set {
                    MoleRuntime.SetMoleNonPublicInstance(value, typeof(AzureEntityTable<T>), null, "BuildObjectRows", typeof(object));
                }
            }
            
            public static MolesDelegates.Action<AzureEntityTable<T>, object, ReadingWritingEntityEventArgs> GenericServiceContext_WritingEntityObjectReadingWritingEntityEventArgs {
                [MoleMethodAttribute("GenericServiceContext_WritingEntity", MoleBindingFlags.InstanceNonPublic)]
                set {
                    MoleRuntime.SetMoleNonPublicInstance(value, typeof(AzureEntityTable<T>), null, "GenericServiceContext_WritingEntity", typeof(object), typeof(ReadingWritingEntityEventArgs));
                }
            }
            
            /// <summary>
            /// Unlike the per-instance GetAll, this delegate is stored as given, because it already
            /// has the receiver-first shape the runtime expects.
            /// </summary>
            public static MolesDelegates.Func<AzureEntityTable<T>, Expression<Func<T, bool>>, ICollection<T>> GetAllExpressionOfFuncOfTBoolean {
                [MoleMethodAttribute("GetAll", MoleBindingFlags.InstancePublic)]
                set {
                    MoleRuntime.SetMolePublicInstance(value, typeof(AzureEntityTable<T>), null, "GetAll", typeof(Expression<Func<T, bool>>));
                }
            }
            
            /// <summary>Sets the behavior for method <see cref="AzureEntityTable&lt;T&gt;.Get"/> in "All Instances" mode.</summary>
            /// <param name="value">Behavior to use for all instances.</param>
            public static MolesDelegates.Func<AzureEntityTable<T>, Expression<Func<T, bool>>, T> GetExpressionOfFuncOfTBoolean {
                [MoleMethodAttribute("Get", MoleBindingFlags.InstancePublic)]
                set {
                    MoleRuntime.SetMolePublicInstance(value, typeof(AzureEntityTable<T>), null, "Get", typeof(Expression<Func<T, bool>>));
                }
            }
            
            /// <summary>
            /// Registers OnReadingEntity for every instance; if a per-instance mole also sets it,
            /// the AllInstances delegate does not know which of the two the runtime prefers, so
            /// avoid relying on both.
            /// </summary>
            public static MolesDelegates.Action<AzureEntityTable<T>, object, ReadingWritingEntityEventArgs> OnReadingEntityObjectReadingWritingEntityEventArgs {
                [MoleMethodAttribute("OnReadingEntity", MoleBindingFlags.InstanceNonPublic)]
                set {
                    MoleRuntime.SetMoleNonPublicInstance(value, typeof(AzureEntityTable<T>), null, "OnReadingEntity", typeof(object), typeof(ReadingWritingEntityEventArgs));
                }
            }
            
            /// <summary>Sets the behavior for method <see cref="AzureEntityTable&lt;T&gt;.get_Query"/> in "All Instances" mode.</summary>
            /// <param name="value">Behavior to use for all instances.</param>
            public static MolesDelegates.Func<AzureEntityTable<T>, IQueryable<T>> QueryGet {
                // Every Query read on any AzureEntityTable<T> goes through this delegate once it
                // is set, which lets a test supply its own IQueryable<T>, such as a list wrapped
                // with AsQueryable.
                [MoleMethodAttribute("get_Query", MoleBindingFlags.InstancePublic)]
                set {
                    MoleRuntime.SetMolePublicInstance(value, typeof(AzureEntityTable<T>), null, "get_Query");
                }
            }
        }
    }
}
