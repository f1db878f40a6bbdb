/*
 * Checks that the generated serialization context reads and writes the library's models: each test
 * deserializes fixed JSON through a JsonTypeInfo taken from the shared context, serializes it back
 * and inspects the result, mostly by parsing it into a JsonDocument. The later tests build
 * JsonSerializerOptions on the context to check writing by runtime type, refusal of types outside
 * it, which converter wins and which inputs fail to read.
 */
namespace Backend.Tests;

using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using SoundCloudExplode;
using SoundCloudExplode.Common;
using SoundCloudExplode.Search;
using SoundCloudExplode.Users;
using Xunit;

public class SourceGenerationContextTests
{
    /// <summary>
    /// One default context instance serves every test, and each read or write picks its type's
    /// JsonTypeInfo from it.
    /// </summary>
    private static readonly SourceGenerationContext Context = SourceGenerationContext.Default;

    /// <summary>
    /// Exercises nested objects, a lowercase kind, an object caption and a string release_date for
    /// the object-typed members, and the unattributed PlaylistName key.
    /// </summary>
    private const string TrackJson = """
        {"id":1,"kind":"track","title":"One","created_at":"2024-05-01T10:00:00+00:00",
         "caption":{"text":"hi"},"release_date":"2024-05-01","PlaylistName":"Mix",
         "publisher_metadata":{"id":7,"artist":"Ann","contains_music":true},
         "media":{"transcodings":[{"url":"https://api.example/stream/1","duration":30000,"format":{"protocol":"hls","mime_type":"audio/mpeg"}}]},
         "user":{"id":9,"kind":"user","username":"ann","badges":{"pro_unlimited":true,"verified":false}}}
        """;

    /// <summary>
    /// Its user carries the members only PlaylistUser has, with the inner "visuals" key landing in
    /// Visuals.Items, and its two tracks hold only id and kind.
    /// </summary>
    private const string PlaylistJson = """
        {"id":3,"kind":"playlist","title":"Set","permalink_url":"https://example.com/ann/sets/set",
         "user":{"id":9,"kind":"user","username":"ann",
                 "creator_subscriptions":[{"product":{"id":"free"}}],
                 "visuals":{"visuals":[{"urn":"v:1","entry_time":12,"visual_url":"https://i.example/v.jpg"}]}},
         "tracks":[{"id":1,"kind":"track"},{"id":2,"kind":"track"}]}
        """;

    [Fact]
    public void ReadsATrackWithItsNestedObjects()
    {
        var track = JsonSerializer.Deserialize(TrackJson, Context.Track)!;

        Assert.Equal(Kind.Track, track.Kind);
        Assert.Equal(new DateTimeOffset(2024, 5, 1, 10, 0, 0, TimeSpan.Zero), track.CreatedAt);
        Assert.Equal("Ann", track.PublisherMetadata!.Artist);
        Assert.Equal("audio/mpeg", track.Media.Transcodings![0].Format!.MimeType);
        Assert.Equal(30000, track.Media.Transcodings[0].Duration);
        Assert.True(track.User.Badges.ProUnlimited);
        // Object-typed members come back as JsonElement, so the value is checked through IsType
        // and then read with the JsonElement API.
        Assert.Equal("hi", Assert.IsType<JsonElement>(track.Caption).GetProperty("text").GetString());
        Assert.Equal("2024-05-01", Assert.IsType<JsonElement>(track.ReleaseDate).GetString());
        Assert.Equal("Mix", track.PlaylistName);
    }

    [Fact]
    public void WritesATrackBackWithTheSameValues()
    {
        var track = JsonSerializer.Deserialize(TrackJson, Context.Track)!;

        // The written text is parsed again so that values are checked by key, without relying on
        // property order or spacing.
        var root = JsonDocument.Parse(JsonSerializer.Serialize(track, Context.Track)).RootElement;

        // The input said "track", and the enum is written by its member name, "Track".
        Assert.Equal("Track", root.GetProperty("kind").GetString());
        Assert.Equal("hi", root.GetProperty("caption").GetProperty("text").GetString());
        Assert.Equal("2024-05-01", root.GetProperty("release_date").GetString());
        Assert.Equal("Mix", root.GetProperty("PlaylistName").GetString());
        Assert.Equal(7, root.GetProperty("publisher_metadata").GetProperty("id").GetInt64());
        var transcoding = root.GetProperty("media").GetProperty("transcodings")[0];
        Assert.Equal("https://api.example/stream/1", transcoding.GetProperty("url").GetString());
        Assert.Equal("hls", transcoding.GetProperty("format").GetProperty("protocol").GetString());
        Assert.True(root.GetProperty("user").GetProperty("badges").GetProperty("pro_unlimited").GetBoolean());
        // A plain Track has no Url member; only TrackSearchResult adds one, so none may be
        // written.
        Assert.False(root.TryGetProperty("Url", out _));
    }

    [Fact]
    public void ReadsAndWritesAUser()
    {
        const string json = """{"avatar_url":"https://i.example/a.jpg","first_name":"Ann","full_name":"Ann Lee","id":9,"kind":"user","last_modified":"2024-05-01T10:00:00+00:00","last_name":"Lee","permalink":"ann","permalink_url":"https://example.com/ann","uri":"https://api.example/users/9","urn":"u:9","username":"ann","verified":true,"city":"Oslo","country_code":"NO","badges":{"pro_unlimited":false,"verified":true}}""";

        var user = JsonSerializer.Deserialize(json, Context.User)!;

        // Compares whole text: the output must equal the input with only the casing of kind
        // changed. This holds because all sixteen User members appear in the input in declaration
        // order, so no nulls are added and nothing is reordered.
        Assert.Equal(json.Replace("\"kind\":\"user\"", "\"kind\":\"User\""), JsonSerializer.Serialize(user, Context.User));
    }

    [Fact]
    public void ReadsAndWritesAPlaylistWithItsUserAndTracks()
    {
        var playlist = JsonSerializer.Deserialize(PlaylistJson, Context.Playlist)!;

        var root = JsonDocument.Parse(JsonSerializer.Serialize(playlist, Context.Playlist)).RootElement;

        Assert.Equal("Playlist", root.GetProperty("kind").GetString());
        Assert.Equal("https://example.com/ann/sets/set", root.GetProperty("permalink_url").GetString());
        var user = root.GetProperty("user");
        Assert.Equal("ann", user.GetProperty("username").GetString());
        Assert.Equal("free", user.GetProperty("creator_subscriptions")[0].GetProperty("product").GetProperty("id").GetString());
        var visual = user.GetProperty("visuals").GetProperty("visuals")[0];
        Assert.Equal(12, visual.GetProperty("entry_time").GetInt64());
        Assert.Equal("https://i.example/v.jpg", visual.GetProperty("visual_url").GetString());
        Assert.Equal(2, root.GetProperty("tracks")[1].GetProperty("id").GetInt64());
    }

    [Fact]
    public void ReadsAndWritesListsOfTracksAndPlaylists()
    {
        // The second element {"id":2} lacks every other member, showing that absent keys do not
        // stop a list from reading.
        var tracks = JsonSerializer.Deserialize("[" + TrackJson + ",{\"id\":2}]", Context.ListTrack)!;
        var playlists = JsonSerializer.Deserialize("[" + PlaylistJson + "]", Context.ListPlaylist)!;

        var writtenTracks = JsonDocument.Parse(JsonSerializer.Serialize(tracks, Context.ListTrack)).RootElement;
        var writtenPlaylists = JsonDocument.Parse(JsonSerializer.Serialize(playlists, Context.ListPlaylist)).RootElement;

        Assert.Equal(2, writtenTracks.GetArrayLength());
        Assert.Equal("audio/mpeg", writtenTracks[0].GetProperty("media").GetProperty("transcodings")[0].GetProperty("format").GetProperty("mime_type").GetString());
        Assert.Equal(2, writtenTracks[1].GetProperty("id").GetInt64());
        Assert.Equal(1, writtenPlaylists.GetArrayLength());
        Assert.Equal("Set", writtenPlaylists[0].GetProperty("title").GetString());
        Assert.Equal(2, writtenPlaylists[0].GetProperty("tracks").GetArrayLength());
    }

    [Fact]
    public void SearchResultsWriteTheirComputedUrlAndTitle()
    {
        var track = JsonSerializer.Deserialize("""{"id":1,"permalink_url":"https://example.com/ann/one"}""", Context.TrackSearchResult)!;
        var playlist = JsonSerializer.Deserialize(PlaylistJson, Context.PlaylistSearchResult)!;
        var user = JsonSerializer.Deserialize("""{"username":"ann","permalink_url":"https://example.com/ann"}""", Context.UserSearchResult)!;

        var writtenTrack = JsonDocument.Parse(JsonSerializer.Serialize(track, Context.TrackSearchResult)).RootElement;
        var writtenPlaylist = JsonDocument.Parse(JsonSerializer.Serialize(playlist, Context.PlaylistSearchResult)).RootElement;
        var writtenUser = JsonDocument.Parse(JsonSerializer.Serialize(user, Context.UserSearchResult)).RootElement;

        // Get-only computed members are written too, under their plain C# names since they carry
        // no attribute; the track's Url is its Uri turned back into text.
        Assert.Equal("https://example.com/ann/one", writtenTrack.GetProperty("Url").GetString());
        Assert.Equal(1, writtenTrack.GetProperty("id").GetInt64());
        Assert.Equal("https://example.com/ann/sets/set", writtenPlaylist.GetProperty("Url").GetString());
        Assert.Equal("Set", writtenPlaylist.GetProperty("title").GetString());
        Assert.Equal("https://example.com/ann", writtenUser.GetProperty("Url").GetString());
        // Title comes from username, so it is "ann" here.
        Assert.Equal("ann", writtenUser.GetProperty("Title").GetString());
    }

    [Fact]
    public void OptionsResolvedByTheContextServeItsTypesAndRefuseOthers()
    {
        var options = new JsonSerializerOptions { TypeInfoResolver = Context };
        var user = new UserSearchResult { Username = "ann", Kind = Kind.User };

        // Serializing through object still writes the runtime type UserSearchResult, which is why
        // Title appears although the declared type is object.
        var written = JsonDocument.Parse(JsonSerializer.Serialize<object>(user, options)).RootElement;

        Assert.Equal("ann", written.GetProperty("Title").GetString());
        Assert.Equal("User", written.GetProperty("kind").GetString());
        // DateOnly has no contract in the context, so the resolver refuses it.
        Assert.Throws<NotSupportedException>(() => JsonSerializer.Serialize(new DateOnly(2024, 5, 1), options));
    }

    [Fact]
    public void AConverterOnTheOptionsWinsOverTheWrittenOutContract()
    {
        // The snake_case_lower enum converter in the options is used in place of the context's own
        // handling of Kind.
        var options = new JsonSerializerOptions
        {
            TypeInfoResolver = Context,
            Converters = { new JsonStringEnumConverter(JsonNamingPolicy.SnakeCaseLower) }
        };

        var user = JsonSerializer.Deserialize<User>("""{"kind":"user","username":"ann"}""", options)!;

        // So kind comes back as lowercase "user" rather than "User".
        Assert.Contains("\"kind\":\"user\"", JsonSerializer.Serialize(user, options));
    }

    [Theory]
    [InlineData("""{"id":1,"commentable":null}""")]
    [InlineData("""{"id":1,"kind":"album"}""")]
    public void ATrackThatDoesNotFitItsMembersFailsToRead(string json)
    {
        // Both cases throw JsonException: a null for the non-nullable bool Commentable, and
        // "album", which names no Kind member.
        Assert.Throws<JsonException>(() => JsonSerializer.Deserialize(json, Context.Track));
    }
}
