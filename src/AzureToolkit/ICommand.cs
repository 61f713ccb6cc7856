namespace AzureToolkit
{
    /// <summary>What a queue handler does with each message.</summary>
    public interface ICommand<T> where T : AzureQueueMessage
    {
        void Run(T message);
    }

    /// <summary>A command whose members run around each batch of messages.</summary>
    public interface IBatchCommand<T> : ICommand<T> where T : AzureQueueMessage
    {
        void PreRun();

        void PostRun();
    }
}
