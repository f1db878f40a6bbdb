/*
 * Defines the user model read and written through the context; PlaylistUser and UserSearchResult
 * build on it, and it nests Badges.
 */
namespace SoundCloudExplode.Users;

using System;
using System.Text.Json.Serialization;
using SoundCloudExplode.Common;

/// <summary>
/// A user as the service sends it.
/// </summary>
public class User
{
    /// <summary>
    /// Members are written in this order, and one test compares the written text with its input, so
    /// reordering them breaks that test.
    /// </summary>
    [JsonPropertyName("avatar_url")]
    public Uri AvatarUrl { get; set; }

    [JsonPropertyName("first_name")]
    public string FirstName { get; set; }

    [JsonPropertyName("full_name")]
    public string FullName { get; set; }

    [JsonPropertyName("id")]
    public long? Id { get; set; }

    [JsonPropertyName("kind")]
    public Kind Kind { get; set; }

    [JsonPropertyName("last_modified")]
    public DateTimeOffset? LastModified { get; set; }

    [JsonPropertyName("last_name")]
    public string LastName { get; set; }

    [JsonPropertyName("permalink")]
    public string Permalink { get; set; }

    /// <summary>
    /// A string here, unlike the Uri used by Track and Playlist; UserSearchResult hands it out
    /// unchanged as Url.
    /// </summary>
    [JsonPropertyName("permalink_url")]
    public string PermalinkUrl { get; set; }

    [JsonPropertyName("uri")]
    public Uri Uri { get; set; }

    [JsonPropertyName("urn")]
    public string Urn { get; set; }

    [JsonPropertyName("username")]
    public string Username { get; set; }

    [JsonPropertyName("verified")]
    public bool Verified { get; set; }

    [JsonPropertyName("city")]
    public string City { get; set; }

    [JsonPropertyName("country_code")]
    public string CountryCode { get; set; }

    [JsonPropertyName("badges")]
    public Badges Badges { get; set; }
}
