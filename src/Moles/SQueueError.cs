/*
 * Provides a Moles partial stub of QueueError<T> that overrides nothing, so every member acts as
 * in QueueError<T>. It adds only the CallBase flag and the instance behavior required by
 * IPartialStub. The DataContract attribute gives the stub the contract name queueError for
 * DataContractSerializer.
 */
namespace AzureToolkit.Moles {
    using AzureToolkit;
    using Microsoft.Moles.Framework;
    using Microsoft.Moles.Framework.Stubs;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    ///Stub type of AzureToolkit.QueueError`1
    ///</summary>
    [DataContract(Name = "queueError")]
    [StubClass(typeof(QueueError<>))]
    [DebuggerDisplay("Stub = QueueError`1")]
    [DebuggerNonUserCode()]
    public class SQueueError<T> : QueueError<T>, IPartialStub {
        
        private bool __callBase;
        
        private Microsoft.Moles.Framework.Behaviors.IBehavior __instanceBehavior;
        
        /// <summary>
        ///Initializes a new instance
        ///</summary>
        public SQueueError() {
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
        
        private void InitializeStub() {
        }
        
        public Microsoft.Moles.Framework.Behaviors.IBehavior InstanceBehavior {
            get {
                // Assigning null restores the fallback to the framework's current behavior.
                return Microsoft.Moles.Framework.BehavedBehaviors.GetValueOrCurrent(this.__instanceBehavior);
            }
            set {
                this.__instanceBehavior = value;
            }
        }
    }
}
