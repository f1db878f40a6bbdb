namespace SoundCloudExplode.Search;

using SoundCloudExplode.Tracks;

/// <summary>
/// A track found by a search.
/// </summary>
public class TrackSearchResult : Track
{
    /// <summary>
    /// The track's permalink_url as text.
    /// </summary>
    public string Url => PermalinkUrl?.ToString();
}
