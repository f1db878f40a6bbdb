namespace SoundCloudExplode.Search;

using SoundCloudExplode.Users;

/// <summary>
/// A user found by a search.
/// </summary>
public class UserSearchResult : User
{
    /// <summary>
    /// The user's permalink_url.
    /// </summary>
    public string Url => PermalinkUrl;

    /// <summary>
    /// The user's username.
    /// </summary>
    public string Title => Username;
}
