namespace SoundCloudExplode.Playlists;

using System.Collections.Generic;
using System.Text.Json.Serialization;

/// <summary>
/// The artwork entries shown on a user's page.
/// </summary>
public class Visuals
{
    [JsonPropertyName("visuals")]
    public List<Visual>? Items { get; set; }
}
