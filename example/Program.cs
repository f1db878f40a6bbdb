// Reads one JSON document from standard input as the root type named on the command line, through
// the library's serialization context, and writes the value back as JSON on standard output.
using System;
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;
using SoundCloudExplode;

var context = SourceGenerationContext.Default;

Func<string, string> roundTrip = (args.Length == 1 ? args[0] : null) switch
{
    "track" => json => RoundTrip(json, context.Track),
    "tracks" => json => RoundTrip(json, context.ListTrack),
    "playlist" => json => RoundTrip(json, context.Playlist),
    "playlists" => json => RoundTrip(json, context.ListPlaylist),
    "user" => json => RoundTrip(json, context.User),
    "track-result" => json => RoundTrip(json, context.TrackSearchResult),
    "playlist-result" => json => RoundTrip(json, context.PlaylistSearchResult),
    "user-result" => json => RoundTrip(json, context.UserSearchResult),
    _ => null
};

if (roundTrip == null)
{
    Console.Error.WriteLine("usage: dotnet run --project example -- TYPE < document.json");
    Console.Error.WriteLine("TYPE: track, tracks, playlist, playlists, user, track-result, playlist-result, user-result");
    return 2;
}

Console.WriteLine(roundTrip(Console.In.ReadToEnd()));
return 0;

static string RoundTrip<T>(string json, JsonTypeInfo<T> typeInfo) => JsonSerializer.Serialize(JsonSerializer.Deserialize(json, typeInfo), typeInfo);
