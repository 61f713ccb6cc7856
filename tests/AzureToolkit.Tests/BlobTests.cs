/*
 * Runs the entity and file blob containers against development storage. The tests check save,
 * overwrite, read, list, address and delete, asynchronous saves, and a foreign lease blocking
 * writes. They also check how stubs and moles of the container types change or answer calls. Each
 * test makes its own container under Emulator.UniqueName, so tests do not see each other's blobs.
 */
using System;
using System.Linq;
using AzureToolkit.Moles;
using Azure;
using Azure.Storage.Blobs;
using Microsoft.WindowsAzure.StorageClient;
using Xunit;

namespace AzureToolkit.Tests
{
    public class Document
    {
        public string Title { get; set; }

        public int Pages { get; set; }
    }

    public class BlobTests
    {
        [Fact]
        public void EntitiesAreSavedReadListedAddressedAndDeleted()
        {
            string name = Emulator.UniqueName("docs");
            var container = new EntitiesBlobContainer<Document>(Emulator.Account, name);
            container.EnsureExist();

            container.Save("a", new Document { Title = "first", Pages = 3 });
            container.Save("dir/b", new Document { Title = "second", Pages = 5 });
            // Saving under an existing id overwrites the blob, so the later read sees 4 pages and
            // the listing holds two entities, not three.
            container.Save("a", new Document { Title = "first, again", Pages = 4 });

            Assert.Equal(4, container.Get("a").Pages);
            Assert.Equal(new[] { "first, again", "second" }, container.GetAll().Select(d => d.Title).OrderBy(t => t));
            // An id with a slash is kept as a path inside the container, so the address ends with
            // the container name followed by dir/b.
            Assert.EndsWith("/" + name + "/dir/b", container.GetUri("dir/b").AbsoluteUri);

            container.Delete("a");
            Assert.Null(container.Get("a"));
            container.DeleteContainer();
        }

        [Fact]
        public void FilesKeepTheirContentType()
        {
            string name = Emulator.UniqueName("files");
            // CallBase makes the stub run the real FilesBlobContainer members, so the real code is
            // driven through the stub's interface.
            var stub = new SFilesBlobContainer(Emulator.Account, name, "text/plain") { CallBase = true };
            IAzureBlobContainer<byte[]> files = stub;
            files.EnsureExist();

            files.Save("notes/note.txt", new byte[] { 104, 105 });

            Assert.Equal(new byte[] { 104, 105 }, files.Get("notes/note.txt"));
            Assert.Equal(new byte[] { 104, 105 }, Assert.Single(files.GetAll()));
            // A client of the other storage library reads the blob's properties to check that the
            // content type given to the container was stored with the blob.
            var blob = new BlobContainerClient("UseDevelopmentStorage=true", name).GetBlobClient("notes/note.txt");
            Assert.Equal("text/plain", blob.GetProperties().Value.ContentType);
            Assert.Equal(blob.Uri, files.GetUri("notes/note.txt"));
            files.Delete("notes/note.txt");
            Assert.Empty(files.GetAll());
            files.DeleteContainer();
        }

        [Fact]
        public void SaveAsyncIsReadBackOnceItCompletes()
        {
            var container = new EntitiesBlobContainer<Document>(Emulator.Account, Emulator.UniqueName("later"));
            var files = new FilesBlobContainer(Emulator.Account, Emulator.UniqueName("later"), "application/octet-stream");
            container.EnsureExist();
            files.EnsureExist();

            container.SaveAsync("a", new Document { Title = "later" });
            files.SaveAsync("f", new byte[] { 1, 2, 3 });

            // SaveAsync may return before the write is done, so the test polls until both blobs
            // can be read instead of reading at once.
            Assert.True(Emulator.Eventually(() => container.Get("a") != null && files.Get("f") != null));
            Assert.Equal("later", container.Get("a").Title);
            Assert.Equal(new byte[] { 1, 2, 3 }, files.Get("f"));
        }

        [Fact]
        public void RewritingALeasedEntityFailsUntilTheLeaseIsReleased()
        {
            string name = Emulator.UniqueName("leased");
            var container = new EntitiesBlobContainer<Document>(Emulator.Account, name);
            container.EnsureExist();
            container.Save("a", new Document { Title = "first" });
            CloudBlob blob = Emulator.Account.CreateCloudBlobClient().GetContainerReference(name).GetBlobReference("a");
            // The lease is taken through the raw blob, and its id is never given to the container,
            // so the container's writes run without it.
            string otherHoldersLease = blob.AcquireLease();

            // A write to the leased blob must fail and leave the stored entity unchanged.
            Assert.Throws<RequestFailedException>(() => container.Save("a", new Document { Title = "second" }));
            Assert.Equal("first", container.Get("a").Title);

            blob.ReleaseLease(otherHoldersLease);
            // Two saves after the release check that writing works again and still overwrites.
            container.Save("a", new Document { Title = "second" });
            container.Save("a", new Document { Title = "third" });
            Assert.Equal("third", container.Get("a").Title);
        }

        [Fact]
        public void MoleOfGetAllsItemLambdaChangesWhatGetAllYields()
        {
            var container = new EntitiesBlobContainer<Document>(Emulator.Account, Emulator.UniqueName("moled"));
            container.EnsureExist();
            container.Save("a", new Document { Title = "real" });
            var mole = new MEntitiesBlobContainer<Document>(container);
            try
            {
                // The mole replaces the per-item conversion inside GetAll for this instance only.
                // The last URI segment is the blob name, so the entity saved as a reads back
                // titled moled a.
                mole._GetAllb__4IListBlobItem = item => new Document { Title = "moled " + item.Uri.Segments.Last() };
                Assert.Equal("moled a", container.GetAll().Single().Title);
            }
            finally
            {
                // Clearing the mole in finally restores the real conversion even when an assertion
                // fails; the closing assertion checks that it is restored.
                mole._GetAllb__4IListBlobItem = null;
            }

            Assert.Equal("real", container.GetAll().Single().Title);
        }

        [Fact]
        public void InterfaceStubAnswersThroughItsDelegates()
        {
            var stub = new SIAzureBlobContainer<Document>();
            IAzureBlobContainer<Document> container = stub;
            string saved = null;
            stub.SaveStringT = (id, d) => saved = id + ":" + d.Title;
            stub.GetString = id => new Document { Title = id };

            container.Save("a", new Document { Title = "t" });

            Assert.Equal("a:t", saved);
            Assert.Equal("b", container.Get("b").Title);
            // A member with no delegate assigned throws NotImplementedException instead of
            // returning a default.
            Assert.Throws<NotImplementedException>(() => container.GetAll());
        }
    }
}
