/*
 * Describes linked media by url and size. Duration, Height and Width are ints, so a key missing
 * from the JSON leaves them at 0.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Spikes.ActivityStreams
{
	[DataContract]
	[JsonObject]
	public class MediaLink
	{
		[DataMember(Name = "duration"), JsonProperty("duration")]
		public int Duration;

		[DataMember(Name = "height"), JsonProperty("height")]
		public int Height;

		[DataMember(Name = "url"), JsonProperty("url")]
		public string Url;

		[DataMember(Name = "width"), JsonProperty("width")]
		public int Width;
	}
}
