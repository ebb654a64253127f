/*
 * Gives Firestore models shared createdAt and updatedAt server timestamps, plus JSON round-trip
 * helpers built on Newtonsoft.Json.
 */
using System;
using Plugin.CloudFirestore.Attributes;

namespace CyteRel.Core
{
    public class BaseModel : IBaseModel
    {
        [ServerTimestamp(CanReplace = false)] [MapTo("createdAt")]
        public DateTime CreatedAt { get; set; }

        [ServerTimestamp] [MapTo("updatedAt")] public DateTime UpdatedAt { get; set; }
    }
    
    public static class BaseModelExtensions
    {
        public static string Serialize(this BaseModel value)
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject (value);
        }

        /// <summary>
        /// This is not limited to BaseModel: any JSON string can be read back as any type T,
        /// typically the output of Serialize.
        /// </summary>
        public static T Deserialize<T>(this string value)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(value);
        }
    }
}
