/*
 * Gives tests control over the object-level members of PartitionKeyAttribute: Equals, GetHashCode,
 * IsDefaultAttribute, Match and the TypeId getter. Each override first uses its delegate field,
 * then the real attribute code when CallBase is true, and otherwise the instance behavior.
 * CallBase starts false, so a fresh instance with no delegates routes even Equals and GetHashCode
 * to the behavior. Comparing it or using it as a dictionary key yields whatever that behavior
 * returns or throws.
 */
namespace AzureToolkit.Moles {
    using AzureToolkit;
    using Microsoft.Moles.Framework;
    using Microsoft.Moles.Framework.Stubs;
    using System;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Security;
    
    
    /// <summary>
    ///Stub type of AzureToolkit.PartitionKeyAttribute
    ///</summary>
    [StubClass(typeof(PartitionKeyAttribute))]
    [DebuggerDisplay("Stub = PartitionKeyAttribute")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification="Stub classes are not documented.")]
    [DebuggerNonUserCode()]
    public class SPartitionKeyAttribute : PartitionKeyAttribute, IPartialStub {
        
        /// <summary>
        /// EqualsObject and GetHashCode01 back the two halves of the equality contract. Hash-based
        /// collections call both, so a test that sets one needs the other to agree for equal
        /// attributes to share a bucket.
        /// </summary>
        public MolesDelegates.Func<object, bool> EqualsObject;
        
        public MolesDelegates.Func<int> GetHashCode01;
        
        public MolesDelegates.Func<bool> IsDefaultAttribute01;
        
        public MolesDelegates.Func<object, bool> MatchObject;
        
        public MolesDelegates.Func<object> TypeIdGet;
        
        private bool __callBase;
        
        private Microsoft.Moles.Framework.Behaviors.IBehavior __instanceBehavior;
        
        /// <summary>
        ///Initializes a new instance
        ///</summary>
        public SPartitionKeyAttribute() {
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
        
        [SecuritySafeCritical()]
        public override bool Equals(object obj) {
            // A delegate beats CallBase. For example, EqualsObject = o => true makes Equals return
            // true even when CallBase is also true.
            MolesDelegates.Func<object, bool> inlineEqualsObject = this.EqualsObject;
            if ((inlineEqualsObject != null)) {
                return inlineEqualsObject(obj);
            }
            if (this.__callBase) {
                return base.Equals(obj);
            }
            // With no delegate and CallBase false, the returned bool comes from the behavior, and
            // the compared object is not passed to it.
            return this.InstanceBehavior.Result<SPartitionKeyAttribute, bool>(this, "Equals");
        }
        
        [SecuritySafeCritical()]
        public override int GetHashCode() {
            MolesDelegates.Func<int> inlineGetHashCode01 = this.GetHashCode01;
            if ((inlineGetHashCode01 != null)) {
                return inlineGetHashCode01();
            }
            if (this.__callBase) {
                // With CallBase true, the hash comes from the inherited implementation, consistent
                // with base.Equals above.
                return base.GetHashCode();
            }
            return this.InstanceBehavior.Result<SPartitionKeyAttribute, int>(this, "GetHashCode");
        }
        
        private void InitializeStub() {
        }
        
        public Microsoft.Moles.Framework.Behaviors.IBehavior InstanceBehavior {
            get {
                return Microsoft.Moles.Framework.BehavedBehaviors.GetValueOrCurrent(this.__instanceBehavior);
            }
            set {
                this.__instanceBehavior = value;
            }
        }
        
        [SecuritySafeCritical()]
        public override bool IsDefaultAttribute() {
            // IsDefaultAttribute and Match follow the same three-step order. With CallBase true,
            // they give the answers PartitionKeyAttribute inherits or defines.
            MolesDelegates.Func<bool> inlineIsDefaultAttribute01 = this.IsDefaultAttribute01;
            if ((inlineIsDefaultAttribute01 != null)) {
                return inlineIsDefaultAttribute01();
            }
            if (this.__callBase) {
                return base.IsDefaultAttribute();
            }
            return this.InstanceBehavior.Result<SPartitionKeyAttribute, bool>(this, "IsDefaultAttribute");
        }
        
        [SecuritySafeCritical()]
        public override bool Match(object obj) {
            MolesDelegates.Func<object, bool> inlineMatchObject = this.MatchObject;
            if ((inlineMatchObject != null)) {
                return inlineMatchObject(obj);
            }
            if (this.__callBase) {
                // Match receives the other object only on the delegate and CallBase paths.
                return base.Match(obj);
            }
            return this.InstanceBehavior.Result<SPartitionKeyAttribute, bool>(this, "Match");
        }
        
        public override object TypeId {
            [SecuritySafeCritical()]
            get {
                // TypeIdGet covers only the getter, which the behavior sees under the name
                // get_TypeId.
                MolesDelegates.Func<object> inlineTypeIdGet = this.TypeIdGet;
                if ((inlineTypeIdGet != null)) {
                    return inlineTypeIdGet();
                }
                if (this.__callBase) {
                    return base.TypeId;
                }
                return this.InstanceBehavior.Result<SPartitionKeyAttribute, object>(this, "get_TypeId");
            }
        }
    }
}
