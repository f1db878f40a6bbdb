namespace SoundCloudExplode;

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using SoundCloudExplode.Playlists;
using SoundCloudExplode.Search;
using SoundCloudExplode.Tracks;
using SoundCloudExplode.Users;

[GeneratedCode("System.Text.Json.SourceGeneration", "8.0.10.36612")]
[JsonSourceGenerationOptions(UseStringEnumConverter = true)]
[JsonSerializable(typeof(Track))]
[JsonSerializable(typeof(Playlist))]
[JsonSerializable(typeof(User))]
[JsonSerializable(typeof(List<Track>))]
[JsonSerializable(typeof(List<Playlist>))]
[JsonSerializable(typeof(TrackSearchResult))]
[JsonSerializable(typeof(PlaylistSearchResult))]
[JsonSerializable(typeof(UserSearchResult))]
internal partial class SourceGenerationContext : JsonSerializerContext
{
    private void FormatSerializeHandler(Utf8JsonWriter writer, Format? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
        }
        else
        {
            writer.WriteStartObject();
            writer.WriteString(PropName_protocol, value.Protocol);
            writer.WriteString(PropName_mime_type, value.MimeType);
            writer.WriteEndObject();
        }
    }

    private JsonTypeInfo<Media> Create_Media(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<Media>(options, out JsonTypeInfo<Media> jsonTypeInfo))
        {
            JsonObjectInfoValues<Media> objectInfo = new()
            {
                ObjectCreator = () => new Media(),
                PropertyMetadataInitializer = (JsonSerializerContext _) => MediaPropInit(options),

                SerializeHandler = MediaSerializeHandler
            };
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    
    private static JsonPropertyInfo[] MediaPropInit(JsonSerializerOptions options)
    {
        JsonPropertyInfo[] array = new JsonPropertyInfo[1]
        {
            JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<List<Transcoding>?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Media),
                Converter = null,
                Getter = (object obj) => ((Media)obj).Transcodings,
                Setter = delegate(object obj, List<Transcoding>? value)
                {
                    ((Media)obj).Transcodings = value;
                },
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Transcodings",
                JsonPropertyName = "transcodings"
            })
        };
        
        return array;
    }

    private void MediaSerializeHandler(Utf8JsonWriter writer, Media? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
        }
        else
        {
            writer.WriteStartObject();
            writer.WritePropertyName(PropName_transcodings);
            ListTranscodingSerializeHandler(writer, value.Transcodings);
            writer.WriteEndObject();
        }
    }
    private JsonTypeInfo<PublisherMetadata> Create_PublisherMetadata(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<PublisherMetadata>(options, out JsonTypeInfo<PublisherMetadata> jsonTypeInfo))
        {
            JsonObjectInfoValues<PublisherMetadata> objectInfo = new()
            {
                ObjectCreator = () => new PublisherMetadata(),
                PropertyMetadataInitializer = (JsonSerializerContext _) => PublisherMetadataPropInit(options),

                SerializeHandler = PublisherMetadataSerializeHandler
            };
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    private static JsonPropertyInfo[] PublisherMetadataPropInit(JsonSerializerOptions options)
    {
        JsonPropertyInfo[] array = new JsonPropertyInfo[4]
        {
            JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<long?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PublisherMetadata),
                Converter = null,
                Getter = (object obj) => ((PublisherMetadata)obj).Id,
                Setter = delegate(object obj, long? value)
                {
                    ((PublisherMetadata)obj).Id = value;
                },
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Id",
                JsonPropertyName = "id"
            }),
            JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PublisherMetadata),
                Converter = null,
                Getter = (object obj) => ((PublisherMetadata)obj).Urn,
                Setter = delegate(object obj, string? value)
                {
                    ((PublisherMetadata)obj).Urn = value;
                },
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Urn",
                JsonPropertyName = "urn"
            }),
            JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PublisherMetadata),
                Converter = null,
                Getter = (object obj) => ((PublisherMetadata)obj).Artist,
                Setter = delegate(object obj, string? value)
                {
                    ((PublisherMetadata)obj).Artist = value;
                },
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Artist",
                JsonPropertyName = "artist"
            }),
            JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PublisherMetadata),
                Converter = null,
                Getter = (object obj) => ((PublisherMetadata)obj).ContainsMusic,
                Setter = delegate(object obj, bool value)
                {
                    ((PublisherMetadata)obj).ContainsMusic = value;
                },
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ContainsMusic",
                JsonPropertyName = "contains_music"
            })
        };
        return array;
    }
    
    private void PublisherMetadataSerializeHandler(Utf8JsonWriter writer, PublisherMetadata? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
        }
        else
        {
            writer.WriteStartObject();
            writer.WritePropertyName(PropName_id);
            JsonSerializer.Serialize(writer, value.Id, NullableInt64);
            writer.WriteString(PropName_urn, value.Urn);
            writer.WriteString(PropName_artist, value.Artist);
            writer.WriteBoolean(PropName_contains_music, value.ContainsMusic);
            writer.WriteEndObject();
        }
    }

    private JsonTypeInfo<Track>? _Track;

    public JsonTypeInfo<Track> Track
    {
        get
        {
            return _Track ?? (_Track = (JsonTypeInfo<Track>)base.Options.GetTypeInfo(typeof(Track)));
        }
    }

    private JsonTypeInfo<Track> Create_Track(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<Track>(options, out JsonTypeInfo<Track> jsonTypeInfo))
        {
            JsonObjectInfoValues<Track> objectInfo = new()
            {
                ObjectCreator = () => new Track(),
                PropertyMetadataInitializer = (JsonSerializerContext _) => TrackPropInit(options),

                SerializeHandler = null
            };
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// The members declared on Track are entries 1 to 45 of TrackSearchResultPropInit; entry 0 is
    /// the search result's own Url.
    /// </summary>
    private static JsonPropertyInfo[] TrackPropInit(JsonSerializerOptions options)
    {
        return TrackSearchResultPropInit(options)[1..];
    }
}
