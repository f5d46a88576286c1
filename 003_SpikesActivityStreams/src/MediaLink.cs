/*
 * Describes a linked media resource by its URL plus duration, width and height, and serves as an
 * activity's icon and an object's image.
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
    public class MediaLink
    {


            /// <summary>
            /// Integer fields cannot be null, so a key missing from the JSON leaves them at 0.
            /// </summary>
            [JsonProperty(PropertyName="duration"), DataMember(Name="duration")]
            public int Duration;
            [JsonProperty(PropertyName="height"), DataMember(Name="height")]
            public int Height;
            [JsonProperty(PropertyName="url"), DataMember(Name="url")]
            public string Url;
            [JsonProperty(PropertyName="width"), DataMember(Name="width")]
            public int Width;
    }
}
