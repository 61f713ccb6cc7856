/*
 * Lets tests take over the object-level members of RowKeyAttribute: Equals, GetHashCode,
 * IsDefaultAttribute, Match and the TypeId getter. Each one checks its delegate field first, then
 * runs the inherited code if CallBase is true, and otherwise asks the instance behavior. The two
 * constructors mirror the base ones, so a test can build the stub with or without a prefix string.
 * Both then run the same empty InitializeStub.
 */
namespace AzureToolkit.Moles
{
    using Microsoft.Moles.Framework;
    using Microsoft.Moles.Framework.Behaviors;
    using Microsoft.Moles.Framework.Stubs;
    using System;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Security;
    
    
    /// <summary>Stub type of AzureToolkit.RowKeyAttribute</summary>
    [StubClass(typeof(global::AzureToolkit.RowKeyAttribute))]
    [DebuggerDisplay("Stub = RowKeyAttribute")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification="Stub classes are not documented.")]
    [DebuggerNonUserCode()]
    public class SRowKeyAttribute : global::AzureToolkit.RowKeyAttribute, IPartialStub {
        
        /// <summary>
        /// These fields are public so a test can assign lambdas directly, for example MatchObject =
        /// o =&gt; o is SRowKeyAttribute. Setting a field back to null returns that member to the
        /// CallBase or behavior path.
        /// </summary>
        public MolesDelegates.Func<object, bool> EqualsObject;
        
        public MolesDelegates.Func<int> GetHashCode01;
        
        public MolesDelegates.Func<bool> IsDefaultAttribute01;
        
        public MolesDelegates.Func<object, bool> MatchObject;
        
        public MolesDelegates.Func<object> TypeIdGet;
        
        private bool __callBase;
        
        private IBehavior __instanceBehavior;
        
        /// <summary>Initializes a new instance</summary>
        [DebuggerHidden()]
        public SRowKeyAttribute() {
            this.InitializeStub();
        }
        
        /// <summary>Initializes a new instance</summary>
        [DebuggerHidden()]
        public SRowKeyAttribute(string prefix) : 
                base(prefix) {
            // The prefix goes to the RowKeyAttribute constructor untouched; the stub keeps no copy
            // of it.
            this.InitializeStub();
        }
        
        /// <summary>Gets or sets a value indicating whether to call the base class method if a target hasn&apos;t been set.</summary>
        public bool CallBase {
            get {
                return this.__callBase;
            }
            set {
                this.__callBase = value;
            }
        }
        
        /// <summary>Sets the stub of Attribute.Equals(Object obj)</summary>
        [StubTarget("", typeof(global::AzureToolkit.RowKeyAttribute))]
        [SecuritySafeCritical()]
        public override bool Equals(object obj) {
            // For example, with EqualsObject null and CallBase true, a.Equals(b) gives the same
            // result RowKeyAttribute would. With CallBase false, it gives what the behavior
            // returns.
            MolesDelegates.Func<object, bool> inlineEqualsObject = this.EqualsObject;
            if ((inlineEqualsObject != null)) {
                return inlineEqualsObject(obj);
            }
            if (this.__callBase) {
                return base.Equals(obj);
            }
            return this.InstanceBehavior.Result<SRowKeyAttribute, bool>(this, "Equals");
        }
        
        /// <summary>Sets the stub of Attribute.GetHashCode()</summary>
        [StubTarget("", typeof(global::AzureToolkit.RowKeyAttribute))]
        [SecuritySafeCritical()]
        public override int GetHashCode() {
            MolesDelegates.Func<int> inlineGetHashCode01 = this.GetHashCode01;
            if ((inlineGetHashCode01 != null)) {
                return inlineGetHashCode01();
            }
            if (this.__callBase) {
                // CallBase matters here only when no delegate is set, so a hash fixed by
                // GetHashCode01 wins over the base hash.
                return base.GetHashCode();
            }
            return this.InstanceBehavior.Result<SRowKeyAttribute, int>(this, "GetHashCode");
        }
        
        private void InitializeStub() {
        }
        
        /// <summary>Gets or sets the instance behavior.</summary>
        public IBehavior InstanceBehavior {
            get {
                // A behavior assigned to this instance takes priority over the framework's current
                // behavior, so one stub can be configured differently from the rest.
                return BehavedBehaviors.GetValueOrCurrent(this.__instanceBehavior);
            }
            set {
                this.__instanceBehavior = value;
            }
        }
        
        /// <summary>Sets the stub of Attribute.IsDefaultAttribute()</summary>
        [StubTarget("", typeof(global::AzureToolkit.RowKeyAttribute))]
        [SecuritySafeCritical()]
        public override bool IsDefaultAttribute() {
            MolesDelegates.Func<bool> inlineIsDefaultAttribute01 = this.IsDefaultAttribute01;
            if ((inlineIsDefaultAttribute01 != null)) {
                return inlineIsDefaultAttribute01();
            }
            if (this.__callBase) {
                return base.IsDefaultAttribute();
            }
            // Only the name IsDefaultAttribute reaches the behavior, so on this path the behavior
            // alone decides whether the stub counts as a default attribute.
            return this.InstanceBehavior.Result<SRowKeyAttribute, bool>(this, "IsDefaultAttribute");
        }
        
        /// <summary>Sets the stub of Attribute.Match(Object obj)</summary>
        [StubTarget("", typeof(global::AzureToolkit.RowKeyAttribute))]
        [SecuritySafeCritical()]
        public override bool Match(object obj) {
            MolesDelegates.Func<object, bool> inlineMatchObject = this.MatchObject;
            if ((inlineMatchObject != null)) {
                return inlineMatchObject(obj);
            }
            if (this.__callBase) {
                return base.Match(obj);
            }
            // Match's argument is not forwarded to the behavior, so the behavior cannot tell which
            // object is being matched.
            return this.InstanceBehavior.Result<SRowKeyAttribute, bool>(this, "Match");
        }
        
        /// <summary>Sets the stub of Attribute.get_TypeId()</summary>
        public override object TypeId {
            [StubTarget("", typeof(global::AzureToolkit.RowKeyAttribute))]
            [SecuritySafeCritical()]
            get {
                MolesDelegates.Func<object> inlineTypeIdGet = this.TypeIdGet;
                if ((inlineTypeIdGet != null)) {
                    return inlineTypeIdGet();
                }
                if (this.__callBase) {
                    return base.TypeId;
                }
                // Behaviors see the accessor under its runtime name get_TypeId. With CallBase
                // true, the base TypeId is returned instead.
                return this.InstanceBehavior.Result<SRowKeyAttribute, object>(this, "get_TypeId");
            }
        }
    }
}
