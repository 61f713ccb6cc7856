/*
 * Lets tests replace the Do, RunWithThrottling and Sleep steps of QueueHandler<TMessage> one at a
 * time. Each override checks in a fixed order: first its public delegate field, then the CallBase
 * flag, and only then the instance behavior. For example, a test can set SleepTimeSpan to a no-op
 * and CallBase to true. It then runs the real Do and RunWithThrottling but skips any wait that
 * goes through Sleep. The queue passed to the constructor goes straight to the base class.
 */
namespace AzureToolkit.Handlers.Moles {
    using AzureToolkit;
    using AzureToolkit.Handlers;
    using Microsoft.Moles.Framework;
    using Microsoft.Moles.Framework.Stubs;
    using System;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Security;
    
    
    /// <summary>
    ///Stub type of AzureToolkit.Handlers.QueueHandler`1
    ///</summary>
    [StubClass(typeof(QueueHandler<>))]
    [DebuggerDisplay("Stub = QueueHandler`1")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification="Stub classes are not documented.")]
    [DebuggerNonUserCode()]
    public class SQueueHandler<TMessage> : QueueHandler<TMessage>, IPartialStub 
        where TMessage : AzureToolkit.AzureQueueMessage {
        
        /// <summary>
        /// Test hooks, one per overridable method, named after the method and its parameter type. A
        /// non-null value takes over that method completely, so neither the base code nor the
        /// behavior runs.
        /// </summary>
        public MolesDelegates.Action<AzureToolkit.ICommand<TMessage>> DoICommandOfTMessage;
        
        public MolesDelegates.Action<System.Func<bool>> RunWithThrottlingFuncOfBoolean;
        
        public MolesDelegates.Action<System.TimeSpan> SleepTimeSpan;
        
        private bool __callBase;
        
        private Microsoft.Moles.Framework.Behaviors.IBehavior __instanceBehavior;
        
        /// <summary>
        ///Initializes a new instance
        ///</summary>
        public SQueueHandler(AzureToolkit.IAzureQueue<TMessage> queue) : 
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
        
        /// <summary>
        ///Sets the stub of QueueHandler`1.Do(ICommand`1&lt;TMessage&gt; command)
        ///</summary>
        [StubTarget("", typeof(Handlers.QueueHandler<>))]
        [SecuritySafeCritical()]
        public override void Do(AzureToolkit.ICommand<TMessage> command) {
            // The field is copied to a local before the null test. That way, a test clearing it on
            // another thread between the check and the call cannot cause a NullReferenceException.
            MolesDelegates.Action<AzureToolkit.ICommand<TMessage>> inlineDoICommandOfTMessage = this.DoICommandOfTMessage;
            if ((inlineDoICommandOfTMessage != null)) {
                inlineDoICommandOfTMessage(command);
                return;
            }
            // Reached only when no delegate is set. For example, with DoICommandOfTMessage null
            // and CallBase true, Do(command) runs QueueHandler<TMessage>.Do with the same command.
            if (this.__callBase) {
                base.Do(command);
                return;
            }
            // With neither a delegate nor CallBase, the outcome rests on the instance behavior. It
            // receives only the stub and the name "Do", not the command.
            this.InstanceBehavior.VoidResult<SQueueHandler<TMessage>>(this, "Do");
        }
        
        private void InitializeStub() {
        }
        
        public Microsoft.Moles.Framework.Behaviors.IBehavior InstanceBehavior {
            get {
                return Microsoft.Moles.Framework.BehavedBehaviors.GetValueOrCurrent(this.__instanceBehavior);
            }
            set {
                this.__instanceBehavior = value;
            }
        }
        
        /// <summary>
        ///Sets the stub of QueueHandler`1.RunWithThrottling(Func`1&lt;Boolean&gt; action)
        ///</summary>
        [StubTarget("", typeof(Handlers.QueueHandler<>))]
        [SecuritySafeCritical()]
        protected override void RunWithThrottling(System.Func<bool> action) {
            // This method and Sleep are virtual overrides, so base-class code that calls them is
            // routed through these same checks, even when entered via base.Do.
            MolesDelegates.Action<System.Func<bool>> inlineRunWithThrottlingFuncOfBoolean = this.RunWithThrottlingFuncOfBoolean;
            if ((inlineRunWithThrottlingFuncOfBoolean != null)) {
                inlineRunWithThrottlingFuncOfBoolean(action);
                return;
            }
            if (this.__callBase) {
                base.RunWithThrottling(action);
                return;
            }
            this.InstanceBehavior.VoidResult<SQueueHandler<TMessage>>(this, "RunWithThrottling");
        }
        
        /// <summary>
        ///Sets the stub of QueueHandler`1.Sleep(TimeSpan interval)
        ///</summary>
        [StubTarget("", typeof(Handlers.QueueHandler<>))]
        [SecuritySafeCritical()]
        protected override void Sleep(System.TimeSpan interval) {
            // Same precedence as Do. A delegate here receives the requested interval and decides
            // whether any time passes at all.
            MolesDelegates.Action<System.TimeSpan> inlineSleepTimeSpan = this.SleepTimeSpan;
            if ((inlineSleepTimeSpan != null)) {
                inlineSleepTimeSpan(interval);
                return;
            }
            if (this.__callBase) {
                base.Sleep(interval);
                return;
            }
            this.InstanceBehavior.VoidResult<SQueueHandler<TMessage>>(this, "Sleep");
        }
    }
}
