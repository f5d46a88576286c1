/*
 * Models anything an activity refers to, such as an actor, target or attachment, as a field bag
 * that DataContract serializers and Newtonsoft.Json map to the same camelCase keys. Attachments
 * and Author nest further Object instances, so one activity can carry a tree of objects of any
 * depth.
 */
using System;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Media.Animation;
using Newtonsoft.Json;

namespace Spikes.ActivityStreams
{
    /// <summary>
    /// Within Spikes.ActivityStreams this type hides System.Object, so code here that means the
    /// base type must write System.Object or object.
    /// </summary>
    [DataContract, JsonObject]

    public class Object
    {

            [DataMember(Name="attachments"), JsonProperty(PropertyName="attachments")]
            public Object[] Attachments;
            [DataMember(Name="author"), JsonProperty(PropertyName="author")]
            public Object Author;
            [DataMember(Name="content"), JsonProperty(PropertyName="content")]
            public string Content;
            [DataMember(Name="displayName"), JsonProperty(PropertyName="displayName")]
            public string DisplayName;
            [DataMember(Name="downstreamDuplicates"), JsonProperty(PropertyName="downstreamDuplicates")]
            public string[] DownstreamDuplicates;
            [DataMember(Name="id"), JsonProperty(PropertyName="id")]
            public string ID;
            [DataMember(Name="image"), JsonProperty(PropertyName="image")]
            public MediaLink Image;
            /// <summary>
            /// ObjectType is free text, and nothing here checks it against a fixed set of kinds.
            /// </summary>
            [DataMember(Name="objectType"), JsonProperty(PropertyName="objectType")]
            public string ObjectType;
            [DataMember(Name="published"), JsonProperty(PropertyName="published")]
            public string Published;
            [DataMember(Name="summary"), JsonProperty(PropertyName="summary")]
            public string Summary;
            [DataMember(Name="updated"), JsonProperty(PropertyName="updated")]
            public string Updated;
            [DataMember(Name="upstreamDuplicates"), JsonProperty(PropertyName="upstreamDuplicates")]
            public string[] UpstreamDuplicates;
            [DataMember(Name="url"), JsonProperty(PropertyName="url")]
            public string Url;
    }
}
