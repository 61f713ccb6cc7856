/*
 * Subclasses EntitiesBlobContainer<T> and overrides none of its members, so every container
 * operation runs the base code. Each of the three constructors forwards its account, optional
 * container name and optional BlobContainerPermissions to the matching base constructor before
 * calling InitializeStub. The only state the class adds is the CallBase flag and the instance
 * behavior field that IPartialStub and IBehaved require.
 */
namespace AzureToolkit.Moles {
    using Microsoft.WindowsAzure;
    using Microsoft.Moles.Framework;
    using Microsoft.Moles.Framework.Behaviors;
    using Microsoft.Moles.Framework.Stubs;
    using Microsoft.WindowsAzure.StorageClient;
    
    
    /// <summary>
    ///Stub type of AzureToolkit.EntitiesBlobContainer`1
    ///</summary>
    [StubClass(typeof(global::AzureToolkit.EntitiesBlobContainer<>))]
    [global::System.Diagnostics.DebuggerDisplay("Stub = EntitiesBlobContainer`1")]
    [global::System.Diagnostics.DebuggerNonUserCode()]
    public class SEntitiesBlobContainer<T> : global::AzureToolkit.EntitiesBlobContainer<T>, IPartialStub, IBehaved {
        
        private bool __callBase;
        
        private IBehavior __instanceBehavior;
        
        /// <summary>
        /// Only an account is given, so the container name is whatever the one-argument base
        /// constructor uses.
        /// </summary>
        public SEntitiesBlobContainer(CloudStorageAccount account) : 
                base(account) {
            this.InitializeStub();
        }
        
        /// <summary>
        /// The container name goes to the base constructor unchanged.
        /// </summary>
        public SEntitiesBlobContainer(CloudStorageAccount account, string containerName) : 
                base(account, containerName) {
            this.InitializeStub();
        }
        
        /// <summary>
        /// The permissions object goes to the base constructor as is; the stub neither reads nor
        /// checks it.
        /// </summary>
        public SEntitiesBlobContainer(CloudStorageAccount account, string containerName, BlobContainerPermissions blobContainerPermissions) : 
                base(account, containerName, blobContainerPermissions) {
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
        
        /// <summary>
        /// Routes the stored field through BehavedBehaviors.GetValueOrCurrent; the setter accepts
        /// null.
        /// </summary>
        public IBehavior InstanceBehavior {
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
