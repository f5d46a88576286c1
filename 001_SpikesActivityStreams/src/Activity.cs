/*
 * Holds one activity entry as plain public fields that both Json.NET and the DataContract
 * serializer map to the same camel-case keys, so the two serializers read and write the same JSON
 * shape.
 */
using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;
namespace Spikes.ActivityStreams
{
	[JsonObject(MemberSerialization.OptOut)]
    [DataContract]
	public class Activity
	{
        [JsonProperty(PropertyName = "actor")]
        [DataMember(Name = "actor")]
		public Object Actor;
        [JsonProperty(PropertyName = "content")]
        [DataMember(Name = "content")]
		public string Content;
        [JsonProperty(PropertyName = "generator")]
        [DataMember(Name = "generator")]
		public Object Generator;
        [JsonProperty(PropertyName = "icon")]
        [DataMember(Name = "icon")]
		public MediaLink Icon;
        [JsonProperty(PropertyName = "id")]
        [DataMember(Name = "id")]
		public string ID;
        [JsonProperty(PropertyName = "object")]
        [DataMember(Name = "object")]
		public Object Object;
        /// <summary>
        /// Published and Updated are kept as raw strings, so no date parsing or format check
        /// happens on the way in or out.
        /// </summary>
        [JsonProperty(PropertyName = "published")]
        [DataMember(Name = "published")]
		public string Published;
        [JsonProperty(PropertyName = "provider")]
        [DataMember(Name = "provider")]
		public Object Provider;
        [JsonProperty(PropertyName = "target")]
        [DataMember(Name = "target")]
		public Object Target;
        [JsonProperty(PropertyName = "title")]
        [DataMember(Name = "title")]
		public string Title;
        [JsonProperty(PropertyName = "updated")]
        [DataMember(Name = "updated")]
		public string Updated;
        [JsonProperty(PropertyName = "url")]
        [DataMember(Name = "url")]
		public string Url;
        [JsonProperty(PropertyName = "verb")]
        [DataMember(Name = "verb")]
		public string Verb;
	}
}
