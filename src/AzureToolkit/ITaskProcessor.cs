using System.Collections.Generic;

namespace AzureToolkit
{
    /// <summary>Runs one named task of a <see cref="Handlers.TaskEngine"/>.</summary>
    public interface ITaskProcessor
    {
        void Run(IDictionary<string, object> parameters);
    }
}
