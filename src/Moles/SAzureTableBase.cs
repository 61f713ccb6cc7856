/*
 * Subclasses AzureTableBase<T> so a test can replace its six virtual data members one at a time:
 * Add, AddOrUpdate, Delete, GetAll, Get and the Query getter. For each member, its public delegate
 * field takes priority. If that field is null, CallBase decides between the base member and the
 * instance behavior. The single constructor needs both an account and a table name and forwards
 * them unchanged to the base.
 */
namespace AzureToolkit.Moles {
    using Microsoft.WindowsAzure;
    using Microsoft.Moles.Framework;
    using Microsoft.Moles.Framework.Behaviors;
    using Microsoft.Moles.Framework.Stubs;
    using System;
    
    
    /// <summary>
    ///Stub type of AzureToolkit.AzureTableBase`1
    ///</summary>
    [StubClass(typeof(global::AzureToolkit.AzureTableBase<>))]
    [global::System.Diagnostics.DebuggerDisplay("Stub = AzureTableBase`1")]
    [global::System.Diagnostics.DebuggerNonUserCode()]
    public class SAzureTableBase<T> : global::AzureToolkit.AzureTableBase<T>, IPartialStub, IBehaved {
        
        /// <summary>
        /// Shared by all six overrides and false by default, so members without a delegate go to
        /// the behavior until this is set.
        /// </summary>
        private bool __callBase;
        
        /// <summary>
        /// Null until InstanceBehavior is assigned; read only through
        /// BehavedBehaviors.GetValueOrCurrent.
        /// </summary>
        private IBehavior __instanceBehavior;
        
        /// <summary>
        /// The base constructor runs before InitializeStub. Any override it calls therefore sees
        /// null delegates and CallBase false, and goes to the instance behavior.
        /// </summary>
        public SAzureTableBase(CloudStorageAccount account, string tableName) : 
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
        /// Receives the exact sequence passed to Add; the stub checks neither null nor empty input.
        /// </summary>
        public global::Microsoft.Moles.Framework.MolesDelegates.Action<global::System.Collections.Generic.IEnumerable<T>> AddIEnumerableOfT;
        
        public global::Microsoft.Moles.Framework.MolesDelegates.Action<global::System.Collections.Generic.IEnumerable<T>> AddOrUpdateIEnumerableOfT;
        
        public global::Microsoft.Moles.Framework.MolesDelegates.Action<global::System.Collections.Generic.IEnumerable<T>> DeleteIEnumerableOfT;
        
        /// <summary>
        /// GetAll returns this delegate's result unchanged, including null.
        /// </summary>
        public global::Microsoft.Moles.Framework.MolesDelegates.Func<global::System.Linq.Expressions.Expression<global::System.Func<T, bool>>, global::System.Collections.Generic.ICollection<T>> GetAllExpressionOfFuncOfTBoolean;
        
        public global::Microsoft.Moles.Framework.MolesDelegates.Func<global::System.Linq.Expressions.Expression<global::System.Func<T, bool>>, T> GetExpressionOfFuncOfTBoolean;
        
        /// <summary>
        /// Stands in for the Query getter, so it has no parameters.
        /// </summary>
        public global::Microsoft.Moles.Framework.MolesDelegates.Func<global::System.Linq.IQueryable<T>> QueryGet;
        
        /// <summary>
        ///Sets the stub of AzureTableBase`1.Add(System.Collections.Generic.IEnumerable`1[T] objs)
        ///</summary>
        public override void Add(global::System.Collections.Generic.IEnumerable<T> objs) {
            // Read into a local so the null test and the invocation use the same delegate. A set
            // delegate runs even when CallBase is true, and the base Add is then skipped.
            global::Microsoft.Moles.Framework.MolesDelegates.Action<global::System.Collections.Generic.IEnumerable<T>> behaved = this.AddIEnumerableOfT;
            if ((behaved != null)) {
                behaved(objs);
                return;
            }
            if (this.__callBase) {
                base.Add(objs);
                return;
            }
            // Only reached with no delegate and CallBase false; the behavior gets the stub and the
            // member name.
            this.InstanceBehavior.VoidResult<SAzureTableBase<T>>(this, "Add");
        }
        
        /// <summary>
        ///Sets the stub of AzureTableBase`1.AddOrUpdate(System.Collections.Generic.IEnumerable`1[T] objs)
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
            this.InstanceBehavior.VoidResult<SAzureTableBase<T>>(this, "AddOrUpdate");
        }
        
        /// <summary>
        ///Sets the stub of AzureTableBase`1.Delete(System.Collections.Generic.IEnumerable`1[T] objs)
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
            this.InstanceBehavior.VoidResult<SAzureTableBase<T>>(this, "Delete");
        }
        
        /// <summary>
        ///Sets the stub of AzureTableBase`1.GetAll(System.Linq.Expressions.Expression`1[System.Func`2[T,System.Boolean]] predicate)
        ///</summary>
        public override global::System.Collections.Generic.ICollection<T> GetAll(global::System.Linq.Expressions.Expression<global::System.Func<T, bool>> predicate) {
            // Trace: with the delegate null and CallBase true, GetAll(x => true) returns
            // base.GetAll's collection. With the delegate set to p => new List<T>(), the same call
            // returns an empty list and the base is not called.
            global::Microsoft.Moles.Framework.MolesDelegates.Func<global::System.Linq.Expressions.Expression<global::System.Func<T, bool>>, global::System.Collections.Generic.ICollection<T>> behaved = this.GetAllExpressionOfFuncOfTBoolean;
            if ((behaved != null)) {
                return behaved(predicate);
            }
            if (this.__callBase) {
                return base.GetAll(predicate);
            }
            // Here the behavior must produce the ICollection<T> that GetAll returns, unlike the
            // void members.
            return this.InstanceBehavior.Result<SAzureTableBase<T>, global::System.Collections.Generic.ICollection<T>>(this, "GetAll");
        }
        
        /// <summary>
        ///Sets the stub of AzureTableBase`1.Get(System.Linq.Expressions.Expression`1[System.Func`2[T,System.Boolean]] predicate)
        ///</summary>
        public override T Get(global::System.Linq.Expressions.Expression<global::System.Func<T, bool>> predicate) {
            global::Microsoft.Moles.Framework.MolesDelegates.Func<global::System.Linq.Expressions.Expression<global::System.Func<T, bool>>, T> behaved = this.GetExpressionOfFuncOfTBoolean;
            if ((behaved != null)) {
                return behaved(predicate);
            }
            if (this.__callBase) {
                return base.Get(predicate);
            }
            // The behavior must produce a single T for Get.
            return this.InstanceBehavior.Result<SAzureTableBase<T>, T>(this, "Get");
        }
        
        /// <summary>
        ///Sets the stub of AzureTableBase`1.get_Query()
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
                // The behavior is given get_Query, the getter's method name, not Query.
                return this.InstanceBehavior.Result<SAzureTableBase<T>, global::System.Linq.IQueryable<T>>(this, "get_Query");
            }
        }
        
        /// <summary>
        ///Initializes the stub
        ///</summary>
        private void InitializeStub() {
        }
    }
}
