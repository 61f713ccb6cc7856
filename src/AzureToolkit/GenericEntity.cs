/*
 * Keeps a table row's values by name in a private dictionary, next to the PartitionKey, RowKey and
 * Timestamp it inherits, and offers them through IDictionary<string, object>. Every dictionary
 * member hands straight on to that one dictionary. The only behaviour of its own is the public
 * indexer, which gives null for a missing name where the interface indexer throws.
 */
using System.Collections;
using System.Collections.Generic;
using Microsoft.WindowsAzure.StorageClient;

namespace AzureToolkit
{
    /// <summary>A table row whose values, other than its keys, are kept by name.</summary>
    public class GenericEntity : TableServiceEntity, IDictionary<string, object>
    {
        /// <summary>
        /// Only the named values live here, not the inherited keys, so this["PartitionKey"] gives
        /// null even when PartitionKey is set. Names are compared with the default string comparer,
        /// so "Name" and "name" are two entries.
        /// </summary>
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        /// <summary>
        /// The values are not CLR properties, so a context that reads and writes an entity's public
        /// settable properties never sees them. They reach the table only when a WritingEntity
        /// handler adds them to the entry, and they come back only when a ReadingEntity handler
        /// copies them in.
        /// </summary>
        public GenericEntity()
        {
        }

        public int Count
        {
            // Counts only the named values, so a new entity with both keys set still counts 0.
            get { return this.properties.Count; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public ICollection<string> Keys
        {
            get { return this.properties.Keys; }
        }

        public ICollection<object> Values
        {
            get { return this.properties.Values; }
        }

        /// <summary>The value kept under the name, or null when there is none.</summary>
        public object this[string key]
        {
            get
            {
                object value;
                // TryGetValue avoids the KeyNotFoundException. A name stored with a null value and
                // a name never stored both give null, so use ContainsKey to tell them apart.
                return this.properties.TryGetValue(key, out value) ? value : null;
            }

            set
            {
                // Setting adds a new name or overwrites an existing one, while Add throws on a
                // name already present.
                this.properties[key] = value;
            }
        }

        /// <summary>As a dictionary, a missing name throws.</summary>
        object IDictionary<string, object>.this[string key]
        {
            // Reached only through an IDictionary<string, object> reference, where a missing name
            // throws KeyNotFoundException as Dictionary does.
            get { return this.properties[key]; }
            set { this.properties[key] = value; }
        }

        public void Add(string key, object value)
        {
            // As with Dictionary.Add, a duplicate name throws ArgumentException and a null name
            // throws ArgumentNullException.
            this.properties.Add(key, value);
        }

        public void Add(KeyValuePair<string, object> item)
        {
            this.Add(item.Key, item.Value);
        }

        public void Clear()
        {
            this.properties.Clear();
        }

        public bool Contains(KeyValuePair<string, object> item)
        {
            // True only when the name is present and its value is equal by the value's Equals, so
            // ("a", 1) does not match a stored ("a", 2).
            return ((ICollection<KeyValuePair<string, object>>)this.properties).Contains(item);
        }

        public bool ContainsKey(string key)
        {
            return this.properties.ContainsKey(key);
        }

        public void CopyTo(KeyValuePair<string, object>[] array, int arrayIndex)
        {
            ((ICollection<KeyValuePair<string, object>>)this.properties).CopyTo(array, arrayIndex);
        }

        public IEnumerator<KeyValuePair<string, object>> GetEnumerator()
        {
            return this.properties.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        public bool Remove(string key)
        {
            return this.properties.Remove(key);
        }

        public bool Remove(KeyValuePair<string, object> item)
        {
            // Removes the entry only when both name and value match; a matching name with another
            // value is left in place and gives false.
            return ((ICollection<KeyValuePair<string, object>>)this.properties).Remove(item);
        }

        public bool TryGetValue(string key, out object value)
        {
            return this.properties.TryGetValue(key, out value);
        }
    }
}
