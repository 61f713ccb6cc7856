using System;

namespace AzureToolkit
{
    /// <summary>Marks the property whose value is the partition key of an object's table row.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class PartitionKeyAttribute : Attribute
    {
    }
}
