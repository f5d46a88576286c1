using System.Runtime.Serialization;
using Newtonsoft.Json;
namespace Spikes.ActivityStreams
{
    /// <summary>
    /// This class represents a collection of items you can use to represent an activity.
    /// </summary>
	[JsonObject(MemberSerialization.OptOut)]
    [DataContract]
	public class ActivityStream
	{
        /// <summary>
        /// An array of <see cref="Activity"/> objects.
        /// </summary>
        [JsonProperty(PropertyName = "items")]
        [DataMember(Name = "items")]
		public Activity[] Items;
        /// <summary>
        /// Use this to keep track of the total number of objects in the collection.
        /// </summary>
        [JsonProperty(PropertyName = "totalItems")]
        [DataMember(Name = "totalItems")]
		public long TotalItems;
        /// <summary>
        /// A link to the object in question.
        /// </summary>
        [JsonProperty(PropertyName = "url")]
        [DataMember(Name = "url")]
		public string Url;
	}
}
