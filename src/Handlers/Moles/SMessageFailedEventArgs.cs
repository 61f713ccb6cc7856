/*
 * Provides a Moles test double of MessageFailedEventArgs<T> that adds no behavior of its own. It
 * overrides nothing, so every inherited member runs the real code. It carries only the CallBase
 * flag and the instance behavior that IPartialStub asks for. T stays limited to AzureQueueMessage
 * types, as the base class requires.
 */
namespace AzureToolkit.Handlers.Moles {
    using AzureToolkit;
    using AzureToolkit.Handlers;
    using Microsoft.Moles.Framework;
    using Microsoft.Moles.Framework.Stubs;
    using System.Diagnostics;
    
    
    /// <summary>
    ///Stub type of AzureToolkit.Handlers.MessageFailedEventArgs`1
    ///</summary>
    [StubClass(typeof(Handlers.MessageFailedEventArgs<>))]
    [DebuggerDisplay("Stub = MessageFailedEventArgs`1")]
    [DebuggerNonUserCode()]
    public class SMessageFailedEventArgs<T> : Handlers.MessageFailedEventArgs<T>, IPartialStub 
        where T : AzureToolkit.AzureQueueMessage {
        
        private bool __callBase;
        
        private Microsoft.Moles.Framework.Behaviors.IBehavior __instanceBehavior;
        
        /// <summary>
        ///Initializes a new instance
        ///</summary>
        public SMessageFailedEventArgs() {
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
                // Returns the behavior set on this instance, or the framework's current behavior
                // when none has been set. Assigning null restores that fallback.
                return Microsoft.Moles.Framework.BehavedBehaviors.GetValueOrCurrent(this.__instanceBehavior);
            }
            set {
                this.__instanceBehavior = value;
            }
        }
    }
}
