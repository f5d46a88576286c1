using System.Runtime.Serialization;
using Newtonsoft.Json;
namespace Spikes.ActivityStreams
{
    /// <summary>
    /// This class defines a link to a media object.
    /// </summary>
	[DataContract]
	[JsonObject(MemberSerialization.OptOut)]
	public class MediaLink
	{
        /// <summary>
        /// The duration of the media file in seconds.
        /// </summary>
        [JsonProperty(PropertyName = "duration")]
        [DataMember(Name = "duration")]
		public int Duration;
        /// <summary>
        /// The height of the media file,
        /// </summary>
        [JsonProperty(PropertyName = "height")]
        [DataMember(Name = "height")]
		public int Height;
        /// <summary>
        /// A link to the media file.
        /// </summary>
        [JsonProperty(PropertyName = "url")]
        [DataMember(Name = "url")]
		public string Url;
        /// <summary>
        /// The width of the media file.
        /// </summary>
        [JsonProperty(PropertyName = "width")]
        [DataMember(Name = "width")]
		public int Width;
	}
}
