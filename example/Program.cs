/*
 * Reads the activity stream file named by the first argument with Json.NET, prints one summary
 * line per activity, then writes the stream back out through DataContractJsonSerializer.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Json;
using Newtonsoft.Json;
using Spikes.ActivityStreams;

if (args.Length == 0)
{
	Console.Error.WriteLine("usage: dotnet run --project example [-p:Part=002] -- <feed.json>");
	return 1;
}

var stream = JsonConvert.DeserializeObject<ActivityStream>(File.ReadAllText(args[0]));
Console.WriteLine($"totalItems: {stream.TotalItems}");
// A null Items array becomes an empty loop, so a feed with no items prints only the count.
foreach (var activity in stream.Items ?? Array.Empty<Activity>())
	Console.WriteLine($"{activity.Published}  {activity.Actor?.DisplayName}  {activity.Verb}  {activity.Object?.DisplayName}");

using (var output = Console.OpenStandardOutput())
	new DataContractJsonSerializer(typeof(ActivityStream)).WriteObject(output, stream);
Console.WriteLine();
return 0;
