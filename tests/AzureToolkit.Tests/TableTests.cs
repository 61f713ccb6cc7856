/*
 * Checks two table wrappers against the emulator: AzureTable over TableServiceEntity types, and
 * AzureEntityTable over plain classes whose keys come from PartitionKey and RowKey attributes. The
 * raw rows are read back with the Azure.Data.Tables TableClient to show how a plain object is laid
 * out. The last two tests replace single members, one through a stub and one through a static
 * mole. The mole is reset in finally.
 */
using System;
using System.Linq;
using AzureToolkit.Moles;
using Azure.Data.Tables;
using Xunit;

namespace AzureToolkit.Tests
{
    /// <summary>
    /// Each instance is stored as one row per RowKey property in the Team partition. A row key is
    /// the attribute's prefix followed by the property value, so Id "7" gives "id-7".
    /// </summary>
    public class Person
    {
        [PartitionKey]
        public string Team { get; set; }

        [RowKey("id-")]
        public string Id { get; set; }

        [RowKey("mail-")]
        public string Mail { get; set; }

        public int Age { get; set; }

        public long Steps { get; set; }

        public double Height { get; set; }

        public bool Active { get; set; }

        public DateTime Born { get; set; }

        public Guid Badge { get; set; }

        public byte[] Photo { get; set; }

        public string Nickname { get; set; }

        public DayOfWeek Shift { get; set; }
    }

    public class TableTests
    {
        [Fact]
        public void EntitiesAreAddedFoundReplacedAndDeleted()
        {
            var table = new AzureTable<SampleEntity>(Emulator.Account, Emulator.UniqueName("entities"));
            table.EnsureExist();

            // Both entities go into partition "p", with row keys "1" and "2".
            table.Add(new[] { new SampleEntity("p", "1") { Name = "one", Size = 1 }, new SampleEntity("p", "2") { Name = "two", Size = 2 } });
            Assert.Equal("two", table.Get(e => e.Size == 2).Name);

            // With the same keys "p"/"2", AddOrUpdate replaces the stored Name.
            table.AddOrUpdate(new SampleEntity("p", "2") { Name = "two, again", Size = 2 });
            table.AddOrUpdate(new[] { new SampleEntity("q", "3") { Name = "three", Size = 3 } });
            Assert.Equal(new[] { "one", "three", "two, again" }, table.GetAll().Select(e => e.Name).OrderBy(n => n));
            // Sizes 2 and 3 match the filter, so two entities come back.
            Assert.Equal(2, table.GetAll(e => e.Size > 1).Count);

            table.Delete(table.Get(e => e.RowKey == "1"));
            Assert.Null(table.Get(e => e.RowKey == "1"));
            // Row "p"/"2" still exists, so a plain Add with the same keys is rejected by the
            // service.
            Assert.Throws<Azure.RequestFailedException>(() => table.Add(new SampleEntity("p", "2")));
        }

        [Fact]
        public void PlainObjectsRoundTripWithTheirKeysFromTheAttributes()
        {
            string name = Emulator.UniqueName("people");
            var table = new AzureEntityTable<Person>(Emulator.Account, name);
            table.EnsureExist();
            var ann = new Person
            {
                Team = "blue", Id = "7", Mail = "ann@example.org", Age = 31, Steps = 5000000000L, Height = 1.68,
                Active = true, Born = new DateTime(1990, 2, 3, 4, 5, 6, DateTimeKind.Utc), Badge = Guid.NewGuid(),
                Photo = new byte[] { 1, 2, 255 }, Nickname = null, Shift = DayOfWeek.Friday,
            };

            table.Add(ann);
            // A second person goes in another partition, with default values for the other
            // properties.
            table.Add(new Person { Team = "red", Id = "8", Mail = "bob@example.org", Nickname = "bob" });

            Person read = table.Get(p => p.Id == "7");
            Assert.Equal(ann.Team, read.Team);
            Assert.Equal(ann.Mail, read.Mail);
            Assert.Equal(ann.Age, read.Age);
            Assert.Equal(ann.Steps, read.Steps);
            Assert.Equal(ann.Height, read.Height);
            Assert.True(read.Active);
            Assert.Equal(ann.Born, read.Born);
            Assert.Equal(ann.Badge, read.Badge);
            Assert.Equal(ann.Photo, read.Photo);
            // A null string reads back as null.
            Assert.Null(read.Nickname);
            Assert.Equal(DayOfWeek.Friday, read.Shift);
            // GetAll counts objects, here 2, even though the table holds four rows.
            Assert.Equal(2, table.GetAll().Count);
            Assert.Equal("bob", table.GetAll(p => p.Team == "red").Single().Nickname);

            // This reads the raw table without the wrapper: partition "blue" holds exactly the two
            // prefixed row keys.
            var rows = new TableClient("UseDevelopmentStorage=true", name).Query<TableEntity>(e => e.PartitionKey == "blue").Select(e => e.RowKey);
            Assert.Equal(new[] { "id-7", "mail-ann@example.org" }, rows.OrderBy(k => k, StringComparer.Ordinal));

            ann.Age = 32;
            // AddOrUpdate with the same keys replaces the stored person.
            table.AddOrUpdate(ann);
            Assert.Equal(32, table.Get(p => p.Id == "7").Age);

            table.Delete(ann);
            Assert.Null(table.Get(p => p.Id == "7"));
            // Delete removed both rows of the deleted person, so only the other person's two rows
            // remain.
            Assert.Equal(new[] { "id-8", "mail-bob@example.org" }, new TableClient("UseDevelopmentStorage=true", name).Query<TableEntity>().Select(e => e.RowKey).OrderBy(k => k, StringComparer.Ordinal));
        }

        [Fact]
        public void PartialStubReachesTheRealTableWithCallBaseAndADelegateReplacesOneMember()
        {
            // With CallBase true, every member that has no delegate runs the base implementation
            // against the real table.
            var stub = new SAzureTableBase<SampleEntity>(Emulator.Account, Emulator.UniqueName("stubbed")) { CallBase = true };
            IAzureTable<SampleEntity> table = stub;
            table.EnsureExist();

            table.AddOrUpdate(new SampleEntity("p", "1") { Name = "real" });
            Assert.Equal("real", table.Get(e => e.RowKey == "1").Name);

            // This replaces Get(predicate) alone, and the delegate ignores the predicate it is
            // given.
            stub.GetExpressionOfFuncOfTBoolean = predicate => new SampleEntity("p", "x") { Name = "from the delegate" };
            Assert.Equal("from the delegate", table.Get(e => e.RowKey == "1").Name);
            // GetAll has no delegate, so it still reaches the real table and its one entity.
            Assert.Single(table.GetAll());
        }

        [Fact]
        public void MoleOfABuildObjectRowsLambdaChangesWhichPropertiesAreKept()
        {
            var table = new AzureEntityTable<Person>(Emulator.Account, Emulator.UniqueName("kept"));
            table.EnsureExist();
            // The mole is static, so it acts on every AzureEntityTable<Person>. Properties for
            // which the delegate returns false are left out of the rows written; here that is Age.
            MAzureEntityTable<Person>._BuildObjectRowsb__2PropertyInfo = p => p.Name != "Age";
            try
            {
                table.Add(new Person { Team = "blue", Id = "1", Mail = "m", Age = 40, Nickname = "kept" });
            }
            finally
            {
                // It is reset in finally because it is static and would otherwise drop Age in
                // later tests.
                MAzureEntityTable<Person>._BuildObjectRowsb__2PropertyInfo = null;
            }

            table.Add(new Person { Team = "blue", Id = "2", Mail = "n", Age = 50 });
            // Age was never stored, so it reads back as the int default 0, while Nickname was
            // kept.
            Assert.Equal(0, table.Get(p => p.Id == "1").Age);
            Assert.Equal("kept", table.Get(p => p.Id == "1").Nickname);
            // This person was added after the reset, so its Age was stored.
            Assert.Equal(50, table.Get(p => p.Id == "2").Age);
        }
    }
}
