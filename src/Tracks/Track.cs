/*
 * Defines the track model that the serialization context reads and writes, with each JSON key
 * mapped through its attribute and nested objects going to PublisherMetadata, Media with its
 * transcodings, and User. Playlist holds lists of these, and TrackSearchResult extends it. A JSON
 * null on a non-nullable value member fails the read, while an absent key leaves the member's
 * default.
 */
namespace SoundCloudExplode.Tracks;

using System;
using System.Text.Json.Serialization;
using SoundCloudExplode.Common;
using SoundCloudExplode.Users;

/// <summary>
/// A track as the service sends it.
/// </summary>
public class Track
{
    [JsonPropertyName("artwork_url")]
    public Uri? ArtworkUrl { get; set; }

    /// <summary>
    /// Typed as object, so any JSON shape is accepted and comes back as a JsonElement; the tests
    /// read an object here and a string in release_date.
    /// </summary>
    [JsonPropertyName("caption")]
    public object? Caption { get; set; }

    /// <summary>
    /// Like the other plain bools here, a JSON null fails the whole read with JsonException, as a
    /// test checks; an absent key leaves false.
    /// </summary>
    [JsonPropertyName("commentable")]
    public bool Commentable { get; set; }

    [JsonPropertyName("comment_count")]
    public long? CommentCount { get; set; }

    [JsonPropertyName("created_at")]
    public DateTimeOffset CreatedAt { get; set; }

    [JsonPropertyName("description")]
    public string? Description { get; set; }

    [JsonPropertyName("downloadable")]
    public bool Downloadable { get; set; }

    [JsonPropertyName("download_count")]
    public long? DownloadCount { get; set; }

    [JsonPropertyName("duration")]
    public long? Duration { get; set; }

    [JsonPropertyName("full_duration")]
    public long? FullDuration { get; set; }

    [JsonPropertyName("embeddable_by")]
    public string? EmbeddableBy { get; set; }

    [JsonPropertyName("genre")]
    public string? Genre { get; set; }

    [JsonPropertyName("has_downloads_left")]
    public bool HasDownloadsLeft { get; set; }

    /// <summary>
    /// Not nullable, so a track without an id reads as 0.
    /// </summary>
    [JsonPropertyName("id")]
    public long Id { get; set; }

    /// <summary>
    /// The tests read "track" and write "Track" here, and a name such as "album" that matches no
    /// Kind member fails the read.
    /// </summary>
    [JsonPropertyName("kind")]
    public Kind Kind { get; set; }

    [JsonPropertyName("label_name")]
    public string? LabelName { get; set; }

    [JsonPropertyName("last_modified")]
    public DateTimeOffset LastModified { get; set; }

    [JsonPropertyName("license")]
    public string? License { get; set; }

    [JsonPropertyName("likes_count")]
    public long? LikesCount { get; set; }

    [JsonPropertyName("permalink")]
    public string? Permalink { get; set; }

    /// <summary>
    /// Kept as a Uri here; TrackSearchResult turns it into text for its Url.
    /// </summary>
    [JsonPropertyName("permalink_url")]
    public Uri? PermalinkUrl { get; set; }

    [JsonPropertyName("playback_count")]
    public long? PlaybackCount { get; set; }

    [JsonPropertyName("public")]
    public bool Public { get; set; }

    [JsonPropertyName("publisher_metadata")]
    public PublisherMetadata? PublisherMetadata { get; set; }

    [JsonPropertyName("purchase_title")]
    public string? PurchaseTitle { get; set; }

    [JsonPropertyName("purchase_url")]
    public string? PurchaseUrl { get; set; }

    [JsonPropertyName("release_date")]
    public object? ReleaseDate { get; set; }

    [JsonPropertyName("reposts_count")]
    public long? RepostsCount { get; set; }

    [JsonPropertyName("secret_token")]
    public string? SecretToken { get; set; }

    [JsonPropertyName("sharing")]
    public string? Sharing { get; set; }

    [JsonPropertyName("state")]
    public string? State { get; set; }

    [JsonPropertyName("streamable")]
    public bool Streamable { get; set; }

    [JsonPropertyName("tag_list")]
    public string? TagList { get; set; }

    [JsonPropertyName("title")]
    public string? Title { get; set; }

    [JsonPropertyName("uri")]
    public Uri? Uri { get; set; }

    [JsonPropertyName("urn")]
    public string? Urn { get; set; }

    [JsonPropertyName("user_id")]
    public long? UserId { get; set; }

    [JsonPropertyName("visuals")]
    public object? Visuals { get; set; }

    [JsonPropertyName("waveform_url")]
    public string? WaveformUrl { get; set; }

    [JsonPropertyName("display_date")]
    public DateTimeOffset DisplayDate { get; set; }

    /// <summary>
    /// Declared non-nullable but has no initializer, so a track without media, like {"id":2} in the
    /// tests, keeps null here; the same holds for User.
    /// </summary>
    [JsonPropertyName("media")]
    public Media Media { get; set; }

    [JsonPropertyName("monetization_model")]
    public string? MonetizationModel { get; set; }

    [JsonPropertyName("policy")]
    public string? Policy { get; set; }

    [JsonPropertyName("user")]
    public User User { get; set; }

    /// <summary>
    /// Has no JsonPropertyName, so the tests read and write it under the key PlaylistName.
    /// </summary>
    public string? PlaylistName { get; set; }
}
