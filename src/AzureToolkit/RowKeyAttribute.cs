using System;

namespace AzureToolkit
{
    /// <summary>Marks the property whose value, after the prefix, is the row key of an object's table row.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class RowKeyAttribute : Attribute
    {
        public RowKeyAttribute()
        {
        }

        public RowKeyAttribute(string prefix)
        {
            this.Prefix = prefix;
        }

        public string Prefix { get; set; }
    }
}
