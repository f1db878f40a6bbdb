namespace SoundCloudExplode.Tracks;

using System.Text.Json.Serialization;

/// <summary>
/// The protocol and MIME type of a transcoding.
/// </summary>
public class Format
{
    [JsonPropertyName("protocol")]
    public string Protocol { get; set; }

    [JsonPropertyName("mime_type")]
    public string MimeType { get; set; }
}
