using System;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace GardeFen.CapacityMaxEP.Entities.Common
{
    /// <summary>
    /// Marks a property that is kept out of the saved JSON. It takes effect through
    /// JsonIgnoreSerializationResolver; reading a file still fills the property when present.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class JsonIgnoreSerializationAttribute : Attribute
    {
    }

    /// <summary>
    /// Contract resolver for saving: properties marked JsonIgnoreSerialization are not written.
    /// </summary>
    public class JsonIgnoreSerializationResolver : DefaultContractResolver
    {
        protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
        {
            JsonProperty property = base.CreateProperty(member, memberSerialization);
            if (member.IsDefined(typeof(JsonIgnoreSerializationAttribute), true))
            {
                property.ShouldSerialize = instance => false;
            }
            return property;
        }
    }
}
