/*
 * Describes anything an activity points at. Its kind is carried only in the ObjectType string, not
 * in separate classes. Author and Attachments hold further instances of this same type, so objects
 * nest to any depth and serializers recurse through them.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Spikes.ActivityStreams
{
	[DataContract]
	[JsonObject]
	public class Object
	{
		[DataMember(Name = "attachments"), JsonProperty("attachments")]
		public ActivityStreams.Object[] Attachments;

		[DataMember(Name = "author"), JsonProperty("author")]
		public ActivityStreams.Object Author;

		[DataMember(Name = "content"), JsonProperty("content")]
		public string Content;

		[DataMember(Name = "displayName"), JsonProperty("displayName")]
		public string DisplayName;

		/// <summary>
		/// Both duplicate lists hold plain id strings, not nested objects. A key missing from the
		/// JSON leaves the array null rather than empty.
		/// </summary>
		[DataMember(Name = "downstreamDuplicates"), JsonProperty("downstreamDuplicates")]
		public string[] DownstreamDuplicates;

		[DataMember(Name = "id"), JsonProperty("id")]
		public string ID;

		[DataMember(Name = "image"), JsonProperty("image")]
		public ActivityStreams.MediaLink Image;

		[DataMember(Name = "objectType"), JsonProperty("objectType")]
		public string ObjectType;

		[DataMember(Name = "published"), JsonProperty("published")]
		public string Published;

		[DataMember(Name = "summary"), JsonProperty("summary")]
		public string Summary;

		[DataMember(Name = "updated"), JsonProperty("updated")]
		public string Updated;

		[DataMember(Name = "upstreamDuplicates"), JsonProperty("upstreamDuplicates")]
		public string[] UpstreamDuplicates;

		[DataMember(Name = "url"), JsonProperty("url")]
		public string Url;
	}
}
