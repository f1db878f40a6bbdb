namespace SoundCloudExplode.Users;

using System.Text.Json.Serialization;

/// <summary>
/// A creator subscription of a user.
/// </summary>
public class CreatorSubscription
{
    [JsonPropertyName("product")]
    public Product? Product { get; set; }
}
