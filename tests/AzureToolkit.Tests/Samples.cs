/*
 * Shared fixtures for the tests: two message types, a table entity, and the emulator account with
 * helpers for unique names and polling. The assembly attribute turns off parallel test runs.
 * Static moles set by one test therefore cannot reach a test running at the same time.
 */
using System;
using System.Diagnostics;
using System.Threading;
using AzureToolkit;
using Microsoft.WindowsAzure;
using Microsoft.WindowsAzure.StorageClient;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AzureToolkit.Tests
{
    public class SampleMessage : AzureQueueMessage
    {
        public string Text { get; set; }
    }

    public class OtherMessage : AzureQueueMessage
    {
        public int Number { get; set; }
    }

    public class SampleEntity : TableServiceEntity
    {
        public SampleEntity()
        {
        }

        public SampleEntity(string partitionKey, string rowKey)
            : base(partitionKey, rowKey)
        {
        }

        public string Name { get; set; }

        public int Size { get; set; }
    }

    /// <summary>The storage emulator's account, and names no other test uses.</summary>
    public static class Emulator
    {
        public static CloudStorageAccount Account
        {
            get { return CloudStorageAccount.DevelopmentStorageAccount; }
        }

        /// <summary>Waits up to ten seconds for the condition; whether it came true.</summary>
        public static bool Eventually(Func<bool> condition)
        {
            var clock = Stopwatch.StartNew();
            while (!condition() && clock.Elapsed < TimeSpan.FromSeconds(10))
            {
                Thread.Sleep(50);
            }

            // Checking once more after the loop counts a condition that turns true right at the
            // ten-second limit.
            return condition();
        }

        public static string UniqueName(string prefix)
        {
            // "N" gives 32 lowercase hex digits with no hyphens. Keeping 12 makes "queue" a
            // 17-character name that is lowercase and short.
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 12);
        }
    }
}
