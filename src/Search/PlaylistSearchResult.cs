namespace SoundCloudExplode.Search;

using SoundCloudExplode.Playlists;

/// <summary>
/// A playlist found by a search.
/// </summary>
public class PlaylistSearchResult : Playlist
{
    /// <summary>
    /// The playlist's permalink_url as text.
    /// </summary>
    public string Url => PermalinkUrl?.ToString();
}
