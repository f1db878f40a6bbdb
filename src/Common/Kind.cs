namespace SoundCloudExplode.Common;

/// <summary>
/// The "kind" of an object the service sends, read and written by name.
/// </summary>
public enum Kind
{
    Track,
    Playlist,
    User
}
