/*
 * Subclasses AzureTable<T>, with T limited to TableServiceEntity types, so a test can replace Add,
 * AddOrUpdate, Delete, GetAll, Get and the Query getter one by one. Every override follows the
 * same order. A set delegate field is called and ends the call; failing that, CallBase sends it to
 * the AzureTable<T> member; failing both, InstanceBehavior handles it. Both constructors pass the
 * account and optional table name straight to the base constructor.
 */
namespace AzureToolkit.Moles {
    using Microsoft.WindowsAzure;
    using Microsoft.Moles.Framework;
    using Microsoft.Moles.Framework.Behaviors;
    using Microsoft.Moles.Framework.Stubs;
    using Microsoft.WindowsAzure.StorageClient;
    using System;
    
    
    /// <summary>
    ///Stub type of AzureToolkit.AzureTable`1
    ///</summary>
    [StubClass(typeof(global::AzureToolkit.AzureTable<>))]
    [global::System.Diagnostics.DebuggerDisplay("Stub = AzureTable`1")]
    [global::System.Diagnostics.DebuggerNonUserCode()]
    public class SAzureTable<T> : global::AzureToolkit.AzureTable<T>, IPartialStub, IBehaved
        where T : TableServiceEntity {
        
        /// <summary>
        /// Defaults to false and is shared by all six overrides; a member with a delegate ignores
        /// it.
        /// </summary>
        private bool __callBase;
        
        /// <summary>
        /// Null until InstanceBehavior is set; the getter passes it through
        /// BehavedBehaviors.GetValueOrCurrent.
        /// </summary>
        private IBehavior __instanceBehavior;
        
        /// <summary>
        /// Any overridden member the base constructor calls goes to the instance behavior, because
        /// at that point no delegate is assigned and CallBase is still false.
        /// </summary>
        public SAzureTable(CloudStorageAccount account) : 
                base(account) {
            this.InitializeStub();
        }
        
        public SAzureTable(CloudStorageAccount account, string tableName) : 
                base(account, tableName) {
            this.InitializeStub();
        }
        
        public bool CallBase {
            get {
                return this.__callBase;
            }
            set {
                this.__callBase = value;
            }
        }
        
        public IBehavior InstanceBehavior {
            get {
                return BehavedBehaviors.GetValueOrCurrent(this.__instanceBehavior);
            }
            set {
                this.__instanceBehavior = value;
            }
        }
        
        /// <summary>
        /// Receives the same IEnumerable&lt;T&gt; handed to Add, not enumerated or copied by the
        /// stub, so a lazy sequence is still unread when it arrives.
        /// </summary>
        public global::Microsoft.Moles.Framework.MolesDelegates.Action<global::System.Collections.Generic.IEnumerable<T>> AddIEnumerableOfT;
        
        public global::Microsoft.Moles.Framework.MolesDelegates.Action<global::System.Collections.Generic.IEnumerable<T>> AddOrUpdateIEnumerableOfT;
        
        public global::Microsoft.Moles.Framework.MolesDelegates.Action<global::System.Collections.Generic.IEnumerable<T>> DeleteIEnumerableOfT;
        
        /// <summary>
        /// Its return value is passed back from GetAll without change, null included.
        /// </summary>
        public global::Microsoft.Moles.Framework.MolesDelegates.Func<global::System.Linq.Expressions.Expression<global::System.Func<T, bool>>, global::System.Collections.Generic.ICollection<T>> GetAllExpressionOfFuncOfTBoolean;
        
        public global::Microsoft.Moles.Framework.MolesDelegates.Func<global::System.Linq.Expressions.Expression<global::System.Func<T, bool>>, T> GetExpressionOfFuncOfTBoolean;
        
        /// <summary>
        /// Replaces the getter of Query, so it takes no parameters and must return an
        /// IQueryable&lt;T&gt;.
        /// </summary>
        public global::Microsoft.Moles.Framework.MolesDelegates.Func<global::System.Linq.IQueryable<T>> QueryGet;
        
        /// <summary>
        ///Sets the stub of AzureTable`1.Add(System.Collections.Generic.IEnumerable`1[T] objs)
        ///</summary>
        public override void Add(global::System.Collections.Generic.IEnumerable<T> objs) {
            // Copying the field to a local keeps the check and the call on one delegate. Example:
            // a delegate that counts calls makes Add(items) only bump the count, and the base Add
            // is skipped even with CallBase true.
            global::Microsoft.Moles.Framework.MolesDelegates.Action<global::System.Collections.Generic.IEnumerable<T>> behaved = this.AddIEnumerableOfT;
            if ((behaved != null)) {
                behaved(objs);
                return;
            }
            if (this.__callBase) {
                base.Add(objs);
                return;
            }
            // Reached only when AddIEnumerableOfT is null and CallBase is false; the behavior
            // receives the stub and the name Add.
            this.InstanceBehavior.VoidResult<SAzureTable<T>>(this, "Add");
        }
        
        /// <summary>
        ///Sets the stub of AzureTable`1.AddOrUpdate(System.Collections.Generic.IEnumerable`1[T] objs)
        ///</summary>
        public override void AddOrUpdate(global::System.Collections.Generic.IEnumerable<T> objs) {
            global::Microsoft.Moles.Framework.MolesDelegates.Action<global::System.Collections.Generic.IEnumerable<T>> behaved = this.AddOrUpdateIEnumerableOfT;
            if ((behaved != null)) {
                behaved(objs);
                return;
            }
            if (this.__callBase) {
                base.AddOrUpdate(objs);
                return;
            }
            this.InstanceBehavior.VoidResult<SAzureTable<T>>(this, "AddOrUpdate");
        }
        
        /// <summary>
        ///Sets the stub of AzureTable`1.Delete(System.Collections.Generic.IEnumerable`1[T] objs)
        ///</summary>
        public override void Delete(global::System.Collections.Generic.IEnumerable<T> objs) {
            global::Microsoft.Moles.Framework.MolesDelegates.Action<global::System.Collections.Generic.IEnumerable<T>> behaved = this.DeleteIEnumerableOfT;
            if ((behaved != null)) {
                behaved(objs);
                return;
            }
            if (this.__callBase) {
                base.Delete(objs);
                return;
            }
            this.InstanceBehavior.VoidResult<SAzureTable<T>>(this, "Delete");
        }
        
        /// <summary>
        ///Sets the stub of AzureTable`1.GetAll(System.Linq.Expressions.Expression`1[System.Func`2[T,System.Boolean]] predicate)
        ///</summary>
        public override global::System.Collections.Generic.ICollection<T> GetAll(global::System.Linq.Expressions.Expression<global::System.Func<T, bool>> predicate) {
            // Trace: set the delegate to p => new List<T>(), and GetAll(x => x.PartitionKey ==
            // "a") returns that empty list without building any base query. Clear it and set
            // CallBase, and base.GetAll receives the same expression object.
            global::Microsoft.Moles.Framework.MolesDelegates.Func<global::System.Linq.Expressions.Expression<global::System.Func<T, bool>>, global::System.Collections.Generic.ICollection<T>> behaved = this.GetAllExpressionOfFuncOfTBoolean;
            if ((behaved != null)) {
                return behaved(predicate);
            }
            if (this.__callBase) {
                return base.GetAll(predicate);
            }
            // The behavior must supply the ICollection<T> result here, which the void overrides
            // never ask of it.
            return this.InstanceBehavior.Result<SAzureTable<T>, global::System.Collections.Generic.ICollection<T>>(this, "GetAll");
        }
        
        /// <summary>
        ///Sets the stub of AzureTable`1.Get(System.Linq.Expressions.Expression`1[System.Func`2[T,System.Boolean]] predicate)
        ///</summary>
        public override T Get(global::System.Linq.Expressions.Expression<global::System.Func<T, bool>> predicate) {
            global::Microsoft.Moles.Framework.MolesDelegates.Func<global::System.Linq.Expressions.Expression<global::System.Func<T, bool>>, T> behaved = this.GetExpressionOfFuncOfTBoolean;
            if ((behaved != null)) {
                return behaved(predicate);
            }
            if (this.__callBase) {
                return base.Get(predicate);
            }
            // Same fallback chain as GetAll, with the behavior asked for a T.
            return this.InstanceBehavior.Result<SAzureTable<T>, T>(this, "Get");
        }
        
        /// <summary>
        ///Sets the stub of AzureTable`1.get_Query()
        ///</summary>
        public override global::System.Linq.IQueryable<T> Query {
            get {
                global::Microsoft.Moles.Framework.MolesDelegates.Func<global::System.Linq.IQueryable<T>> behaved = this.QueryGet;
                if ((behaved != null)) {
                    return behaved();
                }
                if (this.__callBase) {
                    return base.Query;
                }
                // Passes get_Query, the getter's method name, to the behavior rather than Query.
                return this.InstanceBehavior.Result<SAzureTable<T>, global::System.Linq.IQueryable<T>>(this, "get_Query");
            }
        }
        
        /// <summary>
        ///Initializes the stub
        ///</summary>
        private void InitializeStub() {
        }
    }
}
