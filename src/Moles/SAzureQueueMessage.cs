/*
 * Subclasses AzureQueueMessage through a parameterless constructor and overrides none of its
 * members, so an instance behaves as the base message does. The class carries its own DataContract
 * attribute. Its two private fields have no DataMember attribute, so data contract serialization
 * leaves out the CallBase flag and the behavior.
 */
namespace AzureToolkit.Moles {
    using System.Runtime.Serialization;
    using Microsoft.Moles.Framework;
    using Microsoft.Moles.Framework.Behaviors;
    using Microsoft.Moles.Framework.Stubs;
    
    
    /// <summary>
    ///Stub type of AzureToolkit.AzureQueueMessage
    ///</summary>
    [StubClass(typeof(global::AzureToolkit.AzureQueueMessage))]
    [global::System.Diagnostics.DebuggerDisplay("Stub = AzureQueueMessage")]
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [DataContract()]
    public class SAzureQueueMessage : global::AzureToolkit.AzureQueueMessage, IPartialStub, IBehaved {
        
        private bool __callBase;
        
        private IBehavior __instanceBehavior;
        
        public SAzureQueueMessage() {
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
            // Routes the stored field through BehavedBehaviors.GetValueOrCurrent; the setter
            // stores any value given, null included.
            get {
                return BehavedBehaviors.GetValueOrCurrent(this.__instanceBehavior);
            }
            set {
                this.__instanceBehavior = value;
            }
        }
        
        /// <summary>
        ///Initializes the stub
        ///</summary>
        private void InitializeStub() {
        }
    }
}
