/*
 * Stands in for ITaskProcessor in tests. Its single member, Run, hands the parameter dictionary to
 * the RunIDictionaryOfStringObject delegate when a test has set one. Otherwise it leaves the
 * outcome to the instance behavior inherited from StubBase.
 */
namespace AzureToolkit.Moles
{
    using Microsoft.Moles.Framework;
    using Microsoft.Moles.Framework.Behaviors;
    using Microsoft.Moles.Framework.Stubs;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq.Expressions;
    
    
    /// <summary>Stub type of AzureToolkit.ITaskProcessor</summary>
    [StubClass(typeof(global::AzureToolkit.ITaskProcessor))]
    [DebuggerDisplay("Stub = ITaskProcessor")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification="Stub classes are not documented.")]
    [DebuggerNonUserCode()]
    public class SITaskProcessor : StubBase, global::AzureToolkit.ITaskProcessor {
        
        public MolesDelegates.Action<System.Collections.Generic.IDictionary<string, object>> RunIDictionaryOfStringObject;
        
        /// <summary>Initializes a new instance</summary>
        [DebuggerHidden()]
        public SITaskProcessor() {
                    }
        
        /// <summary>Sets the stub of ITaskProcessor.Run(IDictionary&lt;String,Object&gt; parameters)</summary>
        [StubTarget("", typeof(AzureToolkit.ITaskProcessor))]
        void global::AzureToolkit.ITaskProcessor.Run(System.Collections.Generic.IDictionary<string, object> parameters) {
            MolesDelegates.Action<System.Collections.Generic.IDictionary<string, object>> inlineRunIDictionaryOfStringObject = this.RunIDictionaryOfStringObject;
            if ((inlineRunIDictionaryOfStringObject != null)) {
                // The delegate gets the caller's dictionary object itself. It can read the
                // parameters the caller built, and any entries it changes are visible to the
                // caller afterwards.
                inlineRunIDictionaryOfStringObject.Invoke(parameters);
                return;
            }
            // Only the member name reaches the behavior; the parameters are dropped on this path.
            this.InstanceBehavior.VoidResult<SITaskProcessor>(this, "AzureToolkit.ITaskProcessor.Run");
        }
    }
}
