namespace SoundCloudExplode.Playlists;

using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using SoundCloudExplode.Common;
using SoundCloudExplode.Tracks;
using SoundCloudExplode.Users;

/// <summary>
/// A playlist as the service sends it, with its owner and its tracks.
/// </summary>
public class Playlist
{
    [JsonPropertyName("id")]
    public long? Id { get; set; }

    [JsonPropertyName("kind")]
    public Kind Kind { get; set; }

    [JsonPropertyName("title")]
    public string? Title { get; set; }

    [JsonPropertyName("permalink_url")]
    public Uri? PermalinkUrl { get; set; }

    [JsonPropertyName("user")]
    public PlaylistUser? User { get; set; }

    [JsonPropertyName("tracks")]
    public List<Track>? Tracks { get; set; }
}
