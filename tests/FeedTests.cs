/*
 * The four extern aliases load separate builds of the same Spikes.ActivityStreams types, and the
 * tests compare two JSON serializers on them. Json.NET and DataContractJsonSerializer each read
 * one fixed feed, each reads what the other wrote, and their written keys are compared. Every
 * value is checked through Check.
 */
extern alias Part001;
extern alias Part002;
extern alias Part003;
extern alias Part004;

using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

/// <summary>
/// Each test runs once per part, on that part's ActivityStream type; fields are read through dynamic.
/// </summary>
public class FeedTests
{
	/// <summary>
	/// Parts takes its keys from this map, so a new part needs both an extern alias and an entry
	/// here.
	/// </summary>
	static readonly Dictionary<string, Type> StreamTypes = new Dictionary<string, Type>
	{
		["001"] = typeof(Part001::Spikes.ActivityStreams.ActivityStream),
		["002"] = typeof(Part002::Spikes.ActivityStreams.ActivityStream),
		["003"] = typeof(Part003::Spikes.ActivityStreams.ActivityStream),
		["004"] = typeof(Part004::Spikes.ActivityStreams.ActivityStream),
	};

	/// <summary>
	/// Rebuilt on each access from the map's keys, giving xUnit one case per part, "001" to "004".
	/// </summary>
	public static TheoryData<string> Parts => new TheoryData<string>(StreamTypes.Keys);

	/// <summary>
	/// The first item fills nested objects, an image with width but no height, attachments and
	/// downstream duplicates. The second has no id and no object, an actor without an image, and
	/// the non-date published value "yesterday".
	/// </summary>
	const string Feed = @"{
		""url"": ""http://example.org/feed"",
		""totalItems"": 500,
		""items"": [
			{
				""id"": ""tag:example.org,2026:1"",
				""published"": ""2026-12-01T10:00:00Z"",
				""verb"": ""post"",
				""actor"": {
					""displayName"": ""Ann"",
					""image"": { ""url"": ""http://example.org/ann.png"", ""width"": 48 }
				},
				""object"": {
					""objectType"": ""note"",
					""content"": ""Hello"",
					""author"": { ""displayName"": ""Ann"" },
					""attachments"": [ { ""objectType"": ""image"", ""url"": ""http://example.org/a.png"" } ],
					""downstreamDuplicates"": [ ""tag:example.org,2026:copy"" ]
				}
			},
			{
				""published"": ""yesterday"",
				""verb"": ""share"",
				""actor"": { ""displayName"": ""Bob"" }
			}
		]
	}";

	[Theory, MemberData(nameof(Parts))]
	public void JsonNetReadsTheFeed(string part)
	{
		// The runtime-type overload returns object, which Check then reads as dynamic.
		Check(JsonConvert.DeserializeObject(Feed, StreamTypes[part]));
	}

	[Theory, MemberData(nameof(Parts))]
	public void DataContractReadsTheFeed(string part)
	{
		Check(ReadContract(Feed, StreamTypes[part]));
	}

	[Theory, MemberData(nameof(Parts))]
	public void DataContractReadsWhatJsonNetWrites(string part)
	{
		// Json.NET both reads and writes here, so DataContract must accept Json.NET's key names.
		var written = JsonConvert.SerializeObject(JsonConvert.DeserializeObject(Feed, StreamTypes[part]));
		Check(ReadContract(written, StreamTypes[part]));
	}

	[Theory, MemberData(nameof(Parts))]
	public void JsonNetReadsWhatDataContractWrites(string part)
	{
		// Reverse direction: the JSON that DataContract writes must be readable by Json.NET.
		var written = WriteContract(ReadContract(Feed, StreamTypes[part]));
		Check(JsonConvert.DeserializeObject(written, StreamTypes[part]));
	}

	/// <summary>
	/// Both write every field of ActivityStream, Activity, Object and MediaLink here (absent ones as
	/// null), so a key that differs between the two attributes of any field shows.
	/// </summary>
	[Theory, MemberData(nameof(Parts))]
	public void BothWriteTheSameKeys(string part)
	{
		// A single instance feeds both writers, so any difference in the output comes from the key
		// names or null handling, not the data.
		var stream = JsonConvert.DeserializeObject(Feed, StreamTypes[part]);
		var jsonNet = JToken.Parse(JsonConvert.SerializeObject(stream));
		var contract = JToken.Parse(WriteContract(stream));
		Assert.True(JToken.DeepEquals(jsonNet, contract), $"Json.NET: {jsonNet}\nDataContract: {contract}");
	}

	static void Check(dynamic stream)
	{
		// Each part has its own Object type, so it is found by name in the stream's assembly.
		Type objectType = ((object)stream).GetType().Assembly.GetType("Spikes.ActivityStreams.Object");
		Assert.Equal("http://example.org/feed", (string)stream.Url);
		Assert.Equal(500L, (long)stream.TotalItems);
		// Member access is bound at run time, so a field missing from a part fails here rather
		// than at compile time.
		Assert.Equal(2, (int)stream.Items.Length);

		var first = stream.Items[0];
		Assert.Equal("tag:example.org,2026:1", (string)first.ID);
		Assert.Equal("2026-12-01T10:00:00Z", (string)first.Published);
		Assert.Equal("post", (string)first.Verb);
		Assert.IsType(objectType, (object)first.Actor);
		Assert.Equal("Ann", (string)first.Actor.DisplayName);
		Assert.Equal("http://example.org/ann.png", (string)first.Actor.Image.Url);
		Assert.Equal(48, (int)first.Actor.Image.Width);
		// Height is absent from the feed and must read as 0, not fail.
		Assert.Equal(0, (int)first.Actor.Image.Height);
		Assert.IsType(objectType, (object)first.Object);
		Assert.Equal("note", (string)first.Object.ObjectType);
		Assert.Equal("Hello", (string)first.Object.Content);
		Assert.IsType(objectType, (object)first.Object.Author);
		Assert.Equal("Ann", (string)first.Object.Author.DisplayName);
		Assert.IsType(objectType, (object)first.Object.Attachments[0]);
		Assert.Equal("http://example.org/a.png", (string)first.Object.Attachments[0].Url);
		Assert.Equal("tag:example.org,2026:copy", (string)first.Object.DownstreamDuplicates[0]);
		// The feed has no upstreamDuplicates, so both readers must leave it null.
		Assert.Null((object)first.Object.UpstreamDuplicates);

		var second = stream.Items[1];
		Assert.Equal("yesterday", (string)second.Published);
		Assert.Equal("share", (string)second.Verb);
		Assert.Equal("Bob", (string)second.Actor.DisplayName);
		Assert.Null((object)second.Actor.Image);
		// The second item has no object key at all.
		Assert.Null((object)second.Object);
	}

	static object ReadContract(string json, Type type)
	{
		// DataContractJsonSerializer reads from a stream, so the JSON string is first encoded as
		// UTF-8 bytes.
		using var stream = new MemoryStream(Encoding.UTF8.GetBytes(json));
		return new DataContractJsonSerializer(type).ReadObject(stream);
	}

	static string WriteContract(object value)
	{
		using var stream = new MemoryStream();
		new DataContractJsonSerializer(value.GetType()).WriteObject(stream, value);
		// ToArray copies all written bytes whatever the stream position, and they are decoded as
		// UTF-8.
		return Encoding.UTF8.GetString(stream.ToArray());
	}
}
