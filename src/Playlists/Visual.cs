/*
 * Holds one artwork entry, read from the visuals object a PlaylistUser carries and listed in
 * Visuals.Items.
 */
namespace SoundCloudExplode.Playlists;

using System;
using System.Text.Json.Serialization;

/// <summary>
/// One artwork entry.
/// </summary>
public class Visual
{
    [JsonPropertyName("urn")]
    public string? Urn { get; set; }

    [JsonPropertyName("entry_time")]
    public long? EntryTime { get; set; }

    [JsonPropertyName("visual_url")]
    public Uri? VisualUrl { get; set; }
}
