/*
 * Subclasses AzureQueue<T>, with T limited to AzureQueueMessage types, and overrides none of its
 * members, so every queue operation runs the base code. Each of the three constructors passes its
 * account, queue name and visibility timeout unchanged to the matching base constructor, then
 * calls InitializeStub. The CallBase flag and the InstanceBehavior property satisfy the
 * IPartialStub and IBehaved interfaces the class declares.
 */
namespace AzureToolkit.Moles {
    using Microsoft.WindowsAzure;
    using Microsoft.Moles.Framework;
    using Microsoft.Moles.Framework.Behaviors;
    using Microsoft.Moles.Framework.Stubs;
    using System;
    
    
    /// <summary>
    ///Stub type of AzureToolkit.AzureQueue`1
    ///</summary>
    [StubClass(typeof(global::AzureToolkit.AzureQueue<>))]
    [global::System.Diagnostics.DebuggerDisplay("Stub = AzureQueue`1")]
    [global::System.Diagnostics.DebuggerNonUserCode()]
    public class SAzureQueue<T> : global::AzureToolkit.AzureQueue<T>, IPartialStub, IBehaved
        where T : AzureQueueMessage {
        
        private bool __callBase;
        
        private IBehavior __instanceBehavior;
        
        public SAzureQueue(CloudStorageAccount account) : 
                base(account) {
            this.InitializeStub();
        }
        
        public SAzureQueue(CloudStorageAccount account, string queueName) : 
                base(account, queueName) {
            this.InitializeStub();
        }
        
        public SAzureQueue(CloudStorageAccount account, string queueName, TimeSpan visibilityTimeout) : 
                base(account, queueName, visibilityTimeout) {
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
                // Returns the stored field routed through BehavedBehaviors.GetValueOrCurrent, not
                // the field as stored.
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
