namespace SoundCloudExplode.Tracks;

using System.Collections.Generic;
using System.Text.Json.Serialization;

/// <summary>
/// The media of a track: the transcodings it can be streamed in.
/// </summary>
public class Media
{
    [JsonPropertyName("transcodings")]
    public List<Transcoding>? Transcodings { get; set; }
}
