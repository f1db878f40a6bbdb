namespace SoundCloudExplode.Users;

using System.Collections.Generic;
using System.Text.Json.Serialization;
using SoundCloudExplode.Playlists;

/// <summary>
/// The user who owns a playlist, with the subscriptions and visuals the service sends for them.
/// </summary>
public class PlaylistUser : User
{
    [JsonPropertyName("creator_subscriptions")]
    public List<CreatorSubscription>? CreatorSubscriptions { get; set; }

    [JsonPropertyName("visuals")]
    public Visuals? Visuals { get; set; }
}
