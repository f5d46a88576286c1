/*
 * Wraps a batch of Activity entries with a total count and a source URL, mapped to the items,
 * totalItems and url keys for both serializers.
 */
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Newtonsoft.Json;

namespace Spikes.ActivityStreams
{
    [JsonObject, DataContract]

    public class ActivityStream
    {


            [JsonProperty(PropertyName="items"), DataMember(Name="items")]
            public Activity[] Items;
            /// <summary>
            /// Held separately from Items, so it need not equal Items.Length.
            /// </summary>
            [JsonProperty(PropertyName="totalItems"), DataMember(Name="totalItems")]
            public long TotalItems;
            [JsonProperty(PropertyName="url"), DataMember(Name="url")]
            public string Url;
    }
}
