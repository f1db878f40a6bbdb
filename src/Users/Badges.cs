namespace SoundCloudExplode.Users;

using System.Text.Json.Serialization;

/// <summary>
/// The badges shown beside a user.
/// </summary>
public class Badges
{
    [JsonPropertyName("pro_unlimited")]
    public bool ProUnlimited { get; set; }

    [JsonPropertyName("verified")]
    public bool Verified { get; set; }
}
