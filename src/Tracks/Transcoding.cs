/*
 * Describes one encoding of a track's audio, listed under Media.Transcodings, with the address to
 * fetch it and its format.
 */
namespace SoundCloudExplode.Tracks;

using System;
using System.Text.Json.Serialization;

/// <summary>
/// One encoding of a track's audio.
/// </summary>
public class Transcoding
{
    [JsonPropertyName("url")]
    public Uri? Url { get; set; }

    [JsonPropertyName("preset")]
    public string? Preset { get; set; }

    [JsonPropertyName("duration")]
    public long? Duration { get; set; }

    [JsonPropertyName("snipped")]
    public bool Snipped { get; set; }

    /// <summary>
    /// Nullable, so code reading MimeType must check for null first.
    /// </summary>
    [JsonPropertyName("format")]
    public Format? Format { get; set; }

    [JsonPropertyName("quality")]
    public string? Quality { get; set; }
}
