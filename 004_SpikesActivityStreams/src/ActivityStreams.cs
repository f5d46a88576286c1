/*
 * Defines a set of plain data classes that map a JSON activity feed onto C# fields, with no logic
 * of their own. Every field carries both a DataMember and a JsonProperty attribute with the same
 * key, so DataContractJsonSerializer and Json.NET read and write identical JSON names. An
 * ActivityStream holds an array of Activity records, and each Activity points to Object instances
 * for its actor, object, target, generator and provider. Object can nest further Object instances,
 * and both Activity and Object use MediaLink for images and icons.
 */
using System;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace Spikes.ActivityStreams {
    /// <summary>
    /// Its int fields default to 0 when the JSON omits them, so a missing duration, height or width
    /// cannot be told apart from an explicit 0.
    /// </summary>
    [DataContract]
    [JsonObject]
    public class MediaLink  {
        [DataMember(Name = "duration")]
        [JsonProperty(PropertyName = "duration")]
        public int Duration;

        [DataMember(Name = "height")]
        [JsonProperty(PropertyName = "height")]
        public int Height;

        [DataMember(Name = "url")]
        [JsonProperty(PropertyName = "url")]
        public string Url;

        [DataMember(Name = "width")]
        [JsonProperty(PropertyName = "width")]
        public int Width;
    }

    /// <summary>
    /// Inside this namespace, the type name Object resolves to the Object class declared below
    /// rather than System.Object, so these fields hold structured entries and not arbitrary values.
    /// </summary>
    [DataContract]
    [JsonObject]
    public class Activity {
        [DataMember(Name = "actor")]
        [JsonProperty(PropertyName = "actor")]
        public Object Actor;

        [DataMember(Name = "content")]
        [JsonProperty(PropertyName = "content")]
        public string Content;

        [DataMember(Name = "generator")]
        [JsonProperty(PropertyName = "generator")]
        public Object Generator;

        [DataMember(Name = "icon")]
        [JsonProperty(PropertyName = "icon")]
        public MediaLink Icon;

        [DataMember(Name = "id")]
        [JsonProperty(PropertyName = "id")]
        public string ID;

        [DataMember(Name = "object")]
        [JsonProperty(PropertyName = "object")]
        public Object Object;

        /// <summary>
        /// Published and Updated stay raw strings, so no date parsing or format check happens while
        /// serializing; callers must parse them if they need times.
        /// </summary>
        [DataMember(Name = "published")]
        [JsonProperty(PropertyName = "published")]
        public string Published;

        [DataMember(Name = "provider")]
        [JsonProperty(PropertyName = "provider")]
        public Object Provider;

        [DataMember(Name = "target")]
        [JsonProperty(PropertyName = "target")]
        public Object Target;

        [DataMember(Name = "title")]
        [JsonProperty(PropertyName = "title")]
        public string Title;

        [DataMember(Name = "updated")]
        [JsonProperty(PropertyName = "updated")]
        public string Updated;

        [DataMember(Name = "url")]
        [JsonProperty(PropertyName = "url")]
        public string Url;

        [DataMember(Name = "verb")]
        [JsonProperty(PropertyName = "verb")]
        public string Verb;
    }

    /// <summary>
    /// The type is recursive through Author and Attachments, so a single entry can carry a tree of
    /// nested objects of any depth.
    /// </summary>
    [DataContract]
    [JsonObject]
    public class Object {
        [DataMember(Name = "attachments")]
        [JsonProperty(PropertyName = "attachments")]
        public Object[] Attachments;

        [DataMember(Name = "author")]
        [JsonProperty(PropertyName = "author")]
        public Object Author;

        [DataMember(Name = "content")]
        [JsonProperty(PropertyName = "content")]
        public string Content;

        [DataMember(Name = "displayName")]
        [JsonProperty(PropertyName = "displayName")]
        public string DisplayName;

        /// <summary>
        /// These hold identifier strings only, not nested objects, unlike Attachments.
        /// </summary>
        [DataMember(Name = "downstreamDuplicates")]
        [JsonProperty(PropertyName = "downstreamDuplicates")]
        public string[] DownstreamDuplicates;

        [DataMember(Name = "id")]
        [JsonProperty(PropertyName = "id")]
        public string ID;

        [DataMember(Name = "image")]
        [JsonProperty(PropertyName = "image")]
        public MediaLink Image;

        [DataMember(Name = "objectType")]
        [JsonProperty(PropertyName = "objectType")]
        public string ObjectType;

        [DataMember(Name = "published")]
        [JsonProperty(PropertyName = "published")]
        public string Published;

        [DataMember(Name = "summary")]
        [JsonProperty(PropertyName = "summary")]
        public string Summary;

        [DataMember(Name = "updated")]
        [JsonProperty(PropertyName = "updated")]
        public string Updated;

        [DataMember(Name = "upstreamDuplicates")]
        [JsonProperty(PropertyName = "upstreamDuplicates")]
        public string[] UpstreamDuplicates;

        [DataMember(Name = "url")]
        [JsonProperty(PropertyName = "url")]
        public string Url;
    }

    [DataContract]
    [JsonObject]
    public class ActivityStream {
        [DataMember(Name = "items")]
        [JsonProperty(PropertyName = "items")]
        public Activity[] Items;

        /// <summary>
        /// This count is a separate JSON value and is never computed from Items, so it can differ
        /// from Items.Length, for example in a paged feed.
        /// </summary>
        [DataMember(Name = "totalItems")]
        [JsonProperty(PropertyName = "totalItems")]
        public long TotalItems;

        [DataMember(Name = "url")]
        [JsonProperty(PropertyName = "url")]
        public string Url;
    }
}
