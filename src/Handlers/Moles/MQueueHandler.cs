namespace AzureToolkit.Handlers.Moles
{
    using System;
    
    
    /// <summary>Mole type for AzureToolkit.Handlers.QueueHandler</summary>
    [global::Microsoft.Moles.Framework.Moles.MoleClassAttribute(typeof(global::AzureToolkit.Handlers.QueueHandler))]
    [global::System.Diagnostics.DebuggerDisplayAttribute("Mole = QueueHandler")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class MQueueHandler : global::Microsoft.Moles.Framework.Moles.MoleBase
    {
        /// <summary>Initializes an instance of the type.</summary>
        private MQueueHandler() : 
                base(typeof(global::AzureToolkit.Handlers.QueueHandler))
        {
        }
        
        /// <summary>Forces the Mole behavior to CurrentProxy.</summary>
        public static void BehaveAsCurrent()
        {
            Behavior = global::Microsoft.Moles.Framework.MoleBehaviors.CurrentProxy;
        }
        
        /// <summary>Forces the Mole behavior to NotImplemented.</summary>
        public static void BehaveAsNotImplemented()
        {
            Behavior = global::Microsoft.Moles.Framework.MoleBehaviors.NotImplemented;
        }
        
        /// <summary>Mole Behavior</summary>
        public static global::Microsoft.Moles.Framework.Moles.IMoleBehavior Behavior
        {
            set
            {
                // Attaching to the non-generic QueueHandler type sets the fallback for its own
                // members, which includes the static For method.
                global::Microsoft.Moles.Framework.MoleBehaviors.AttachToType(typeof(global::AzureToolkit.Handlers.QueueHandler), value);
            }
        }
        
        /// <summary>Sets the static mole for AzureToolkit.Handlers.QueueHandler.For&lt;T&gt;.</summary>
        [global::Microsoft.Moles.Framework.Moles.MoleMethodAttribute("For", global::Microsoft.Moles.Framework.Moles.MoleBindingFlags.PublicStatic)]
        public static void ForIAzureQueueOfT<T>(global::Microsoft.Moles.Framework.MolesDelegates.Func<global::AzureToolkit.IAzureQueue<T>, global::AzureToolkit.Handlers.QueueHandler<T>> mole)
                where T : global::AzureToolkit.AzureQueueMessage
        {
            // The first Type array holds the generic method arguments used to pick the For<T>
            // instantiation; each T a test uses needs its own call.
            // The second Type array is the parameter list, IAzureQueue<T>, used to tell For apart
            // from any other overload with the same name.
            global::Microsoft.Moles.Framework.Moles.MoleRuntime.SetGenericMolePublicStatic(mole, typeof(global::AzureToolkit.Handlers.QueueHandler), "For", new global::System.Type[] {
                            typeof(T)}, new global::System.Type[] {
                        typeof(global::AzureToolkit.IAzureQueue<T>)});
        }
    }
}
