/*
 * Subclasses BatchProcessingQueueHandler<TMessage> so a test can replace Do, RunWithThrottling and
 * Sleep one at a time. Each override checks three things in a fixed order: first its public
 * delegate field, then the CallBase flag, then the instance behavior. The first one that applies
 * handles the call alone. The queue given to the constructor goes straight to the base class. All
 * three overrides share one CallBase flag and one behavior, so setting CallBase to true sends
 * every override that has no delegate to the base code at once.
 */
namespace AzureToolkit.Handlers.Moles {
    using Microsoft.Moles.Framework;
    using Microsoft.Moles.Framework.Behaviors;
    using Microsoft.Moles.Framework.Stubs;
    using System;
    
    
    /// <summary>
    ///Stub type of AzureToolkit.Handlers.BatchProcessingQueueHandler`1
    ///</summary>
    [StubClass(typeof(global::AzureToolkit.Handlers.BatchProcessingQueueHandler<>))]
    [global::System.Diagnostics.DebuggerDisplay("Stub = BatchProcessingQueueHandler`1")]
    [global::System.Diagnostics.DebuggerNonUserCode()]
    public class SBatchProcessingQueueHandler<TMessage> : global::AzureToolkit.Handlers.BatchProcessingQueueHandler<TMessage>, IPartialStub, IBehaved
        where TMessage : global::AzureToolkit.AzureQueueMessage {
        
        /// <summary>
        /// Defaults to false, so an override without a delegate goes to the instance behavior until
        /// a test sets CallBase.
        /// </summary>
        private bool __callBase;
        
        /// <summary>
        /// Stays null until InstanceBehavior is assigned; the getter passes it through
        /// BehavedBehaviors.GetValueOrCurrent rather than returning it as stored.
        /// </summary>
        private IBehavior __instanceBehavior;
        
        /// <summary>
        /// If the base constructor calls one of the overridden members, that call arrives before
        /// any delegate can be assigned and while CallBase is still false, so it goes to the
        /// instance behavior.
        /// </summary>
        public SBatchProcessingQueueHandler(global::AzureToolkit.IAzureQueue<TMessage> queue) : 
                base(queue) {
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
                return BehavedBehaviors.GetValueOrCurrent(this.__instanceBehavior);
            }
            set {
                this.__instanceBehavior = value;
            }
        }
        
        public global::Microsoft.Moles.Framework.MolesDelegates.Action<global::AzureToolkit.IBatchCommand<TMessage>> DoIBatchCommandOfTMessage;
        
        /// <summary>
        /// Receives the same Func&lt;bool&gt; that RunWithThrottling was given, without invoking
        /// it; whether that function ever runs is up to the delegate.
        /// </summary>
        public global::Microsoft.Moles.Framework.MolesDelegates.Action<global::System.Func<bool>> RunWithThrottlingFuncOfBoolean;
        
        /// <summary>
        /// Receives the interval unchanged; when set, it replaces Sleep entirely and the base Sleep
        /// body does not run for that call.
        /// </summary>
        public global::Microsoft.Moles.Framework.MolesDelegates.Action<global::System.TimeSpan> SleepTimeSpan;
        
        /// <summary>
        ///Sets the stub of BatchProcessingQueueHandler`1.Do(AzureToolkit.IBatchCommand`1[TMessage] batchCommand)
        ///</summary>
        public override void Do(global::AzureToolkit.IBatchCommand<TMessage> batchCommand) {
            // Read once into a local so the null check and the call use the same delegate even if
            // the field is reassigned between them. A set delegate wins even when CallBase is
            // true.
            global::Microsoft.Moles.Framework.MolesDelegates.Action<global::AzureToolkit.IBatchCommand<TMessage>> behaved = this.DoIBatchCommandOfTMessage;
            if ((behaved != null)) {
                behaved(batchCommand);
                return;
            }
            if (this.__callBase) {
                base.Do(batchCommand);
                return;
            }
            // Reached only when no delegate is set and CallBase is false. The string names the
            // member for the behavior, and a void member needs no value back.
            this.InstanceBehavior.VoidResult<SBatchProcessingQueueHandler<TMessage>>(this, "Do");
        }
        
        /// <summary>
        ///Sets the stub of BatchProcessingQueueHandler`1.RunWithThrottling(System.Func`1[System.Boolean] action)
        ///</summary>
        protected override void RunWithThrottling(global::System.Func<bool> action) {
            global::Microsoft.Moles.Framework.MolesDelegates.Action<global::System.Func<bool>> behaved = this.RunWithThrottlingFuncOfBoolean;
            if ((behaved != null)) {
                behaved(action);
                return;
            }
            if (this.__callBase) {
                base.RunWithThrottling(action);
                return;
            }
            this.InstanceBehavior.VoidResult<SBatchProcessingQueueHandler<TMessage>>(this, "RunWithThrottling");
        }
        
        /// <summary>
        ///Sets the stub of BatchProcessingQueueHandler`1.Sleep(System.TimeSpan interval)
        ///</summary>
        protected override void Sleep(global::System.TimeSpan interval) {
            global::Microsoft.Moles.Framework.MolesDelegates.Action<global::System.TimeSpan> behaved = this.SleepTimeSpan;
            if ((behaved != null)) {
                behaved(interval);
                return;
            }
            if (this.__callBase) {
                base.Sleep(interval);
                return;
            }
            this.InstanceBehavior.VoidResult<SBatchProcessingQueueHandler<TMessage>>(this, "Sleep");
        }
        
        /// <summary>
        ///Initializes the stub
        ///</summary>
        private void InitializeStub() {
        }
    }
}
