// Part of the storage-client stand-in (Microsoft.WindowsAzure.StorageClient): the Begin.../End...
// pairs, run as tasks (a Task is the IAsyncResult; its AsyncState is the caller's state).
using System;
using System.Threading.Tasks;

namespace Microsoft.WindowsAzure.StorageClient
{
    internal static class AsyncWork
    {
        public static IAsyncResult Begin(Action work, AsyncCallback callback, object state)
        {
            Task task = Task.Factory.StartNew(s => work(), state);
            if (callback != null)
            {
                task.ContinueWith(t => callback(t));
            }

            return task;
        }

        /// <summary>Waits for the work and throws what it threw.</summary>
        public static void End(IAsyncResult asyncResult)
        {
            ((Task)asyncResult).GetAwaiter().GetResult();
        }
    }
}
