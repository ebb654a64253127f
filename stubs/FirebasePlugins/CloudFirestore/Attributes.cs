// Stand-in for Plugin.CloudFirestore (attributes): how a model's properties map to document fields.
using System;

namespace Plugin.CloudFirestore.Attributes
{
    /// <summary>
    /// Stores the property under the given field name instead of its camelCase name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class MapToAttribute : Attribute
    {
        public MapToAttribute(string mapping)
        {
            Mapping = mapping;
        }

        public string Mapping { get; }
    }

    /// <summary>
    /// The property is not stored; reading fills it with the document's id.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class IdAttribute : Attribute
    {
    }

    /// <summary>
    /// The property is neither stored nor read.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class IgnoredAttribute : Attribute
    {
    }

    /// <summary>
    /// The property is written with the server's time. With CanReplace false a value already stored is kept.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ServerTimestampAttribute : Attribute
    {
        public bool CanReplace { get; set; } = true;
    }
}
