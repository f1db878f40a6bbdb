namespace SoundCloudExplode.Users;

using System.Text.Json.Serialization;

/// <summary>
/// The product of a creator subscription.
/// </summary>
public class Product
{
    [JsonPropertyName("id")]
    public string? Id { get; set; }
}
