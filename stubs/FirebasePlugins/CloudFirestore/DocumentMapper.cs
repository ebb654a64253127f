// Stand-in for Plugin.CloudFirestore (mapping): objects to stored field maps and back, honouring MapTo, Id, Ignored and ServerTimestamp.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using Plugin.CloudFirestore.Attributes;

namespace Plugin.CloudFirestore
{
    /// <summary>
    /// Public properties with a getter and a setter are stored (every property of an anonymous object), under the
    /// MapTo name or the camelCase property name. Reading goes through Newtonsoft.Json with the same names.
    /// </summary>
    internal static class DocumentMapper
    {
        private static readonly ConcurrentDictionary<Type, MappedProperty[]> _properties = new ConcurrentDictionary<Type, MappedProperty[]>();

        private static readonly JsonSerializer _serializer = JsonSerializer.Create(new JsonSerializerSettings
        {
            ContractResolver = new FieldNameContractResolver(),
            NullValueHandling = NullValueHandling.Ignore,
            ObjectCreationHandling = ObjectCreationHandling.Replace
        });

        /// <summary>
        /// stored is the map already at this place (for ServerTimestamp with CanReplace false); now is the server time.
        /// </summary>
        internal static Dictionary<string, object> ToMap(object source, Dictionary<string, object> stored, DateTime now)
        {
            if (source is IDictionary dictionary)
            {
                return (Dictionary<string, object>)ToValue(dictionary, stored, now);
            }
            var map = new Dictionary<string, object>(StringComparer.Ordinal);
            foreach (var property in GetProperties(source.GetType()).Where(x => x.IsStored))
            {
                object storedValue = null;
                stored?.TryGetValue(property.Name, out storedValue);
                if (property.ServerTimestamp != null)
                {
                    map[property.Name] = property.ServerTimestamp.CanReplace || storedValue == null ? now : FieldValues.Copy(storedValue);
                }
                else
                {
                    map[property.Name] = ToValue(property.Info.GetValue(source), storedValue as Dictionary<string, object>, now);
                }
            }
            return map;
        }

        internal static object ToValue(object value, Dictionary<string, object> stored, DateTime now)
        {
            if (value == null)
            {
                return null;
            }
            if (value is Enum)
            {
                return Convert.ToInt64(value);
            }
            switch (Convert.GetTypeCode(value))
            {
                case TypeCode.String:
                case TypeCode.Boolean:
                    return value;
                case TypeCode.Char:
                    return value.ToString();
                case TypeCode.SByte:
                case TypeCode.Byte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                    return Convert.ToInt64(value);
                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:
                    return Convert.ToDouble(value);
                case TypeCode.DateTime:
                    return ToUtc((DateTime)value);
            }
            switch (value)
            {
                case DateTimeOffset offset:
                    return offset.UtcDateTime;
                case Uri _:
                case Guid _:
                    return value.ToString();
                case IDictionary dictionary:
                    var map = new Dictionary<string, object>(StringComparer.Ordinal);
                    foreach (DictionaryEntry entry in dictionary)
                    {
                        var key = entry.Key.ToString();
                        object storedValue = null;
                        stored?.TryGetValue(key, out storedValue);
                        map[key] = ToValue(entry.Value, storedValue as Dictionary<string, object>, now);
                    }
                    return map;
                // A byte[] is an IEnumerable, so it is stored as a list of longs rather than as
                // Firestore's bytes type.
                case IEnumerable items:
                    return items.Cast<object>().Select(x => ToValue(x, null, now)).ToList();
                default:
                    return ToMap(value, stored, now);
            }
        }

        /// <summary>
        /// Missing data gives default(T); the [Id] property gets the document id.
        /// </summary>
        internal static T ToObject<T>(string id, Dictionary<string, object> data)
        {
            if (data == null)
            {
                return default(T);
            }
            if (typeof(T).IsAssignableFrom(typeof(Dictionary<string, object>)))
            {
                return (T)(object)FieldValues.CopyMap(data);
            }
            var result = ToToken(data).ToObject<T>(_serializer);
            if (result != null)
            {
                foreach (var property in GetProperties(result.GetType()).Where(x => x.IsId && x.Info.SetMethod != null))
                {
                    property.Info.SetValue(result, id);
                }
            }
            return result;
        }

        private static DateTime ToUtc(DateTime value)
        {
            return value.Kind == DateTimeKind.Local ? value.ToUniversalTime() : DateTime.SpecifyKind(value, DateTimeKind.Utc);
        }

        private static JToken ToToken(object value)
        {
            switch (value)
            {
                case Dictionary<string, object> map:
                    return new JObject(map.Select(x => new JProperty(x.Key, ToToken(x.Value))));
                case List<object> list:
                    return new JArray(list.Select(ToToken));
                default:
                    return new JValue(value);
            }
        }

        private static MappedProperty[] GetProperties(Type type)
        {
            return _properties.GetOrAdd(type, t =>
            {
                var anonymous = t.IsDefined(typeof(CompilerGeneratedAttribute), false) && t.Name.Contains("AnonymousType");
                return t.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                    .Where(x => x.GetMethod != null && x.GetIndexParameters().Length == 0)
                    .Select(x => new MappedProperty(x, anonymous))
                    .ToArray();
            });
        }

        private sealed class MappedProperty
        {
            public MappedProperty(PropertyInfo info, bool anonymous)
            {
                Info = info;
                var mapTo = (MapToAttribute)Attribute.GetCustomAttribute(info, typeof(MapToAttribute), true);
                Name = mapTo?.Mapping ?? char.ToLowerInvariant(info.Name[0]) + info.Name.Substring(1);
                IsId = Attribute.IsDefined(info, typeof(IdAttribute), true);
                ServerTimestamp = (ServerTimestampAttribute)Attribute.GetCustomAttribute(info, typeof(ServerTimestampAttribute), true);
                IsStored = !IsId
                    && !Attribute.IsDefined(info, typeof(IgnoredAttribute), true)
                    && (anonymous || info.SetMethod != null);
            }

            public PropertyInfo Info { get; }
            public string Name { get; }
            public bool IsId { get; }
            public bool IsStored { get; }
            public ServerTimestampAttribute ServerTimestamp { get; }
        }

        /// <summary>
        /// Reads only the stored properties, under their field names (private setters included).
        /// </summary>
        private sealed class FieldNameContractResolver : DefaultContractResolver
        {
            protected override List<MemberInfo> GetSerializableMembers(Type objectType)
            {
                return base.GetSerializableMembers(objectType).Where(x => x is PropertyInfo).ToList();
            }

            protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
            {
                var property = base.CreateProperty(member, memberSerialization);
                var mapped = GetProperties(member.ReflectedType ?? member.DeclaringType).FirstOrDefault(x => x.Info.Name == member.Name);
                if (mapped == null || !mapped.IsStored)
                {
                    property.Ignored = true;
                    return property;
                }
                property.PropertyName = mapped.Name;
                property.Writable = true;
                return property;
            }
        }
    }
}
