using System;
using Newtonsoft.Json;
using System.Runtime.Serialization;
namespace Spikes.ActivityStreams
{
    /// <summary>
    /// This class represents an object.
    /// </summary>
	[JsonObject(MemberSerialization.OptOut)]
    [DataContract]
	public class Object
	{
        /// <summary>
        /// An array of objects that are (or should be) attached to this object.
        /// </summary>
        [JsonProperty(PropertyName = "attachments")]
        [DataMember(Name = "attachments")]
		public Object[] Attachments;
        /// <summary>
        /// The actor that created this object.
        /// </summary>
        [JsonProperty(PropertyName = "author")]
        [DataMember(Name = "author")]
		public Object Author;
        /// <summary>
        /// The content of this object.
        /// </summary>
        [JsonProperty(PropertyName = "content")]
        [DataMember(Name = "content")]
		public string Content;

        /// <summary>
        /// The display name of the object.
        /// </summary>
        [JsonProperty(PropertyName = "displayName")]
        [DataMember(Name = "displayName")]
		public string DisplayName;
        /// <summary>
        /// An array of downstream duplicate objects, i.e., IDs of objects derived from this object.
        /// </summary>
        [JsonProperty(PropertyName = "downstreamDuplicates")]
        [DataMember(Name = "downstreamDuplicates")]
		public string[] DownstreamDuplicates;
        /// <summary>
        /// The Address of this object.
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        [DataMember(Name = "id")]
		public string ID;
        /// <summary>
        /// A representative media link for the content of this object.
        /// </summary>
        [JsonProperty(PropertyName = "image")]
        [DataMember(Name = "image")]
		public MediaLink Image;
        /// <summary>
        /// The type of the object, whether it's a person, a blog entry, etc.
        /// </summary>
        [JsonProperty(PropertyName = "objectType")]
        [DataMember(Name = "objectType")]
		public string ObjectType;
        /// <summary>
        /// When was this object created?
        /// </summary>
        [JsonProperty(PropertyName = "published")]
        [DataMember(Name = "published")]
		public string Published;
        /// <summary>
        /// A short summary of the object.
        /// </summary>
        [JsonProperty(PropertyName = "summary")]
        [DataMember(Name = "summary")]
		public string Summary;
        /// <summary>
        /// When was this object updated?
        /// </summary>
        [JsonProperty(PropertyName = "updated")]
        [DataMember(Name = "updated")]
		public string Updated;
        /// <summary>
        /// An array of upstream duplicate objects.
        /// </summary>
        [JsonProperty(PropertyName = "upstreamDuplicates")]
        [DataMember(Name = "upstreamDuplicates")]
		public string[] UpstreamDuplicates;
        /// <summary>
        /// A link to this object.
        /// </summary>
        [JsonProperty(PropertyName = "url")]
        [DataMember(Name = "url")]
		public string Url;
	}
}
