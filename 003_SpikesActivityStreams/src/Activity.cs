/*
 * Models one activity-stream entry as a plain field bag that DataContract serializers and
 * Newtonsoft.Json both read and write. Each attribute pair gives the same camelCase key, so either
 * serializer produces identical JSON. Actor, generator, object, provider and target all nest the
 * Object type, and the icon nests a MediaLink.
 */
using System;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Media.Animation;
using Newtonsoft.Json;

namespace Spikes.ActivityStreams
{
    [DataContract, JsonObject]

    public class Activity
    {

        /// <summary>
        /// Inside this namespace, Object resolves to Spikes.ActivityStreams.Object, not
        /// System.Object, because the enclosing namespace is searched before the using directives.
        /// </summary>
        [DataMember(Name="actor"), JsonProperty(PropertyName="actor")] 
            public Object Actor;
            [DataMember(Name="content"), JsonProperty(PropertyName="content")] 
            public string Content;
            [DataMember(Name="generator"), JsonProperty(PropertyName="generator")] 
            public Object Generator;
            [DataMember(Name="icon"), JsonProperty(PropertyName="icon")] 
            public MediaLink Icon;
            [DataMember(Name="id"), JsonProperty(PropertyName="id")] 
            public string ID;
            [DataMember(Name="object"), JsonProperty(PropertyName="object")] 
            public Object Object;
            /// <summary>
            /// Timestamps stay strings, so their text is kept as received and never parsed.
            /// </summary>
            [DataMember(Name="published"), JsonProperty(PropertyName="published")] 
            public string Published;
            [DataMember(Name="provider"), JsonProperty(PropertyName="provider")] 
            public Object Provider;
            [DataMember(Name="target"), JsonProperty(PropertyName="target")] 
            public Object Target;
            [DataMember(Name="title"), JsonProperty(PropertyName="title")] 
            public string Title;
            [DataMember(Name="updated"), JsonProperty(PropertyName="updated")] 
            public string Updated;
            [DataMember(Name="url"), JsonProperty(PropertyName="url")] 
            public string Url;
            [DataMember(Name="verb"), JsonProperty(PropertyName="verb")] 
            public string Verb;
    }
}
