/*
 * Subclasses AzureEntityTable<T> so a test can replace Add, AddOrUpdate, Delete, GetAll, Get and
 * the Query getter separately. Each replaceable member has a public delegate field. The override
 * calls that delegate if it is set; otherwise it calls the base member if CallBase is true;
 * otherwise it hands the call to the instance behavior. Both constructors pass their arguments
 * straight to the base constructor, and every override reads the same CallBase flag and behavior.
 */
namespace AzureToolkit.Moles {
    using Microsoft.WindowsAzure;
    using Microsoft.Moles.Framework;
    using Microsoft.Moles.Framework.Behaviors;
    using Microsoft.Moles.Framework.Stubs;
    using System;
    
    
    /// <summary>
    ///Stub type of AzureToolkit.AzureEntityTable`1
    ///</summary>
    [StubClass(typeof(global::AzureToolkit.AzureEntityTable<>))]
    [global::System.Diagnostics.DebuggerDisplay("Stub = AzureEntityTable`1")]
    [global::System.Diagnostics.DebuggerNonUserCode()]
    public class SAzureEntityTable<T> : global::AzureToolkit.AzureEntityTable<T>, IPartialStub, IBehaved {
        
        /// <summary>
        /// One flag covers all six overrides. To send only some members to the base, give the
        /// others delegates, because a delegate is checked before this flag.
        /// </summary>
        private bool __callBase;
        
        /// <summary>
        /// Stays null unless InstanceBehavior is assigned; the getter never returns it as stored
        /// but routes it through BehavedBehaviors.GetValueOrCurrent.
        /// </summary>
        private IBehavior __instanceBehavior;
        
        /// <summary>
        /// If the base constructor calls one of the overridden members, that call arrives while
        /// every delegate is null and CallBase is false, so the instance behavior handles it.
        /// </summary>
        public SAzureEntityTable(CloudStorageAccount account) : 
                base(account) {
            this.InitializeStub();
        }
        
        public SAzureEntityTable(CloudStorageAccount account, string tableName) : 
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
        /// Gets the very sequence passed to Add, not a copy. The stub adds no null or empty check
        /// of its own before calling it.
        /// </summary>
        public global::Microsoft.Moles.Framework.MolesDelegates.Action<global::System.Collections.Generic.IEnumerable<T>> AddIEnumerableOfT;
        
        public global::Microsoft.Moles.Framework.MolesDelegates.Action<global::System.Collections.Generic.IEnumerable<T>> AddOrUpdateIEnumerableOfT;
        
        public global::Microsoft.Moles.Framework.MolesDelegates.Action<global::System.Collections.Generic.IEnumerable<T>> DeleteIEnumerableOfT;
        
        /// <summary>
        /// Whatever this returns becomes GetAll's result as is, so a delegate returning null makes
        /// GetAll return null.
        /// </summary>
        public global::Microsoft.Moles.Framework.MolesDelegates.Func<global::System.Linq.Expressions.Expression<global::System.Func<T, bool>>, global::System.Collections.Generic.ICollection<T>> GetAllExpressionOfFuncOfTBoolean;
        
        public global::Microsoft.Moles.Framework.MolesDelegates.Func<global::System.Linq.Expressions.Expression<global::System.Func<T, bool>>, T> GetExpressionOfFuncOfTBoolean;
        
        /// <summary>
        /// Takes no arguments because it replaces the getter of the Query property rather than a
        /// method.
        /// </summary>
        public global::Microsoft.Moles.Framework.MolesDelegates.Func<global::System.Linq.IQueryable<T>> QueryGet;
        
        /// <summary>
        ///Sets the stub of AzureEntityTable`1.Add(System.Collections.Generic.IEnumerable`1[T] objs)
        ///</summary>
        public override void Add(global::System.Collections.Generic.IEnumerable<T> objs) {
            // Example: with AddIEnumerableOfT set to a lambda that stores objs in a list,
            // Add(items) only stores items. The base Add does not run, even when CallBase is true.
            global::Microsoft.Moles.Framework.MolesDelegates.Action<global::System.Collections.Generic.IEnumerable<T>> behaved = this.AddIEnumerableOfT;
            if ((behaved != null)) {
                behaved(objs);
                return;
            }
            if (this.__callBase) {
                base.Add(objs);
                return;
            }
            // Reached only when no delegate is set and CallBase is false.
            this.InstanceBehavior.VoidResult<SAzureEntityTable<T>>(this, "Add");
        }
        
        /// <summary>
        ///Sets the stub of AzureEntityTable`1.AddOrUpdate(System.Collections.Generic.IEnumerable`1[T] objs)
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
            this.InstanceBehavior.VoidResult<SAzureEntityTable<T>>(this, "AddOrUpdate");
        }
        
        /// <summary>
        ///Sets the stub of AzureEntityTable`1.Delete(System.Collections.Generic.IEnumerable`1[T] objs)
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
            this.InstanceBehavior.VoidResult<SAzureEntityTable<T>>(this, "Delete");
        }
        
        /// <summary>
        ///Sets the stub of AzureEntityTable`1.GetAll(System.Linq.Expressions.Expression`1[System.Func`2[T,System.Boolean]] predicate)
        ///</summary>
        public override global::System.Collections.Generic.ICollection<T> GetAll(global::System.Linq.Expressions.Expression<global::System.Func<T, bool>> predicate) {
            // Trace: with the delegate null and CallBase true, GetAll(x => true) returns whatever
            // base.GetAll returns. With the delegate set to p => new List<T>(), it returns that
            // empty list and the base never sees the predicate.
            global::Microsoft.Moles.Framework.MolesDelegates.Func<global::System.Linq.Expressions.Expression<global::System.Func<T, bool>>, global::System.Collections.Generic.ICollection<T>> behaved = this.GetAllExpressionOfFuncOfTBoolean;
            if ((behaved != null)) {
                return behaved(predicate);
            }
            if (this.__callBase) {
                return base.GetAll(predicate);
            }
            // Unlike the void overrides, the behavior here must supply an ICollection<T> for the
            // caller, so Result is asked for a value keyed by the member name.
            return this.InstanceBehavior.Result<SAzureEntityTable<T>, global::System.Collections.Generic.ICollection<T>>(this, "GetAll");
        }
        
        /// <summary>
        ///Sets the stub of AzureEntityTable`1.Get(System.Linq.Expressions.Expression`1[System.Func`2[T,System.Boolean]] predicate)
        ///</summary>
        public override T Get(global::System.Linq.Expressions.Expression<global::System.Func<T, bool>> predicate) {
            global::Microsoft.Moles.Framework.MolesDelegates.Func<global::System.Linq.Expressions.Expression<global::System.Func<T, bool>>, T> behaved = this.GetExpressionOfFuncOfTBoolean;
            if ((behaved != null)) {
                return behaved(predicate);
            }
            if (this.__callBase) {
                return base.Get(predicate);
            }
            // Same fallback as GetAll, but the behavior must produce a single T.
            return this.InstanceBehavior.Result<SAzureEntityTable<T>, T>(this, "Get");
        }
        
        /// <summary>
        ///Sets the stub of AzureEntityTable`1.get_Query()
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
                // The name handed to the behavior is get_Query, the getter's method name, not the
                // property name Query.
                return this.InstanceBehavior.Result<SAzureEntityTable<T>, global::System.Linq.IQueryable<T>>(this, "get_Query");
            }
        }
        
        /// <summary>
        ///Initializes the stub
        ///</summary>
        private void InitializeStub() {
        }
    }
}
