/*
 * Supplies a Moles stub of TaskEngine that changes none of its behavior. No member is overridden,
 * so every call still runs TaskEngine's own code. The CloudStorageAccount given to the constructor
 * is handed unchanged to the base constructor. Its only additions are the CallBase flag and the
 * instance behavior that IPartialStub requires.
 */
namespace AzureToolkit.Handlers.Moles
{
    using AzureToolkit;
    using AzureToolkit.Handlers;
    using Microsoft.Moles.Framework;
    using Microsoft.Moles.Framework.Behaviors;
    using Microsoft.Moles.Framework.Stubs;
    using Microsoft.WindowsAzure;
    using System.Diagnostics;
    
    
    /// <summary>Stub type of AzureToolkit.Handlers.TaskEngine</summary>
    [StubClass(typeof(global::AzureToolkit.Handlers.TaskEngine))]
    [DebuggerDisplay("Stub = TaskEngine")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification="Stub classes are not documented.")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class STaskEngine : global::AzureToolkit.Handlers.TaskEngine, IPartialStub {
        
        private bool __callBase;
        
        private IBehavior __instanceBehavior;
        
        /// <summary>Initializes a new instance</summary>
        [global::System.Diagnostics.DebuggerHiddenAttribute()]
        public STaskEngine(CloudStorageAccount account) : 
                base(account) {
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
        
        private void InitializeStub() {
        }
        
        /// <summary>Gets or sets the instance behavior.</summary>
        public IBehavior InstanceBehavior {
            get {
                // Falls back to the framework's current behavior when this instance has none of
                // its own. Nothing here is overridden, so neither this property nor CallBase
                // changes what TaskEngine does.
                return BehavedBehaviors.GetValueOrCurrent(this.__instanceBehavior);
            }
            set {
                this.__instanceBehavior = value;
            }
        }
    }
}
