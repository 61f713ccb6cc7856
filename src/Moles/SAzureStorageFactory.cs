namespace AzureToolkit.Moles {
    using Microsoft.WindowsAzure;
    using Microsoft.Moles.Framework;
    using Microsoft.Moles.Framework.Behaviors;
    using Microsoft.Moles.Framework.Stubs;
    
    
    /// <summary>
    ///Stub type of AzureToolkit.AzureStorageFactory
    ///</summary>
    [StubClass(typeof(global::AzureToolkit.AzureStorageFactory))]
    [global::System.Diagnostics.DebuggerDisplay("Stub = AzureStorageFactory")]
    [global::System.Diagnostics.DebuggerNonUserCode()]
    public class SAzureStorageFactory : global::AzureToolkit.AzureStorageFactory, IPartialStub, IBehaved {
        
        /// <summary>
        /// Read by no override here, since the factory stub replaces no members, but kept for the
        /// IPartialStub contract.
        /// </summary>
        private bool __callBase;
        
        /// <summary>
        /// Null stands for "whatever behaviour is current when InstanceBehavior is read".
        /// </summary>
        private IBehavior __instanceBehavior;
        
        /// <summary>
        ///Initializes a new instance of the SAzureStorageFactory class.
        ///</summary>
        public SAzureStorageFactory() {
            // Uses the base parameterless constructor, so any default account choice made there
            // applies unchanged.
            this.InitializeStub();
        }
        
        /// <summary>
        ///Initializes a new instance of the SAzureStorageFactory class.
        ///</summary>
        public SAzureStorageFactory(CloudStorageAccount account) : 
                base(account) {
            // The account goes straight to the base constructor before the stub is initialised.
            this.InitializeStub();
        }
        
        /// <summary>
        ///Gets or sets a value indicating whether the base methods should be called
        ///</summary>
        public bool CallBase {
            get {
                return this.__callBase;
            }
            set {
                this.__callBase = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the instance behaviour.
        ///</summary>
        public IBehavior InstanceBehavior {
            // Resolved lazily, so a test that changes the current behaviour after creating the
            // factory still sees the new one.
            get {
                return BehavedBehaviors.GetValueOrCurrent(this.__instanceBehavior);
            }
            set {
                this.__instanceBehavior = value;
            }
        }
        
        /// <summary>
        ///Initializes the stub.
        ///</summary>
        private void InitializeStub() {
        }
    }
}
