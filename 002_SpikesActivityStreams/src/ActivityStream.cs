/*
 * Wraps a batch of activities with a count and a url; TotalItems is stored as given, not computed
 * from Items.Length.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
	
namespace Spikes.ActivityStreams
{
	[DataContract]
	[JsonObject]
	public class ActivityStream
	{
		[DataMember(Name = "items"), JsonProperty("items")]
		public Activity[] Items;

		[DataMember(Name = "totalItems"), JsonProperty("totalItems")]
		public long TotalItems;

		[DataMember(Name = "url"), JsonProperty("url")]
		public string Url;
	}
}
