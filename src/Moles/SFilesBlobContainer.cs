/*
 * Subclasses FilesBlobContainer and overrides none of its members, so container operations run the
 * base code. Both constructors need an account, a container name and a content type, and the
 * second also takes BlobContainerPermissions. All are passed unchanged to the matching base
 * constructor, and InitializeStub runs afterwards. CallBase and InstanceBehavior are present for
 * the IPartialStub and IBehaved interfaces the class declares.
 */
namespace AzureToolkit.Moles {
    using Microsoft.WindowsAzure;
    using Microsoft.Moles.Framework;
    using Microsoft.Moles.Framework.Behaviors;
    using Microsoft.Moles.Framework.Stubs;
    using Microsoft.WindowsAzure.StorageClient;
    
    
    /// <summary>
    ///Stub type of AzureToolkit.FilesBlobContainer
    ///</summary>
    [StubClass(typeof(global::AzureToolkit.FilesBlobContainer))]
    [global::System.Diagnostics.DebuggerDisplay("Stub = FilesBlobContainer")]
    [global::System.Diagnostics.DebuggerNonUserCode()]
    public class SFilesBlobContainer : global::AzureToolkit.FilesBlobContainer, IPartialStub, IBehaved {
        
        private bool __callBase;
        
        private IBehavior __instanceBehavior;
        
        public SFilesBlobContainer(CloudStorageAccount account, string containerName, string contentType) : 
                base(account, containerName, contentType) {
            this.InitializeStub();
        }
        
        /// <summary>
        /// Same as the three-argument constructor, but the permissions object also goes to the base
        /// unchanged.
        /// </summary>
        public SFilesBlobContainer(CloudStorageAccount account, string containerName, string contentType, BlobContainerPermissions blobContainerPermissions) : 
                base(account, containerName, contentType, blobContainerPermissions) {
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
            // Returns the stored field routed through BehavedBehaviors.GetValueOrCurrent.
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
