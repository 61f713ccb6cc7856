/*
 * Keeps plain objects of T in a storage table with no fixed schema. BuildObjectRows turns an
 * object into one GenericEntity row for each RowKey-marked property, and every row carries all of
 * the object's readable, writable properties. GenericServiceContext_WritingEntity then writes
 * those values into the Atom entry, each with an Edm type. Reading runs the other way:
 * OnReadingEntity fills each row through GetTypedEdmValue, and Query rebuilds a T from every row,
 * keeping only the row whose key the object would produce first. Get and GetAll read the whole
 * table and filter in memory. Every operation makes its own context and sends everything with one
 * SaveChanges.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Services.Client;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Xml.Linq;
using Microsoft.WindowsAzure;
using Microsoft.WindowsAzure.StorageClient;

namespace AzureToolkit
{
    /// <summary>
    /// A table of plain objects. Each object is kept as <see cref="GenericEntity"/> rows, one for each
    /// property marked <see cref="RowKeyAttribute"/> (its row key is the attribute's prefix and the
    /// property's value), all in the partition of the property marked <see cref="PartitionKeyAttribute"/>.
    /// </summary>
    public class AzureEntityTable<T> : AzureTableBase<T>
    {
        /// <summary>
        /// Namespace of the m:properties element and of the m:type and m:null attributes on each
        /// value.
        /// </summary>
        private static readonly XNamespace Metadata = "http://schemas.microsoft.com/ado/2007/08/dataservices/metadata";
        /// <summary>
        /// Namespace of the d: elements that hold the property values inside m:properties.
        /// </summary>
        private static readonly XNamespace Data = "http://schemas.microsoft.com/ado/2007/08/dataservices";

        /// <summary>
        /// The table is named after T, e.g. Greeting gives the table "Greeting".
        /// </summary>
        public AzureEntityTable(CloudStorageAccount account)
            : this(account, typeof(T).Name)
        {
        }

        public AzureEntityTable(CloudStorageAccount account, string tableName)
            : base(account, tableName)
        {
        }

        /// <summary>The objects of the table, read back from the first row of each.</summary>
        public override IQueryable<T> Query
        {
            get
            {
                // The handler must be hooked before the query runs, as it is what fills each
                // GenericEntity with the values of its entry.
                TableServiceContext context = this.CreateContext();
                context.ReadingEntity += this.OnReadingEntity;
                // AsEnumerable makes the whole table be read, with the mapping and the filter
                // below run here in memory.
                return context.CreateQuery<GenericEntity>(this.TableName).AsEnumerable()
                    .Select(row =>
                    {
                        T obj = Activator.CreateInstance<T>();
                        // Only writable properties with a value in the row are set; the rest keep
                        // what the parameterless constructor gave them.
                        foreach (PropertyInfo property in typeof(T).GetProperties().Where(p => p.CanWrite && row.ContainsKey(p.Name)))
                        {
                            object value = row[property.Name];
                            // A string property keeps the value as it is, while a decimal property
                            // given "1.5" gets 1.5m through its TypeDescriptor converter.
                            if (value is string && !property.PropertyType.IsInstanceOfType(value))
                            {
                                // A value of a type that has no Edm type was written as its invariant string.
                                value = TypeDescriptor.GetConverter(property.PropertyType).ConvertFromInvariantString((string)value);
                            }

                            property.SetValue(obj, value, null);
                        }

                        // The row key is kept beside the object so the next step can tell which of
                        // the object's rows this was. With RowKey prefixes "N" and "E", an object
                        // is stored twice. Only the row whose key equals the first key
                        // BuildObjectRows gives for the rebuilt object passes, so each object
                        // comes back once.
                        return new KeyValuePair<string, T>(row.RowKey, obj);
                    })
                    .Where(pair => this.BuildObjectRows(pair.Value).Select(r => r.RowKey).FirstOrDefault() == pair.Key)
                    .Select(pair => pair.Value)
                    .AsQueryable();
            }
        }

        /// <summary>
        /// The WritingEntity hook is what puts the rows' values into the request; all rows of all
        /// objects are sent by the one SaveChanges.
        /// </summary>
        public override void Add(IEnumerable<T> objs)
        {
            TableServiceContext context = this.CreateContext();
            context.WritingEntity += this.GenericServiceContext_WritingEntity;
            foreach (T obj in objs)
            {
                foreach (GenericEntity row in this.BuildObjectRows(obj))
                {
                    context.AddObject(this.TableName, row);
                }
            }

            context.SaveChanges();
        }

        /// <summary>
        /// Rows are attached without being read first and then marked as updated, so the request
        /// carries the values this object has now.
        /// </summary>
        public override void AddOrUpdate(IEnumerable<T> objs)
        {
            TableServiceContext context = this.CreateContext();
            context.WritingEntity += this.GenericServiceContext_WritingEntity;
            foreach (T obj in objs)
            {
                foreach (GenericEntity row in this.BuildObjectRows(obj))
                {
                    context.AttachTo(this.TableName, row);
                    context.UpdateObject(row);
                }
            }

            context.SaveChanges();
        }

        /// <summary>Deletes each object's rows.</summary>
        public override void Delete(IEnumerable<T> objs)
        {
            // The rows are rebuilt from the objects, so the key properties' current values decide
            // which rows are deleted. A row saved under an older key value is not matched.
            TableServiceContext context = this.CreateContext();
            foreach (T obj in objs)
            {
                foreach (GenericEntity row in this.BuildObjectRows(obj))
                {
                    context.AttachTo(this.TableName, row);
                    context.DeleteObject(row);
                }
            }

            context.SaveChanges();
        }

        /// <summary>The predicate is run here, on the objects read back.</summary>
        public override T Get(Expression<Func<T, bool>> predicate)
        {
            // The compiled predicate runs on objects rebuilt from the whole table, so each call
            // reads every row.
            return this.Query.AsEnumerable().FirstOrDefault(predicate.Compile());
        }

        public override ICollection<T> GetAll(Expression<Func<T, bool>> predicate)
        {
            return this.Query.AsEnumerable().Where(predicate.Compile()).ToList();
        }

        /// <summary>The value of a d: element of the given m:type.</summary>
        protected static object GetTypedEdmValue(string type, string value, bool isNull)
        {
            // With m:null set to true the result is null whatever m:type says.
            if (isNull)
            {
                return null;
            }

            // A missing m:type attribute gives a null type, which falls to the default case and
            // leaves the value as its string.
            switch (type)
            {
                case "Edm.Int32": return int.Parse(value, CultureInfo.InvariantCulture);
                case "Edm.Int64": return long.Parse(value, CultureInfo.InvariantCulture);
                case "Edm.Double": return double.Parse(value, CultureInfo.InvariantCulture);
                case "Edm.Boolean": return bool.Parse(value);
                // A time with no offset is taken as UTC, and the result's Kind is Utc.
                case "Edm.DateTime": return DateTime.Parse(value, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);
                case "Edm.Guid": return Guid.Parse(value);
                case "Edm.Binary": return Convert.FromBase64String(value);
                default: return value;
            }
        }

        /// <summary>The rows that keep the object: one for each row key.</summary>
        protected List<GenericEntity> BuildObjectRows(object obj)
        {
            // The same property set decides the keys and fills every row, so the key properties
            // are stored as values too.
            List<PropertyInfo> properties = obj.GetType().GetProperties().Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0).ToList();
            string partitionKey = null;
            var rowKeys = new List<string>();
            foreach (PropertyInfo property in properties)
            {
                object[] attributes = property.GetCustomAttributes(true);
                // Keys are built from invariant strings, e.g. a partition property of 7 and a row
                // key prefix "Id-" with value 42 give PartitionKey "7" and RowKey "Id-42".
                string value = Convert.ToString(property.GetValue(obj, null), CultureInfo.InvariantCulture);
                if (attributes.Any(a => a is PartitionKeyAttribute))
                {
                    // When several properties are marked, the last one in GetProperties order
                    // wins. With none marked, the partition key stays null.
                    partitionKey = value;
                }

                if (attributes.Any(a => a is RowKeyAttribute))
                {
                    // Only the first RowKeyAttribute of a property counts, so a property gives at
                    // most one row key.
                    rowKeys.Add(((RowKeyAttribute)attributes.First(a => a is RowKeyAttribute)).Prefix + value);
                }
            }

            var rows = new List<GenericEntity>();
            foreach (string rowKey in rowKeys)
            {
                // With no RowKey property, rowKeys is empty and the object has no rows at all.
                var row = new GenericEntity { PartitionKey = partitionKey, RowKey = rowKey };
                foreach (PropertyInfo property in properties)
                {
                    row[property.Name] = property.GetValue(obj, null);
                }

                rows.Add(row);
            }

            return rows;
        }

        /// <summary>Writes a row's values into its Atom entry, typed by m:type.</summary>
        protected void GenericServiceContext_WritingEntity(object sender, ReadingWritingEntityEventArgs args)
        {
            var entity = args.Entity as GenericEntity;
            if (entity == null)
            {
                return;
            }

            // First throws when the entry has no m:properties element.
            XElement properties = args.Data.Descendants(Metadata + "properties").First();
            foreach (KeyValuePair<string, object> pair in entity)
            {
                object value = pair.Value;
                var element = new XElement(Data + pair.Key);
                // Types outside these seven get no m:type and are stored as strings, which is why
                // Query converts them back.
                string type = value is int ? "Edm.Int32" : value is long ? "Edm.Int64" : value is double ? "Edm.Double" : value is bool ? "Edm.Boolean"
                    : value is DateTime ? "Edm.DateTime" : value is Guid ? "Edm.Guid" : value is byte[] ? "Edm.Binary" : null;
                if (type != null)
                {
                    element.Add(new XAttribute(Metadata + "type", type));
                }

                if (value == null)
                {
                    // A null value is written as an empty element marked only with m:null, which
                    // GetTypedEdmValue turns back into null.
                    element.Add(new XAttribute(Metadata + "null", "true"));
                }
                else
                {
                    // DateTime is written as UTC in round-trip form, and double uses "R" so it
                    // parses back to the same value. Bool is written in lower case, since
                    // bool.ToString would give "True".
                    element.Value = value is DateTime ? ((DateTime)value).ToUniversalTime().ToString("o", CultureInfo.InvariantCulture)
                        : value is byte[] ? Convert.ToBase64String((byte[])value)
                        : value is bool ? ((bool)value ? "true" : "false")
                        : value is double ? ((double)value).ToString("R", CultureInfo.InvariantCulture)
                        : Convert.ToString(value, CultureInfo.InvariantCulture);
                }

                properties.Add(element);
            }
        }

        /// <summary>Fills a row read back with the values of its Atom entry.</summary>
        protected void OnReadingEntity(object sender, ReadingWritingEntityEventArgs args)
        {
            // The direct cast relies on this handler being hooked only to GenericEntity queries,
            // as Query does.
            var entity = (GenericEntity)args.Entity;
            foreach (XElement property in args.Data.Descendants(Metadata + "properties").Elements())
            {
                string name = property.Name.LocalName;
                // The system properties are not copied into the row's values, so only the stored
                // object properties reach the mapping in Query.
                if (name != "PartitionKey" && name != "RowKey" && name != "Timestamp")
                {
                    entity[name] = GetTypedEdmValue((string)property.Attribute(Metadata + "type"), property.Value, (string)property.Attribute(Metadata + "null") == "true");
                }
            }
        }
    }
}
