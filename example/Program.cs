// A test author's use of the moles assembly: a stubbed queue feeds a queue handler, and a mole
// answers for a real queue. No storage is reached.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using AzureToolkit;
using AzureToolkit.Handlers;
using AzureToolkit.Moles;
using Microsoft.WindowsAzure;

public class Greeting : AzureQueueMessage
{
    public string Name { get; set; }
}

public class PrintGreeting : ICommand<Greeting>
{
    public void Run(Greeting message)
    {
        Console.WriteLine("Hello, " + message.Name);
    }
}

public static class Program
{
    public static void Main()
    {
        // The three greetings wait in a local queue that the stubbed GetMessages drains.
        var pending = new Queue<Greeting>(new[] { "Ada", "Grace", "Linus" }.Select(n => new Greeting { Name = n }));
        var drained = new ManualResetEventSlim();
        var queue = new SIAzureQueue<Greeting>
        {
            GetMessagesInt32 = count =>
            {
                // At most count messages are taken, fewer when the local queue runs short. E.g. a
                // count of 2 over three names gives two, then one, then none.
                var batch = Enumerable.Range(0, Math.Min(count, pending.Count)).Select(i => pending.Dequeue()).ToList();
                if (batch.Count == 0)
                {
                    // An empty batch means every greeting has been handed out, which lets Main go
                    // on.
                    drained.Set();
                }

                return batch;
            },
            DeleteMessageT = message => Console.WriteLine("  deleted " + message.Name),
        };

        QueueHandler.For(queue).Every(TimeSpan.FromMilliseconds(50)).WithBatchesOf(2).Do(new PrintGreeting());
        // Main blocks here until the stub has returned an empty batch.
        drained.Wait();

        var greetings = new AzureQueue<Greeting>(CloudStorageAccount.DevelopmentStorageAccount, "greetings");
        var mole = new MAzureQueue<Greeting>(greetings);
        // While this delegate is set, it answers RetreiveApproximateMessageCount for greetings, so
        // 42 is printed without reaching storage.
        mole.RetreiveApproximateMessageCount = () => 42;
        Console.WriteLine("Greetings waiting (moled): " + greetings.RetreiveApproximateMessageCount());
        mole.RetreiveApproximateMessageCount = null;
    }
}
