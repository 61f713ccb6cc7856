/*
 * Lets a test replace what the dictionary members of AzureToolkit.GenericEntity do, either on the
 * one entity this mole wraps or on every entity, by assigning delegates to write-only properties.
 * Each instance property's setter adapts the test's delegate with UnCurry and registers it through
 * MoleRuntime against a method found by name plus parameter types. The nested AllInstances class
 * registers delegates that already take the entity as their first argument, with no instance
 * attached. Explicitly implemented interface members are reached as non-public methods under their
 * interface-qualified names. Behavior and its two helpers decide type-wide what members without a
 * delegate do, and Bind routes members to an object that implements one of the entity's
 * interfaces.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace AzureToolkit.Moles {
    using Microsoft.Moles.Framework.Moles;
    using Microsoft.Moles.Framework;

#pragma warning disable 1591

    /// <summary>
    /// Mole type of AzureToolkit.GenericEntity
    /// </summary>
    [MoleClass(typeof(AzureToolkit.GenericEntity))]
    [System.Diagnostics.DebuggerNonUserCode()]
    [System.Diagnostics.DebuggerDisplay("Mole = GenericEntity")]
    public class MGenericEntity : MoleBase<AzureToolkit.GenericEntity> {
        
        /// <summary>Initializes a Mole for type GenericEntity</summary>
        public MGenericEntity() {}
        
        /// <summary>Initializes a Mole for the given instance of type GenericEntity</summary>
        public MGenericEntity(AzureToolkit.GenericEntity instance) : 
                base(instance) {
        }
        
        /// <summary>Behavior initializer</summary>
        public static Microsoft.Moles.Framework.Moles.IMoleBehavior Behavior {
            // The setter has no matching getter, so a behavior can be assigned but never read
            // back; it is static because it is attached to the GenericEntity type rather than to
            // the instance this mole wraps.
            set {
                // AttachToType keys the behavior by typeof(GenericEntity), so assigning it again
                // for the same type goes through the same call with the new value.
                MoleBehaviors.AttachToType(typeof(AzureToolkit.GenericEntity), value);
            }
        }
        
        /// <summary>
        /// Sets the MoleBehavior to CurrentProxy
        /// </summary>
        public static void BehaveAsCurrent() {
            // Routes through the Behavior setter, so the CurrentProxy behavior gets the same
            // type-wide reach as a direct assignment.
            Behavior = MoleBehaviors.CurrentProxy;
        }
        
        /// <summary>
        /// Sets the MoleBehavior to NotImplemented
        /// </summary>
        public static void BehaveAsNotImplemented() {
            // Also goes through the Behavior setter. The framework's NotImplemented behavior
            // reports calls into members that have no delegate assigned, which brings out calls a
            // test did not plan for.
            Behavior = MoleBehaviors.NotImplemented;
        }

        /// <summary>Binds the members of the mole to the given implementation</summary>
        public MGenericEntity Bind(System.Collections.Generic.IDictionary<string, object> target) {
            // Routes this mole's members to the target's IDictionary<string, object>
            // implementation and returns this, so Bind calls and delegate assignments can be
            // chained. When a Dictionary<string, object> is passed, C# picks this overload over
            // the ICollection and IEnumerable ones, because IDictionary converts to each of those
            // and is therefore the better match.
            MoleRuntime.Bind<AzureToolkit.GenericEntity, MGenericEntity, System.Collections.Generic.IDictionary<string, object>>(this, target);
            return this;
        }
        
        /// <summary>Binds the members of the mole to the given implementation</summary>
        public MGenericEntity Bind(System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, object>> target) {
            // Same as the IDictionary overload, but the type argument limits the binding to what
            // IEnumerable<KeyValuePair<string, object>> declares, which is only generic
            // enumeration.
            MoleRuntime.Bind<AzureToolkit.GenericEntity, MGenericEntity, System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, object>>>(this, target);
            return this;
        }
        
        /// <summary>Binds the members of the mole to the given implementation</summary>
        public MGenericEntity Bind(System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<string, object>> target) {
            // ICollection<KeyValuePair<string, object>> adds Add, Clear, Contains, CopyTo, Remove,
            // Count and IsReadOnly to enumeration, so this binds those members but not the keyed
            // ones such as ContainsKey or the indexer.
            MoleRuntime.Bind<AzureToolkit.GenericEntity, MGenericEntity, System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<string, object>>>(this, target);
            return this;
        }
        
        /// <summary>Binds the members of the mole to the given implementation</summary>
        public MGenericEntity Bind(System.Collections.IEnumerable target) {
            // Binding through the non-generic IEnumerable covers only the non-generic
            // GetEnumerator, which GenericEntity implements explicitly.
            MoleRuntime.Bind<AzureToolkit.GenericEntity, MGenericEntity, System.Collections.IEnumerable>(this, target);
            return this;
        }
        
        /// <summary>Stub delegate for System.Void Add(System.String key, System.Object value)</summary>
        public Microsoft.Moles.Framework.MolesDelegates.Action<string, object> AddStringObject {
            // The attribute records the target name and binding flags for the framework.
            // AddKeyValuePairOfStringObject carries the same name and flags, so the attribute
            // alone does not tell the two Add overloads apart.
            [MoleMethod("Add", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
            set {
                // UnCurry turns the instance-free delegate into one that takes the GenericEntity
                // first. The runtime can then call it with the receiver, while the test's delegate
                // ignores it.
                // Both Add overloads share the name "Add", so this parameter-type array is what
                // selects the (string, object) overload.
                // Passing this.Instance limits the replacement to the object this mole wraps; the
                // AllInstances setters pass null instead.
                MoleRuntime.SetMolePublicInstance(value.UnCurry<GenericEntity, System.String, System.Object>(), typeof(GenericEntity), this.Instance, "Add", new Type[] {
                        typeof(System.String),
                        typeof(System.Object)});
            }
        }
        
        /// <summary>Stub delegate for Add</summary>
        public Microsoft.Moles.Framework.MolesDelegates.Action<System.Collections.Generic.KeyValuePair<string, object>> AddKeyValuePairOfStringObject {
            // Replaces the ICollection-style Add that takes a whole pair. For example,
            // entity.Add(new KeyValuePair<string, object>("a", 1)) reaches this delegate, while
            // entity.Add("a", 1) reaches AddStringObject.
            [MoleMethod("Add", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
            set {
                // The one-element type array holds the closed KeyValuePair<string, object> type;
                // any other type arguments would describe a different signature and would not
                // match.
                MoleRuntime.SetMolePublicInstance(value.UnCurry<GenericEntity, System.Collections.Generic.KeyValuePair<string, object>>(), typeof(GenericEntity), this.Instance, "Add", new Type[] {
                        typeof(System.Collections.Generic.KeyValuePair<string, object>)});
            }
        }
        
        /// <summary>Stub delegate for System.Void Clear()</summary>
        public Microsoft.Moles.Framework.MolesDelegates.Action Clear {
            // The delegate takes no arguments, so it cannot see which entity it is replacing; use
            // AllInstances.Clear when the receiver matters.
            [MoleMethod("Clear", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
            set {
                // The empty Type array matches only a Clear overload with zero parameters.
                MoleRuntime.SetMolePublicInstance(value.UnCurry<GenericEntity>(), typeof(GenericEntity), this.Instance, "Clear", new Type[0]);
            }
        }
        
        /// <summary>Stub delegate for GenericEntity..ctor</summary>
        public static Microsoft.Moles.Framework.MolesDelegates.Action<AzureToolkit.GenericEntity> Constructor {
            // Static because, unlike every other member here, it is not tied to a wrapped
            // instance; the delegate's single parameter is the entity being constructed.
            [MoleMethod(".ctor", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
            set {
                // The value is passed without UnCurry because its signature already takes the
                // entity first. With a null instance, the replacement applies to each
                // GenericEntity built with the parameterless constructor, and the delegate runs in
                // place of that constructor body.
                MoleRuntime.SetMolePublicInstance(value, typeof(GenericEntity), null, ".ctor", new Type[0]);
            }
        }
        
        /// <summary>Stub delegate for System.Boolean ContainsKey(System.String key)</summary>
        public Microsoft.Moles.Framework.MolesDelegates.Func<string, bool> ContainsKeyString {
            // Whatever the delegate returns becomes ContainsKey's result. For example, k => k ==
            // "a" makes this entity report true for "a" and false for every other key, whatever it
            // actually stores.
            [MoleMethod("ContainsKey", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
            set {
                // The single string in the type array selects ContainsKey(string); ContainsKey has
                // no other overload listed here.
                MoleRuntime.SetMolePublicInstance(value.UnCurry<GenericEntity, System.String, System.Boolean>(), typeof(GenericEntity), this.Instance, "ContainsKey", new Type[] {
                        typeof(System.String)});
            }
        }
        
        /// <summary>Stub delegate for Contains</summary>
        public Microsoft.Moles.Framework.MolesDelegates.Func<System.Collections.Generic.KeyValuePair<string, object>, bool> ContainsKeyValuePairOfStringObject {
            // Replaces Contains, which tests for a key and value pair rather than for a key alone,
            // so replacing ContainsKey does not change what Contains returns.
            [MoleMethod("Contains", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
            set {
                // The bool result of the delegate is returned to the caller of Contains unchanged.
                MoleRuntime.SetMolePublicInstance(value.UnCurry<GenericEntity, System.Collections.Generic.KeyValuePair<string, object>, System.Boolean>(), typeof(GenericEntity), this.Instance, "Contains", new Type[] {
                        typeof(System.Collections.Generic.KeyValuePair<string, object>)});
            }
        }
        
        /// <summary>Stub delegate for CopyTo</summary>
        public Microsoft.Moles.Framework.MolesDelegates.Action<System.Collections.Generic.KeyValuePair<string, object>[], int> CopyToKeyValuePairOfStringObjectArrayInt32 {
            // The delegate gets the caller's array and start index exactly as passed and must fill
            // the array itself; nothing is copied for it.
            [MoleMethod("CopyTo", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
            set {
                // The array type plus int must both match, in this order, for the CopyTo overload
                // to be found.
                MoleRuntime.SetMolePublicInstance(value.UnCurry<GenericEntity, System.Collections.Generic.KeyValuePair<string, object>[], int>(), typeof(GenericEntity), this.Instance, "CopyTo", new Type[] {
                        typeof(System.Collections.Generic.KeyValuePair<string, object>[]),
                        typeof(int)});
            }
        }
        
        /// <summary>Stub delegate for System.Int32 System.Collections.Generic.ICollection`1[System.Collections.Generic.KeyValuePair`2[System.String,System.Object]].get_Count()</summary>
        public Microsoft.Moles.Framework.MolesDelegates.Func<int> CountGet {
            // Properties are replaced through their accessor method, here get_Count. Setting
            // CountGet to () => 3 makes this entity's Count return 3 whatever it holds.
            [MoleMethod("get_Count", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
            set {
                // An empty Type array is enough because the getter has no parameters and no other
                // get_Count exists on the type.
                MoleRuntime.SetMolePublicInstance(value.UnCurry<GenericEntity, System.Int32>(), typeof(GenericEntity), this.Instance, "get_Count", new Type[0]);
            }
        }
        
        /// <summary>
        /// Stub delegate for
        /// System.Collections.Generic.IEnumerator`1[System.Collections.Generic.KeyValuePair`2[
        /// System.String,System.Object]]
        /// System.Collections.Generic.IEnumerable`1[System.Collections.Generic.KeyValuePair`2[System.String,System.Object]].GetEnumerator()
        /// </summary>
        public Microsoft.Moles.Framework.MolesDelegates.Func<System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, object>>> GetEnumerator {
            // Replaces the public generic GetEnumerator, which a foreach over a variable typed
            // GenericEntity uses. Code that enumerates through a non-generic IEnumerable reference
            // reaches SystemCollectionsIEnumerableGetEnumerator instead, so a test covering both
            // paths must set both.
            [MoleMethod("GetEnumerator", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
            set {
                // The delegate's enumerator is handed back to the caller as is, so each call to
                // GetEnumerator gets whatever the delegate returns on that call.
                MoleRuntime.SetMolePublicInstance(value.UnCurry<GenericEntity, System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, object>>>(), typeof(GenericEntity), this.Instance, "GetEnumerator", new Type[0]);
            }
        }
        
        /// <summary>Stub delegate for System.Boolean get_IsReadOnly()</summary>
        public Microsoft.Moles.Framework.MolesDelegates.Func<bool> IsReadOnlyGet {
            // Replaces get_IsReadOnly. Returning true here only changes what callers read; it does
            // not by itself stop Add or the indexer setter from running.
            [MoleMethod("get_IsReadOnly", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
            set {
                MoleRuntime.SetMolePublicInstance(value.UnCurry<GenericEntity, System.Boolean>(), typeof(GenericEntity), this.Instance, "get_IsReadOnly", new Type[0]);
            }
        }
        
        /// <summary>Stub delegate for System.Object get_Item(System.String key)</summary>
        public Microsoft.Moles.Framework.MolesDelegates.Func<string, object> ItemGetString {
            // Replaces the public indexer getter, so key => 42 makes entity["x"] return 42 for
            // this entity.
            [MoleMethod("get_Item", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
            set {
                // Indexers compile to get_Item and set_Item, so the getter is found by that name
                // with the key's type as its only parameter.
                MoleRuntime.SetMolePublicInstance(value.UnCurry<GenericEntity, System.String, System.Object>(), typeof(GenericEntity), this.Instance, "get_Item", new Type[] {
                        typeof(System.String)});
            }
        }
        
        /// <summary>Stub delegate for Void set_Item(System.String key, System.Object value)</summary>
        public Microsoft.Moles.Framework.MolesDelegates.Action<string, object> ItemSetStringObject {
            // The delegate gets the key first and the assigned value second, the same order as
            // set_Item's parameters; entity["a"] = 5 calls it with ("a", 5).
            [MoleMethod("set_Item", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
            set {
                // Two types, string then object, distinguish the setter from get_Item, which takes
                // only the string.
                MoleRuntime.SetMolePublicInstance(value.UnCurry<GenericEntity, System.String, System.Object>(), typeof(GenericEntity), this.Instance, "set_Item", new Type[] {
                        typeof(System.String),
                        typeof(System.Object)});
            }
        }

        /// <summary>
        /// Stub delegate for
        /// System.Object System.Collections.Generic.IDictionary&lt;System.String,System.Object&gt;.Item[System.String]()
        /// </summary>
        public Microsoft.Moles.Framework.MolesDelegates.Func<string, object> ItemSystemCollectionsGenericIDictionarySystemStringSystemObjectgetString {
            // Replaces the explicitly implemented IDictionary<string, object> indexer getter,
            // which callers reach only through an IDictionary<string, object> reference. That path
            // does not go through ItemGetString, so replacing one leaves the other unchanged.
            [MoleMethod("System.Collections.Generic.IDictionary<System.String,System.Object>.get_Item", MoleBindingFlags.NonPublic | MoleBindingFlags.Instance)]
            set {
                // Explicit interface implementations are private methods named after the
                // interface, which is why this uses the non-public registration call and the full
                // qualified name.
                MoleRuntime.SetMoleNonPublicInstance(value.UnCurry<GenericEntity, System.String, System.Object>(), typeof(GenericEntity), this.Instance, "System.Collections.Generic.IDictionary<System.String,System.Object>.get_Item", new Type[] {
                        typeof(System.String)});
            }
        }

        /// <summary>
        /// Stub delegate for
        /// Void System.Collections.Generic.IDictionary&lt;System.String,System.Object&gt;.Item[System.String]()
        /// </summary>
        public Microsoft.Moles.Framework.MolesDelegates.Action<string, object> ItemSystemCollectionsGenericIDictionarySystemStringSystemObjectsetStringObject {
            // The explicit IDictionary<string, object> indexer setter, the counterpart of
            // ItemSetStringObject for calls made through the interface.
            [MoleMethod("System.Collections.Generic.IDictionary<System.String,System.Object>.set_Item", MoleBindingFlags.NonPublic | MoleBindingFlags.Instance)]
            set {
                // Uses the same qualified-name and non-public lookup as the explicit getter, with
                // the key and value types in setter order.
                MoleRuntime.SetMoleNonPublicInstance(value.UnCurry<GenericEntity, System.String, System.Object>(), typeof(GenericEntity), this.Instance, "System.Collections.Generic.IDictionary<System.String,System.Object>.set_Item", new Type[] {
                        typeof(System.String),
                        typeof(System.Object)});
            }
        }
        
        /// <summary>
        /// Stub delegate for System.Collections.Generic.ICollection`1[System.String]
        /// System.Collections.Generic.IDictionary`2[System.String,System.Object].get_Keys()
        /// </summary>
        public Microsoft.Moles.Framework.MolesDelegates.Func<System.Collections.Generic.ICollection<string>> KeysGet {
            // Replaces get_Keys; the delegate's collection goes straight to the caller, so it need
            // not agree with ContainsKey or the indexer unless the test makes it so.
            [MoleMethod("get_Keys", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
            set {
                // Like Count, this is reached through the accessor name and an empty parameter
                // list.
                MoleRuntime.SetMolePublicInstance(value.UnCurry<GenericEntity, System.Collections.Generic.ICollection<System.String>>(), typeof(GenericEntity), this.Instance, "get_Keys", new Type[0]);
            }
        }
        
        /// <summary>Stub delegate for Remove</summary>
        public Microsoft.Moles.Framework.MolesDelegates.Func<System.Collections.Generic.KeyValuePair<string, object>, bool> RemoveKeyValuePairOfStringObject {
            // Replaces Remove with a key and value pair, the ICollection form. The pair overload
            // and Remove(string) are separate targets, and each needs its own delegate.
            [MoleMethod("Remove", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
            set {
                // Only the KeyValuePair type in the array separates this target from
                // Remove(string).
                MoleRuntime.SetMolePublicInstance(value.UnCurry<GenericEntity, System.Collections.Generic.KeyValuePair<string, object>, System.Boolean>(), typeof(GenericEntity), this.Instance, "Remove", new Type[] {
                        typeof(System.Collections.Generic.KeyValuePair<string, object>)});
            }
        }
        
        /// <summary>Stub delegate for System.Boolean Remove(System.String key)</summary>
        public Microsoft.Moles.Framework.MolesDelegates.Func<string, bool> RemoveString {
            // The delegate's bool return becomes Remove(string)'s result, so returning true
            // reports a removal even if nothing was removed.
            [MoleMethod("Remove", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
            set {
                // Selected by its single string parameter.
                MoleRuntime.SetMolePublicInstance(value.UnCurry<GenericEntity, System.String, System.Boolean>(), typeof(GenericEntity), this.Instance, "Remove", new Type[] {
                        typeof(System.String)});
            }
        }
        
        /// <summary>
        /// Stub delegate for System.Collections.IEnumerator
        /// System.Collections.IEnumerable.GetEnumerator()
        /// </summary>
        public Microsoft.Moles.Framework.MolesDelegates.Func<System.Collections.IEnumerator> SystemCollectionsIEnumerableGetEnumerator {
            // Replaces the explicitly implemented non-generic GetEnumerator, reached only through
            // an IEnumerable reference.
            [MoleMethod("System.Collections.IEnumerable.GetEnumerator", MoleBindingFlags.NonPublic | MoleBindingFlags.Instance)]
            set {
                // Uses the non-public lookup under the qualified name
                // System.Collections.IEnumerable.GetEnumerator, as with the explicit indexer.
                MoleRuntime.SetMoleNonPublicInstance(value.UnCurry<GenericEntity, System.Collections.IEnumerator>(), typeof(GenericEntity), this.Instance, "System.Collections.IEnumerable.GetEnumerator", new Type[0]);
            }
        }
        
        /// <summary>Stub delegate for TryGetValue</summary>
        public Microsoft.Moles.Framework.MolesDelegates.OutFunc<string, object, bool> TryGetValueStringObjectOut {
            // OutFunc is used because TryGetValue has an out parameter, which the framework's
            // ordinary Func cannot express; the delegate must assign the out value and returns the
            // found flag.
            [MoleMethod("TryGetValue", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
            set {
                // MakeByRefType turns object into object& (by reference), which is how the out
                // parameter appears in the method signature; plain typeof(object) would describe a
                // different signature and would not match.
                MoleRuntime.SetMolePublicInstance(value.UnCurry<GenericEntity, System.String, System.Object, System.Boolean>(), typeof(GenericEntity), this.Instance, "TryGetValue", new Type[] {
                        typeof(System.String),
                        typeof(System.Object).MakeByRefType()});
            }
        }
        
        /// <summary>
        /// Stub delegate for System.Collections.Generic.ICollection`1[System.Object]
        /// System.Collections.Generic.IDictionary`2[System.String,System.Object].get_Values()
        /// </summary>
        public Microsoft.Moles.Framework.MolesDelegates.Func<System.Collections.Generic.ICollection<object>> ValuesGet {
            // Replaces get_Values; like KeysGet, what it returns is not kept in step with the
            // other members.
            [MoleMethod("get_Values", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
            set {
                // Found through the getter name with no parameters.
                MoleRuntime.SetMolePublicInstance(value.UnCurry<GenericEntity, System.Collections.Generic.ICollection<System.Object>>(), typeof(GenericEntity), this.Instance, "get_Values", new Type[0]);
            }
        }
        
        /// <summary>Sets all the instance methods of all instances of the moled type</summary>
        public static class AllInstances {
            
            /// <summary>Stub delegate for System.Void Add(System.String key, System.Object value)</summary>
            public static Microsoft.Moles.Framework.MolesDelegates.Action<GenericEntity, string, object> AddStringObject {
                // The delegate takes the receiving entity first and is registered as given, so one
                // delegate serves every GenericEntity and can tell instances apart by that
                // argument.
                [MoleMethod("Add", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
                set {
                    // The null instance makes this replacement type-wide; the (string, object)
                    // array selects the same overload as the instance version.
                    MoleRuntime.SetMolePublicInstance(value, typeof(GenericEntity), null, "Add", new Type[] {
                            typeof(System.String),
                            typeof(System.Object)});
                }
            }
            
            /// <summary>Stub delegate for Add</summary>
            public static Microsoft.Moles.Framework.MolesDelegates.Action<GenericEntity, System.Collections.Generic.KeyValuePair<string, object>> AddKeyValuePairOfStringObject {
                // The pair form of Add for every instance; the entity comes first and the pair
                // second.
                [MoleMethod("Add", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
                set {
                    MoleRuntime.SetMolePublicInstance(value, typeof(GenericEntity), null, "Add", new Type[] {
                            typeof(System.Collections.Generic.KeyValuePair<string, object>)});
                }
            }
            
            /// <summary>Stub delegate for System.Void Clear()</summary>
            public static Microsoft.Moles.Framework.MolesDelegates.Action<GenericEntity> Clear {
                // Unlike the instance Clear, this delegate receives the entity, for example e =>
                // calls.Add(e) records which entities were cleared.
                [MoleMethod("Clear", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
                set {
                    MoleRuntime.SetMolePublicInstance(value, typeof(GenericEntity), null, "Clear", new Type[0]);
                }
            }
            
            /// <summary>Stub delegate for System.Boolean ContainsKey(System.String key)</summary>
            public static Microsoft.Moles.Framework.MolesDelegates.Func<GenericEntity, string, bool> ContainsKeyString {
                // For example, (e, k) => k == "a" makes every entity report that it holds key "a"
                // and no other key.
                [MoleMethod("ContainsKey", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
                set {
                    MoleRuntime.SetMolePublicInstance(value, typeof(GenericEntity), null, "ContainsKey", new Type[] {
                            typeof(System.String)});
                }
            }
            
            /// <summary>Stub delegate for Contains</summary>
            public static Microsoft.Moles.Framework.MolesDelegates.Func<GenericEntity, System.Collections.Generic.KeyValuePair<string, object>, bool> ContainsKeyValuePairOfStringObject {
                // Pair-based Contains across all instances, separate from ContainsKeyString.
                [MoleMethod("Contains", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
                set {
                    MoleRuntime.SetMolePublicInstance(value, typeof(GenericEntity), null, "Contains", new Type[] {
                            typeof(System.Collections.Generic.KeyValuePair<string, object>)});
                }
            }
            
            /// <summary>Stub delegate for CopyTo</summary>
            public static Microsoft.Moles.Framework.MolesDelegates.Action<GenericEntity, System.Collections.Generic.KeyValuePair<string, object>[], int> CopyToKeyValuePairOfStringObjectArrayInt32 {
                // Gets the entity, the destination array and the start index, and must fill the
                // array itself.
                [MoleMethod("CopyTo", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
                set {
                    MoleRuntime.SetMolePublicInstance(value, typeof(GenericEntity), null, "CopyTo", new Type[] {
                            typeof(System.Collections.Generic.KeyValuePair<string, object>[]),
                            typeof(int)});
                }
            }
            
            /// <summary>Stub delegate for System.Int32 System.Collections.Generic.ICollection`1[System.Collections.Generic.KeyValuePair`2[System.String,System.Object]].get_Count()</summary>
            public static Microsoft.Moles.Framework.MolesDelegates.Func<GenericEntity, int> CountGet {
                // For example, e => 0 makes Count return zero on every entity.
                [MoleMethod("get_Count", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
                set {
                    MoleRuntime.SetMolePublicInstance(value, typeof(GenericEntity), null, "get_Count", new Type[0]);
                }
            }
            
            /// <summary>
            /// Stub delegate for
            /// System.Collections.Generic.IEnumerator`1[System.Collections.Generic.KeyValuePair`2[
            /// System.String,System.Object]]
            /// System.Collections.Generic.IEnumerable`1[System.Collections.Generic.KeyValuePair`2[System.String,System.Object]].GetEnumerator()
            /// </summary>
            public static Microsoft.Moles.Framework.MolesDelegates.Func<GenericEntity, System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, object>>> GetEnumerator {
                // Covers the generic enumerator for all entities; the non-generic one is replaced
                // separately below.
                [MoleMethod("GetEnumerator", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
                set {
                    MoleRuntime.SetMolePublicInstance(value, typeof(GenericEntity), null, "GetEnumerator", new Type[0]);
                }
            }
            
            /// <summary>Stub delegate for System.Boolean get_IsReadOnly()</summary>
            public static Microsoft.Moles.Framework.MolesDelegates.Func<GenericEntity, bool> IsReadOnlyGet {
                // IsReadOnly for every instance, read through get_IsReadOnly.
                [MoleMethod("get_IsReadOnly", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
                set {
                    MoleRuntime.SetMolePublicInstance(value, typeof(GenericEntity), null, "get_IsReadOnly", new Type[0]);
                }
            }
            
            /// <summary>Stub delegate for System.Object get_Item(System.String key)</summary>
            public static Microsoft.Moles.Framework.MolesDelegates.Func<GenericEntity, string, object> ItemGetString {
                // Public indexer getter for all instances; the entity precedes the key.
                [MoleMethod("get_Item", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
                set {
                    MoleRuntime.SetMolePublicInstance(value, typeof(GenericEntity), null, "get_Item", new Type[] {
                            typeof(System.String)});
                }
            }
            
            /// <summary>Stub delegate for Void set_Item(System.String key, System.Object value)</summary>
            public static Microsoft.Moles.Framework.MolesDelegates.Action<GenericEntity, string, object> ItemSetStringObject {
                // Public indexer setter for all instances, with arguments in the order entity,
                // key, value.
                [MoleMethod("set_Item", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
                set {
                    MoleRuntime.SetMolePublicInstance(value, typeof(GenericEntity), null, "set_Item", new Type[] {
                            typeof(System.String),
                            typeof(System.Object)});
                }
            }
            
            /// <summary>
            /// Stub delegate for
            /// System.Object System.Collections.Generic.IDictionary`2[System.String,System.Object].Item[System.String]()
            /// </summary>
            public static Microsoft.Moles.Framework.MolesDelegates.Func<GenericEntity, string, object> ItemSystemCollectionsGenericIDictionarySystemStringSystemObjectgetString {
                // Type-wide replacement of the explicit IDictionary<string, object> getter,
                // reached only through interface references.
                [MoleMethod("System.Collections.Generic.IDictionary<System.String,System.Object>.get_Item", MoleBindingFlags.NonPublic | MoleBindingFlags.Instance)]
                set {
                    MoleRuntime.SetMoleNonPublicInstance(value, typeof(GenericEntity), null, "System.Collections.Generic.IDictionary<System.String,System.Object>.get_Item", new Type[] {
                            typeof(System.String)});
                }
            }
            
            /// <summary>
            /// Stub delegate for
            /// Void System.Collections.Generic.IDictionary`2[System.String,System.Object].Item[System.String]()
            /// </summary>
            public static Microsoft.Moles.Framework.MolesDelegates.Action<GenericEntity, string, object> ItemSystemCollectionsGenericIDictionarySystemStringSystemObjectsetStringObject {
                // Type-wide replacement of the explicit IDictionary<string, object> setter.
                [MoleMethod("System.Collections.Generic.IDictionary<System.String,System.Object>.set_Item", MoleBindingFlags.NonPublic | MoleBindingFlags.Instance)]
                set {
                    MoleRuntime.SetMoleNonPublicInstance(value, typeof(GenericEntity), null, "System.Collections.Generic.IDictionary<System.String,System.Object>.set_Item", new Type[] {
                            typeof(System.String),
                            typeof(System.Object)});
                }
            }
            
            /// <summary>
            /// Stub delegate for System.Collections.Generic.ICollection`1[System.String]
            /// System.Collections.Generic.IDictionary`2[System.String,System.Object].get_Keys()
            /// </summary>
            public static Microsoft.Moles.Framework.MolesDelegates.Func<GenericEntity, System.Collections.Generic.ICollection<string>> KeysGet {
                // get_Keys for every entity.
                [MoleMethod("get_Keys", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
                set {
                    MoleRuntime.SetMolePublicInstance(value, typeof(GenericEntity), null, "get_Keys", new Type[0]);
                }
            }
            
            /// <summary>Stub delegate for Remove</summary>
            public static Microsoft.Moles.Framework.MolesDelegates.Func<GenericEntity, System.Collections.Generic.KeyValuePair<string, object>, bool> RemoveKeyValuePairOfStringObject {
                // Pair-based Remove for all instances.
                [MoleMethod("Remove", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
                set {
                    MoleRuntime.SetMolePublicInstance(value, typeof(GenericEntity), null, "Remove", new Type[] {
                            typeof(System.Collections.Generic.KeyValuePair<string, object>)});
                }
            }
            
            /// <summary>Stub delegate for System.Boolean Remove(System.String key)</summary>
            public static Microsoft.Moles.Framework.MolesDelegates.Func<GenericEntity, string, bool> RemoveString {
                // Key-based Remove for all instances, separated from the pair overload by the
                // string type.
                [MoleMethod("Remove", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
                set {
                    MoleRuntime.SetMolePublicInstance(value, typeof(GenericEntity), null, "Remove", new Type[] {
                            typeof(System.String)});
                }
            }
            
            /// <summary>
            /// Stub delegate for System.Collections.IEnumerator
            /// System.Collections.IEnumerable.GetEnumerator()
            /// </summary>
            public static Microsoft.Moles.Framework.MolesDelegates.Func<GenericEntity, System.Collections.IEnumerator> SystemCollectionsIEnumerableGetEnumerator {
                // Non-generic enumerator for every entity, found as a non-public method under its
                // qualified name.
                [MoleMethod("System.Collections.IEnumerable.GetEnumerator", MoleBindingFlags.NonPublic | MoleBindingFlags.Instance)]
                set {
                    MoleRuntime.SetMoleNonPublicInstance(value, typeof(GenericEntity), null, "System.Collections.IEnumerable.GetEnumerator", new Type[0]);
                }
            }
            
            /// <summary>Stub delegate for TryGetValue</summary>
            public static Microsoft.Moles.Framework.MolesDelegates.OutFunc<GenericEntity, string, object, bool> TryGetValueStringObjectOut {
                // Takes the entity, the key and the out value in that order; the delegate must
                // assign the out value.
                [MoleMethod("TryGetValue", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
                set {
                    // The by-reference object type is again needed to match the out parameter.
                    MoleRuntime.SetMolePublicInstance(value, typeof(GenericEntity), null, "TryGetValue", new Type[] {
                            typeof(System.String),
                            typeof(System.Object).MakeByRefType()});
                }
            }
            
            /// <summary>
            /// Stub delegate for System.Collections.Generic.ICollection`1[System.Object]
            /// System.Collections.Generic.IDictionary`2[System.String,System.Object].get_Values()
            /// </summary>
            public static Microsoft.Moles.Framework.MolesDelegates.Func<GenericEntity, System.Collections.Generic.ICollection<object>> ValuesGet {
                // get_Values for every entity; its result goes to the caller unchanged.
                [MoleMethod("get_Values", MoleBindingFlags.Public | MoleBindingFlags.Instance)]
                set {
                    // With a null instance and no parameters, this registration applies to the
                    // Values getter of every GenericEntity.
                    MoleRuntime.SetMolePublicInstance(value, typeof(GenericEntity), null, "get_Values", new Type[0]);
                }
            }
        }
    }
}
