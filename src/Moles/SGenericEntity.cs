/*
 * Subclasses GenericEntity with a parameterless constructor and overrides none of its members, so
 * the entity behaves exactly as the base does. The only state added is the CallBase flag and the
 * behavior field that IPartialStub and IBehaved require.
 */
namespace AzureToolkit.Moles {
    using Microsoft.Moles.Framework;
    using Microsoft.Moles.Framework.Behaviors;
    using Microsoft.Moles.Framework.Stubs;
    using Microsoft.WindowsAzure.StorageClient;
    
    
    /// <summary>
    ///Stub type of AzureToolkit.GenericEntity
    ///</summary>
    [StubClass(typeof(global::AzureToolkit.GenericEntity))]
    [global::System.Diagnostics.DebuggerDisplay("Stub = GenericEntity")]
    [global::System.Diagnostics.DebuggerNonUserCode()]
    public class SGenericEntity : global::AzureToolkit.GenericEntity, IPartialStub, IBehaved {
        
        private bool __callBase;
        
        private IBehavior __instanceBehavior;
        
        public SGenericEntity() {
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
            // Passes the stored field through BehavedBehaviors.GetValueOrCurrent instead of
            // returning it directly; the setter stores any value, null included.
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
