/*
 * Models one activity as public fields that serializers read from and write to JSON. Each field
 * carries matching DataMember and JsonProperty names, so DataContract serializers and Json.NET use
 * the same camelCase key. Actor, Generator, Object, Provider and Target share the Object type,
 * while Icon uses MediaLink.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Spikes.ActivityStreams
{
	[DataContract]
	[JsonObject]
	public class Activity
	{
		[DataMember(Name = "actor"), JsonProperty("actor")]
		public ActivityStreams.Object Actor;

		[DataMember(Name = "content"), JsonProperty("content")]
		public string Content;

		[DataMember(Name = "generator"), JsonProperty("generator")]
		public ActivityStreams.Object Generator;

		[DataMember(Name = "icon"), JsonProperty("icon")]
		public ActivityStreams.MediaLink Icon;

		[DataMember(Name = "id"), JsonProperty("id")]
		public string ID;

		[DataMember(Name = "object"), JsonProperty("object")]
		public ActivityStreams.Object Object;

		/// <summary>
		/// Published and Updated stay raw strings with no date parsing here, so checking their
		/// format is left to callers.
		/// </summary>
		[DataMember(Name="published"), JsonProperty("published")]
		public string Published;

		[DataMember(Name = "provider"), JsonProperty("provider")]
		public ActivityStreams.Object Provider;

		[DataMember(Name = "target"), JsonProperty("target")]
		public ActivityStreams.Object Target;

		[DataMember(Name = "title"), JsonProperty("title")]
		public string Title;

		[DataMember(Name = "updated"), JsonProperty("updated")]
		public string Updated;

		[DataMember(Name = "url"), JsonProperty("url")]
		public string Url;

		[DataMember(Name = "verb"), JsonProperty("verb")]
		public string Verb;
	}
}
