/*
 * Implements every member of IAzureTable<T> for tests without touching storage. Each member
 * forwards to a public delegate field of matching shape when one is set. Otherwise it asks the
 * instance behavior inherited from StubBase for a result. The members are explicit interface
 * implementations, reachable only through an IAzureTable<T> reference, which lets fields such as
 * GetAll and EnsureExist share names with interface members. There is no CallBase step because an
 * interface has no base code to fall back to.
 */
namespace AzureToolkit.Moles
{
    using Microsoft.Moles.Framework;
    using Microsoft.Moles.Framework.Behaviors;
    using Microsoft.Moles.Framework.Stubs;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Linq.Expressions;
    
    
    /// <summary>Stub type of AzureToolkit.IAzureTable`1</summary>
    [StubClass(typeof(global::AzureToolkit.IAzureTable<>))]
    [DebuggerDisplay("Stub = IAzureTable`1")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification="Stub classes are not documented.")]
    [DebuggerNonUserCode()]
    public class SIAzureTable<T> : StubBase, global::AzureToolkit.IAzureTable<T> {
        
        /// <summary>
        /// There is one delegate per overload, named by method and parameter type. This lets the
        /// collection and single-item forms of Add, AddOrUpdate and Delete be replaced separately:
        /// setting AddT does not affect a call to Add with a sequence.
        /// </summary>
        public MolesDelegates.Action<System.Collections.Generic.IEnumerable<T>> AddIEnumerableOfT;
        
        public MolesDelegates.Action<System.Collections.Generic.IEnumerable<T>> AddOrUpdateIEnumerableOfT;
        
        public MolesDelegates.Action<T> AddOrUpdateT;
        
        public MolesDelegates.Action<T> AddT;
        
        public MolesDelegates.Action<System.Collections.Generic.IEnumerable<T>> DeleteIEnumerableOfT;
        
        public MolesDelegates.Action<T> DeleteT;
        
        /// <summary>
        /// Invoked with no arguments, so a test can only observe that EnsureExist was called, for
        /// example by counting invocations inside the delegate.
        /// </summary>
        public MolesDelegates.Action EnsureExist;
        
        public MolesDelegates.Func<System.Collections.Generic.ICollection<T>> GetAll;
        
        /// <summary>
        /// The predicate-taking delegates receive the expression tree itself, not a compiled
        /// delegate. A test that wants to filter an in-memory list can call predicate.Compile() and
        /// apply the result.
        /// </summary>
        public MolesDelegates.Func<System.Linq.Expressions.Expression<System.Func<T, bool>>, System.Collections.Generic.ICollection<T>> GetAllExpressionOfFuncOfTBoolean;
        
        public MolesDelegates.Func<System.Linq.Expressions.Expression<System.Func<T, bool>>, T> GetExpressionOfFuncOfTBoolean;
        
        /// <summary>
        /// Backs the getter of the Query property. The property has no setter, so only reads can be
        /// intercepted.
        /// </summary>
        public MolesDelegates.Func<System.Linq.IQueryable<T>> QueryGet;
        
        /// <summary>Initializes a new instance</summary>
        [DebuggerHidden()]
        public SIAzureTable() {
                    }
        
        /// <summary>Sets the stub of IAzureTable.Add(IEnumerable&lt;T&gt; objs)</summary>
        [StubTarget("", typeof(AzureToolkit.IAzureTable<>))]
        void global::AzureToolkit.IAzureTable<T>.Add(System.Collections.Generic.IEnumerable<T> objs) {
            MolesDelegates.Action<System.Collections.Generic.IEnumerable<T>> inlineAddIEnumerableOfT = this.AddIEnumerableOfT;
            if ((inlineAddIEnumerableOfT != null)) {
                // The sequence is passed on as received and not enumerated here, so a lazy
                // sequence is evaluated only if the delegate iterates it.
                inlineAddIEnumerableOfT.Invoke(objs);
                return;
            }
            // This line is reached only when no delegate was set. What happens then is up to the
            // instance behavior: it may do nothing, throw, or record the call.
            // Both Add overloads report the same member name. A behavior that keys on this name
            // cannot tell the single-item Add from the collection Add.
            this.InstanceBehavior.VoidResult<SIAzureTable<T>>(this, "AzureToolkit.IAzureTable`1<!0>.Add");
        }
        
        /// <summary>Sets the stub of IAzureTable.Add(T obj)</summary>
        [StubTarget("", typeof(AzureToolkit.IAzureTable<>))]
        void global::AzureToolkit.IAzureTable<T>.Add(T obj) {
            MolesDelegates.Action<T> inlineAddT = this.AddT;
            if ((inlineAddT != null)) {
                inlineAddT.Invoke(obj);
                return;
            }
            this.InstanceBehavior.VoidResult<SIAzureTable<T>>(this, "AzureToolkit.IAzureTable`1<!0>.Add");
        }
        
        /// <summary>Sets the stub of IAzureTable.AddOrUpdate(IEnumerable&lt;T&gt; objs)</summary>
        [StubTarget("", typeof(AzureToolkit.IAzureTable<>))]
        void global::AzureToolkit.IAzureTable<T>.AddOrUpdate(System.Collections.Generic.IEnumerable<T> objs) {
            MolesDelegates.Action<System.Collections.Generic.IEnumerable<T>> inlineAddOrUpdateIEnumerableOfT = this.AddOrUpdateIEnumerableOfT;
            if ((inlineAddOrUpdateIEnumerableOfT != null)) {
                inlineAddOrUpdateIEnumerableOfT.Invoke(objs);
                return;
            }
            // Both AddOrUpdate overloads report the name AddOrUpdate, as do the two Delete
            // overloads below, so the behavior sees no parameter difference between them.
            this.InstanceBehavior.VoidResult<SIAzureTable<T>>(this, "AzureToolkit.IAzureTable`1<!0>.AddOrUpdate");
        }
        
        /// <summary>Sets the stub of IAzureTable.AddOrUpdate(T obj)</summary>
        [StubTarget("", typeof(AzureToolkit.IAzureTable<>))]
        void global::AzureToolkit.IAzureTable<T>.AddOrUpdate(T obj) {
            MolesDelegates.Action<T> inlineAddOrUpdateT = this.AddOrUpdateT;
            if ((inlineAddOrUpdateT != null)) {
                inlineAddOrUpdateT.Invoke(obj);
                return;
            }
            this.InstanceBehavior.VoidResult<SIAzureTable<T>>(this, "AzureToolkit.IAzureTable`1<!0>.AddOrUpdate");
        }
        
        /// <summary>Sets the stub of IAzureTable.Delete(IEnumerable&lt;T&gt; objs)</summary>
        [StubTarget("", typeof(AzureToolkit.IAzureTable<>))]
        void global::AzureToolkit.IAzureTable<T>.Delete(System.Collections.Generic.IEnumerable<T> objs) {
            MolesDelegates.Action<System.Collections.Generic.IEnumerable<T>> inlineDeleteIEnumerableOfT = this.DeleteIEnumerableOfT;
            if ((inlineDeleteIEnumerableOfT != null)) {
                inlineDeleteIEnumerableOfT.Invoke(objs);
                return;
            }
            this.InstanceBehavior.VoidResult<SIAzureTable<T>>(this, "AzureToolkit.IAzureTable`1<!0>.Delete");
        }
        
        /// <summary>Sets the stub of IAzureTable.Delete(T obj)</summary>
        [StubTarget("", typeof(AzureToolkit.IAzureTable<>))]
        void global::AzureToolkit.IAzureTable<T>.Delete(T obj) {
            MolesDelegates.Action<T> inlineDeleteT = this.DeleteT;
            if ((inlineDeleteT != null)) {
                inlineDeleteT.Invoke(obj);
                return;
            }
            this.InstanceBehavior.VoidResult<SIAzureTable<T>>(this, "AzureToolkit.IAzureTable`1<!0>.Delete");
        }
        
        /// <summary>Sets the stub of IAzureTable.EnsureExist()</summary>
        [StubTarget("", typeof(AzureToolkit.IAzureTable<>))]
        void global::AzureToolkit.IAzureTable<T>.EnsureExist() {
            MolesDelegates.Action inlineEnsureExist = this.EnsureExist;
            if ((inlineEnsureExist != null)) {
                inlineEnsureExist();
                return;
            }
            this.InstanceBehavior.VoidResult<SIAzureTable<T>>(this, "AzureToolkit.IAzureTable`1<!0>.EnsureExist");
        }
        
        /// <summary>Sets the stub of IAzureTable.Get(Expression&lt;Func&lt;T,Boolean&gt;&gt; predicate)</summary>
        [StubTarget("", typeof(AzureToolkit.IAzureTable<>))]
        T global::AzureToolkit.IAzureTable<T>.Get(System.Linq.Expressions.Expression<System.Func<T, bool>> predicate) {
            // The result comes straight from the delegate, including null or default(T), so a test
            // controls exactly what Get returns for a given predicate.
            MolesDelegates.Func<System.Linq.Expressions.Expression<System.Func<T, bool>>, T> inlineGetExpressionOfFuncOfTBoolean = this.GetExpressionOfFuncOfTBoolean;
            if ((inlineGetExpressionOfFuncOfTBoolean != null)) {
                return inlineGetExpressionOfFuncOfTBoolean.Invoke(predicate);
            }
            // Without a delegate, the returned T is whatever the behavior produces for type T. The
            // predicate is not passed on, so a behavior cannot return different items for
            // different predicates.
            return this.InstanceBehavior.Result<SIAzureTable<T>, T>(this, "AzureToolkit.IAzureTable`1<!0>.Get");
        }
        
        /// <summary>Sets the stub of IAzureTable.GetAll()</summary>
        [StubTarget("", typeof(AzureToolkit.IAzureTable<>))]
        System.Collections.Generic.ICollection<T> global::AzureToolkit.IAzureTable<T>.GetAll() {
            MolesDelegates.Func<System.Collections.Generic.ICollection<T>> inlineGetAll = this.GetAll;
            if ((inlineGetAll != null)) {
                return inlineGetAll.Invoke();
            }
            // A delegate may return any ICollection<T>, including an empty one or null, and this
            // method hands it back unchanged.
            return this.InstanceBehavior.Result<SIAzureTable<T>, ICollection<T>>(this, "AzureToolkit.IAzureTable`1<!0>.GetAll");
        }
        
        /// <summary>Sets the stub of IAzureTable.GetAll(Expression&lt;Func&lt;T,Boolean&gt;&gt; predicate)</summary>
        [StubTarget("", typeof(AzureToolkit.IAzureTable<>))]
        System.Collections.Generic.ICollection<T> global::AzureToolkit.IAzureTable<T>.GetAll(System.Linq.Expressions.Expression<System.Func<T, bool>> predicate) {
            MolesDelegates.Func<System.Linq.Expressions.Expression<System.Func<T, bool>>, System.Collections.Generic.ICollection<T>> inlineGetAllExpressionOfFuncOfTBoolean = this.GetAllExpressionOfFuncOfTBoolean;
            if ((inlineGetAllExpressionOfFuncOfTBoolean != null)) {
                return inlineGetAllExpressionOfFuncOfTBoolean.Invoke(predicate);
            }
            // Reports the same name "GetAll" as the parameterless overload and drops the
            // predicate, so a fallback behavior answers both overloads alike.
            return this.InstanceBehavior.Result<SIAzureTable<T>, ICollection<T>>(this, "AzureToolkit.IAzureTable`1<!0>.GetAll");
        }
        
        System.Linq.IQueryable<T> global::AzureToolkit.IAzureTable<T>.Query {
            [StubTarget("", typeof(AzureToolkit.IAzureTable<>))]
            get {
                MolesDelegates.Func<IQueryable<T>> inlineQueryGet = this.QueryGet;
                if ((inlineQueryGet != null)) {
                    // A delegate can return, for example, a list's AsQueryable(), so LINQ queries
                    // built by the code under test run in memory.
                    return inlineQueryGet.Invoke();
                }
                // The reported name is the accessor's runtime name get_Query rather than Query.
                return this.InstanceBehavior.Result<SIAzureTable<T>, IQueryable<T>>(this, "AzureToolkit.IAzureTable`1<!0>.get_Query");
            }
        }
    }
}
