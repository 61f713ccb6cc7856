// Stand-in for the storage client's table types (Microsoft.WindowsAzure.StorageClient) and the data
// services client's ReadingWritingEntityEventArgs (System.Data.Services.Client): the members
// AzureToolkit calls, handed on to Azure.Data.Tables. An entity travels as its Atom entry, whose
// m:properties hold d: elements typed by m:type; WritingEntity sees it before a write and
// ReadingEntity after a read. Queries are answered by reading the table and filtering here.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Azure;
using Azure.Data.Tables;
using System.Data.Services.Client;

namespace Microsoft.WindowsAzure.StorageClient
{
    public sealed class CloudTableClient
    {
        private readonly TableServiceClient service;

        internal CloudTableClient(TableServiceClient service)
        {
            this.service = service;
        }

        public void CreateTableIfNotExist(string tableName)
        {
            this.service.CreateTableIfNotExists(tableName);
        }

        public TableServiceContext GetDataServiceContext()
        {
            return new TableServiceContext(this.service);
        }
    }

    public abstract class TableServiceEntity
    {
        protected TableServiceEntity()
        {
        }

        protected TableServiceEntity(string partitionKey, string rowKey)
        {
            this.PartitionKey = partitionKey;
            this.RowKey = rowKey;
        }

        public string PartitionKey { get; set; }

        public string RowKey { get; set; }

        public DateTime Timestamp { get; set; }
    }

    /// <summary>Tracks entities and writes their changes on <see cref="SaveChanges"/>.</summary>
    public class TableServiceContext
    {
        internal static readonly XNamespace Atom = "http://www.w3.org/2005/Atom";
        internal static readonly XNamespace Metadata = "http://schemas.microsoft.com/ado/2007/08/dataservices/metadata";
        internal static readonly XNamespace Data = "http://schemas.microsoft.com/ado/2007/08/dataservices";

        private readonly TableServiceClient service;
        private readonly Dictionary<object, string> attached = new Dictionary<object, string>(ReferenceEqualityComparer.Instance);
        private readonly List<Tuple<string, object, TableTransactionActionType>> changes = new List<Tuple<string, object, TableTransactionActionType>>();

        internal TableServiceContext(TableServiceClient service)
        {
            this.service = service;
        }

        public event EventHandler<ReadingWritingEntityEventArgs> WritingEntity;

        public event EventHandler<ReadingWritingEntityEventArgs> ReadingEntity;

        public void AddObject(string entitySetName, object entity)
        {
            // The added entity is not tracked here, so UpdateObject or DeleteObject on it throws
            // until AttachTo is called. The storage client's context, by contrast, starts tracking
            // an entity on AddObject.
            this.changes.Add(Tuple.Create(entitySetName, entity, TableTransactionActionType.Add));
        }

        /// <summary>Tracks an entity that is (or is to be) in the table, for an update or delete.</summary>
        public void AttachTo(string entitySetName, object entity)
        {
            this.attached[entity] = entitySetName;
        }

        /// <summary>Writes the attached entity whether or not the table holds it yet.</summary>
        public void UpdateObject(object entity)
        {
            this.changes.Add(Tuple.Create(this.TableOf(entity), entity, TableTransactionActionType.UpsertReplace));
        }

        public void DeleteObject(object entity)
        {
            this.changes.Add(Tuple.Create(this.TableOf(entity), entity, TableTransactionActionType.Delete));
        }

        public void SaveChanges()
        {
            var pending = this.changes.ToList();
            this.changes.Clear();
            foreach (var change in pending)
            {
                TableEntity row = ToRow(this.Write(change.Item2));
                TableClient table = this.service.GetTableClient(change.Item1);
                switch (change.Item3)
                {
                    case TableTransactionActionType.Add:
                        table.AddEntity(row);
                        break;
                    case TableTransactionActionType.UpsertReplace:
                        table.UpsertEntity(row, TableUpdateMode.Replace);
                        break;
                    default:
                        table.DeleteEntity(row.PartitionKey, row.RowKey, ETag.All);
                        break;
                }
            }
        }

        /// <summary>The table's entities; each enumeration reads the table again.</summary>
        public IQueryable<T> CreateQuery<T>(string entitySetName)
        {
            // Entities read here are never tracked, so updating or deleting one needs AttachTo
            // first. The storage client's context tracks query results by default.
            return this.Read<T>(entitySetName).AsQueryable();
        }

        private IEnumerable<T> Read<T>(string entitySetName)
        {
            foreach (TableEntity row in this.service.GetTableClient(entitySetName).Query<TableEntity>())
            {
                XElement data = ToEntry(row);
                T entity = (T)Activator.CreateInstance(typeof(T), true);
                foreach (XElement property in Properties(data))
                {
                    PropertyInfo clrProperty = typeof(T).GetProperty(property.Name.LocalName);
                    if (clrProperty != null && clrProperty.CanWrite && EdmType(clrProperty.PropertyType) != null)
                    {
                        object value = ParseValue(property);
                        Type target = Nullable.GetUnderlyingType(clrProperty.PropertyType) ?? clrProperty.PropertyType;
                        clrProperty.SetValue(entity, value == null ? null : Convert.ChangeType(value, target, CultureInfo.InvariantCulture));
                    }
                }

                this.ReadingEntity?.Invoke(this, new ReadingWritingEntityEventArgs(entity, data));
                yield return entity;
            }
        }

        private string TableOf(object entity)
        {
            string table;
            if (!this.attached.TryGetValue(entity, out table))
            {
                throw new InvalidOperationException("The context is not tracking the entity");
            }

            return table;
        }

        /// <summary>The entity's Atom entry from its properties, as WritingEntity's handlers leave it.</summary>
        private XElement Write(object entity)
        {
            var properties = new XElement(Metadata + "properties");
            foreach (PropertyInfo property in entity.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                string type = EdmType(property.PropertyType);
                if (type != null && property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0)
                {
                    properties.Add(Element(property.Name, type, property.GetValue(entity)));
                }
            }

            XElement data = Entry(properties);
            this.WritingEntity?.Invoke(this, new ReadingWritingEntityEventArgs(entity, data));
            return data;
        }

        private static XElement Entry(XElement properties)
        {
            return new XElement(
                Atom + "entry",
                new XAttribute(XNamespace.Xmlns + "m", Metadata),
                new XAttribute(XNamespace.Xmlns + "d", Data),
                new XElement(Atom + "content", new XAttribute("type", "application/xml"), properties));
        }

        private static IEnumerable<XElement> Properties(XElement data)
        {
            return data.Descendants(Metadata + "properties").Elements();
        }

        private static XElement ToEntry(TableEntity row)
        {
            var properties = new XElement(Metadata + "properties");
            foreach (KeyValuePair<string, object> pair in row.Where(p => !p.Key.StartsWith("odata.", StringComparison.Ordinal)))
            {
                object value = pair.Value is DateTimeOffset ? ((DateTimeOffset)pair.Value).UtcDateTime : pair.Value is BinaryData ? ((BinaryData)pair.Value).ToArray() : pair.Value;
                properties.Add(Element(pair.Key, EdmType(value.GetType()) ?? "Edm.String", value));
            }

            return Entry(properties);
        }

        private static TableEntity ToRow(XElement data)
        {
            var row = new TableEntity();
            foreach (XElement property in Properties(data).Where(p => p.Name.LocalName != "Timestamp"))
            {
                object value = ParseValue(property);
                if (value != null)
                {
                    row[property.Name.LocalName] = value;
                }
            }

            if (row.PartitionKey == null || row.RowKey == null)
            {
                throw new InvalidOperationException("The entity has no PartitionKey or RowKey");
            }

            return row;
        }

        private static string EdmType(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type == typeof(string) ? "Edm.String"
                : type == typeof(int) ? "Edm.Int32"
                : type == typeof(long) ? "Edm.Int64"
                : type == typeof(double) ? "Edm.Double"
                : type == typeof(bool) ? "Edm.Boolean"
                : type == typeof(DateTime) ? "Edm.DateTime"
                : type == typeof(Guid) ? "Edm.Guid"
                : type == typeof(byte[]) ? "Edm.Binary"
                : null;
        }

        private static XElement Element(string name, string edmType, object value)
        {
            var element = new XElement(Data + name);
            if (edmType != "Edm.String")
            {
                element.Add(new XAttribute(Metadata + "type", edmType));
            }

            if (value == null)
            {
                element.Add(new XAttribute(Metadata + "null", "true"));
            }
            else
            {
                element.Value = value is DateTime ? ((DateTime)value).ToUniversalTime().ToString("o", CultureInfo.InvariantCulture)
                    : value is byte[] ? Convert.ToBase64String((byte[])value)
                    : value is bool ? ((bool)value ? "true" : "false")
                    : value is double ? ((double)value).ToString("R", CultureInfo.InvariantCulture)
                    : Convert.ToString(value, CultureInfo.InvariantCulture);
            }

            return element;
        }

        private static object ParseValue(XElement property)
        {
            if ((string)property.Attribute(Metadata + "null") == "true")
            {
                return null;
            }

            string text = property.Value;
            switch ((string)property.Attribute(Metadata + "type"))
            {
                case "Edm.Int32": return int.Parse(text, CultureInfo.InvariantCulture);
                case "Edm.Int64": return long.Parse(text, CultureInfo.InvariantCulture);
                case "Edm.Double": return double.Parse(text, CultureInfo.InvariantCulture);
                case "Edm.Boolean": return bool.Parse(text);
                case "Edm.DateTime": return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);
                case "Edm.Guid": return Guid.Parse(text);
                case "Edm.Binary": return Convert.FromBase64String(text);
                default: return text;
            }
        }
    }
}

namespace System.Data.Services.Client
{
    using System.Xml.Linq;

    public class ReadingWritingEntityEventArgs : EventArgs
    {
        internal ReadingWritingEntityEventArgs(object entity, XElement data)
        {
            this.Entity = entity;
            this.Data = data;
        }

        public object Entity { get; private set; }

        /// <summary>The entity's Atom entry.</summary>
        public XElement Data { get; private set; }
    }
}
