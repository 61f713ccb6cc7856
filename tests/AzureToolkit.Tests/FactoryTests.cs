/*
 * Checks that AzureStorageFactory builds working queues, tables and blob containers on the account
 * it was given, with and without an explicit name. It also checks that a file container made with
 * public blob access can be read anonymously while a default one cannot. Further tests cover
 * configuration lookup, where a running role's setting takes precedence over the application's and
 * that one over the given default. The last tests show how a stub or a mole of the factory hands
 * back queues chosen by the test.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using AzureToolkit.Moles;
using Microsoft.Moles.Framework;
using Microsoft.WindowsAzure.ServiceRuntime;
using Microsoft.WindowsAzure.StorageClient;
using Xunit;

namespace AzureToolkit.Tests
{
    public class FactoryTests
    {
        [Fact]
        public async Task EachFactoryMethodGivesAWorkingStoreOnTheFactorysAccount()
        {
            var factory = new AzureStorageFactory(Emulator.Account);
            string name = Emulator.UniqueName("made");

            // Covers the three queue overloads: no name, a name, and a name with a time span. Each
            // queue must round-trip one message and then delete it.
            foreach (IAzureQueue<SampleMessage> queue in new[] { factory.GetQueue<SampleMessage>(), factory.GetQueue<SampleMessage>(name), factory.GetQueue<SampleMessage>(name, TimeSpan.FromSeconds(5)) })
            {
                queue.EnsureExist();
                queue.AddMessage(new SampleMessage { Text = "made" });
                SampleMessage message = queue.GetMessage();
                Assert.Equal("made", message.Text);
                queue.DeleteMessage(message);
            }

            foreach (IAzureTable<SampleEntity> table in new[] { factory.GetTable<SampleEntity>(), factory.GetTable<SampleEntity>(name) })
            {
                table.EnsureExist();
                table.AddOrUpdate(new SampleEntity(name, "1") { Name = "made" });
                // The partition key is the unique name, so the predicate finds the entity just
                // written.
                Assert.Equal("made", table.Get(e => e.PartitionKey == name).Name);
            }

            foreach (IAzureBlobContainer<Document> container in new[] { factory.GetEntitiesContainer<Document>(), factory.GetEntitiesContainer<Document>(name) })
            {
                container.EnsureExist();
                container.Save(name, new Document { Title = "made" });
                Assert.Equal("made", container.Get(name).Title);
            }

            IAzureBlobContainer<byte[]> privateFiles = factory.GetFileContainer(name + "-private", "text/plain");
            // Only this container gets public blob access; the other keeps the factory's default
            // permissions.
            IAzureBlobContainer<byte[]> publicFiles = factory.GetFileContainer(name + "-public", "text/plain", new BlobContainerPermissions { PublicAccess = BlobContainerPublicAccessType.Blob });
            using (var anonymous = new HttpClient())
            {
                foreach (IAzureBlobContainer<byte[]> files in new[] { privateFiles, publicFiles })
                {
                    files.EnsureExist();
                    files.Save("f.txt", new byte[] { 111, 107 });
                }

                // The client sends no credentials, so only the container with public blob access
                // may return the file's content; the private one must answer with a status other
                // than OK.
                Assert.Equal("ok", await anonymous.GetStringAsync(publicFiles.GetUri("f.txt")));
                Assert.NotEqual(HttpStatusCode.OK, (await anonymous.GetAsync(privateFiles.GetUri("f.txt"))).StatusCode);
            }
        }

        [Fact]
        public void DefaultAccountComesFromTheSetting()
        {
            // The parameterless constructor takes its account from the configured connection
            // setting, which must reach a working store for the message to round-trip.
            IAzureQueue<SampleMessage> queue = new AzureStorageFactory().GetQueue<SampleMessage>(Emulator.UniqueName("default"));
            queue.EnsureExist();
            queue.AddMessage(new SampleMessage { Text = "through the setting" });
            Assert.Equal("through the setting", queue.GetMessage().Text);

            // With a running role whose DataConnectionString is malformed, reading DefaultAccount
            // must throw a FormatException or a subclass of it. Stop in finally ends the role, so
            // other tests see no role settings.
            RoleEnvironment.Start("web_0", new Dictionary<string, string> { { "DataConnectionString", "not a connection string" } });
            try
            {
                Assert.ThrowsAny<FormatException>(() => AzureStorageFactory.DefaultAccount);
            }
            finally
            {
                RoleEnvironment.Stop();
            }
        }

        [Fact]
        public void RoleHostSettingWinsOverTheApplicationsWhichWinsOverTheDefault()
        {
            // Without a role, the application's setting is returned when present and the given
            // default otherwise. With the third argument true, a missing setting with a null
            // default throws instead.
            Assert.Equal("from the application", CloudConfiguration.GetConfigurationSetting("Greeting", "default"));
            Assert.Equal("default", CloudConfiguration.GetConfigurationSetting("Farewell", "default"));
            Assert.Null(CloudConfiguration.GetConfigurationSetting("Farewell", null));
            Assert.Throws<ConfigurationErrorsException>(() => CloudConfiguration.GetConfigurationSetting("Farewell", null, true));

            RoleEnvironment.Start("web_0", new Dictionary<string, string> { { "Greeting", "from the role" } });
            try
            {
                // Once a role is running, its Greeting wins, while Farewell, which the role lacks,
                // still falls back to the default.
                Assert.Equal("from the role", CloudConfiguration.GetConfigurationSetting("Greeting", "default"));
                Assert.Equal("default", CloudConfiguration.GetConfigurationSetting("Farewell", "default"));
            }
            finally
            {
                RoleEnvironment.Stop();
            }
        }

        [Fact]
        public void InterfaceStubKeepsADelegateForEachTypeArgument()
        {
            var stub = new SIAzureStorageFactory();
            IAzureStorageFactory factory = stub;
            var samples = new SIAzureQueue<SampleMessage>();
            var others = new SIAzureQueue<OtherMessage>();
            stub.GetQueue<SampleMessage>(() => new SIAzureQueue<SampleMessage>());
            // A second delegate for the same type argument replaces the first, and each type
            // argument keeps its own.
            stub.GetQueue<SampleMessage>(() => samples);
            stub.GetQueue<OtherMessage>(() => others);

            Assert.Same(samples, factory.GetQueue<SampleMessage>());
            Assert.Same(others, factory.GetQueue<OtherMessage>());
            Assert.Throws<NotImplementedException>(() => factory.GetQueue<SampleMessage>("named"));
            Assert.Throws<NotImplementedException>(() => factory.Account);

            // DefaultValue makes unset members return defaults instead of throwing, and the
            // Account property then keeps what is assigned to it.
            stub.InstanceBehavior = BehavedBehaviors.DefaultValue;
            Assert.Null(factory.GetQueue<SampleMessage>("named"));
            Assert.Null(factory.Account);
            var account = Emulator.Account;
            factory.Account = account;
            Assert.Same(account, factory.Account);
        }

        [Fact]
        public void MoleOfGetQueueOnOneFactoryHandsBackTheTestsQueue()
        {
            var moled = new AzureStorageFactory(Emulator.Account);
            var real = new AzureStorageFactory(Emulator.Account);
            var given = new SIAzureQueue<SampleMessage>();
            var mole = new MAzureStorageFactory(moled);
            try
            {
                // The mole is bound to one factory instance, so only that factory returns the
                // given queue; the other still builds a real AzureQueue.
                mole.GetQueue<SampleMessage>(() => given);
                Assert.Same(given, moled.GetQueue<SampleMessage>());
                Assert.IsType<AzureQueue<SampleMessage>>(real.GetQueue<SampleMessage>());
            }
            finally
            {
                // Passing null removes the detour, after which the moled factory builds a real
                // queue again.
                mole.GetQueue<SampleMessage>(null);
            }

            Assert.IsType<AzureQueue<SampleMessage>>(moled.GetQueue<SampleMessage>());
        }
    }
}
