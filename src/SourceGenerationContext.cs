/*
 * Describes the library's track, user, playlist and search-result types, the lists they hold and
 * the plain values inside them as System.Text.Json contracts built from fixed metadata rather than
 * found by reflection. A caller asks the context, or options whose resolver it is, for a type. The
 * explicit IJsonTypeInfoResolver method matches that exact type and hands off to a Create_ method.
 * Each Create_ method first lets a converter registered on the options take over, and otherwise
 * builds a single-value contract or an object contract whose members come from a PropInit method.
 * The typed properties near the middle resolve through Options once and keep the result for the
 * life of the context instance.
 */
namespace SoundCloudExplode;

using System;
using System.Collections.Generic;
using SoundCloudExplode.Common;
using SoundCloudExplode.Playlists;
using SoundCloudExplode.Search;
using SoundCloudExplode.Tracks;
using SoundCloudExplode.Users;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

internal partial class SourceGenerationContext : JsonSerializerContext, IJsonTypeInfoResolver
{
    /// <summary>
    /// Plain default settings kept as one shared reference. Default copies it, and
    /// GeneratedSerializerOptions points at it, so the comparison that decides whether other
    /// options still match the written handlers always has an untouched baseline.
    /// </summary>
    private static readonly JsonSerializerOptions s_defaultOptions = new();

    /// <summary>
    /// The context over options of its own. They carry no converters, so the SerializeHandlers
    /// below are the writers used with them.
    /// </summary>
    public static SourceGenerationContext Default { get; } = new SourceGenerationContext(new JsonSerializerOptions(s_defaultOptions));

    /// <summary>
    /// The options the SerializeHandlers were written for. Options that differ from these in a
    /// way the handlers do not honour, such as a converter or a naming policy, are served through
    /// the property metadata instead.
    /// </summary>
    protected override JsonSerializerOptions? GeneratedSerializerOptions { get; } = s_defaultOptions;

    /// <summary>
    /// Passing null leaves the base class to create its own options on first use of Options, with
    /// this context as their resolver.
    /// </summary>
    public SourceGenerationContext()
        : base(null)
    {
    }

    /// <summary>
    /// The options given are bound to this context as their type-info resolver, so every type they
    /// serialize is looked up through the explicit GetTypeInfo below.
    /// </summary>
    public SourceGenerationContext(JsonSerializerOptions options)
        : base(options)
    {
    }

    // The names the SerializeHandlers write, encoded once.
    private static readonly JsonEncodedText PropName_Url = JsonEncodedText.Encode("Url");
    private static readonly JsonEncodedText PropName_Title = JsonEncodedText.Encode("Title");
    private static readonly JsonEncodedText PropName_artist = JsonEncodedText.Encode("artist");
    private static readonly JsonEncodedText PropName_avatar_url = JsonEncodedText.Encode("avatar_url");
    private static readonly JsonEncodedText PropName_badges = JsonEncodedText.Encode("badges");
    private static readonly JsonEncodedText PropName_city = JsonEncodedText.Encode("city");
    private static readonly JsonEncodedText PropName_contains_music = JsonEncodedText.Encode("contains_music");
    private static readonly JsonEncodedText PropName_country_code = JsonEncodedText.Encode("country_code");
    private static readonly JsonEncodedText PropName_duration = JsonEncodedText.Encode("duration");
    private static readonly JsonEncodedText PropName_entry_time = JsonEncodedText.Encode("entry_time");
    private static readonly JsonEncodedText PropName_first_name = JsonEncodedText.Encode("first_name");
    private static readonly JsonEncodedText PropName_format = JsonEncodedText.Encode("format");
    private static readonly JsonEncodedText PropName_full_name = JsonEncodedText.Encode("full_name");
    private static readonly JsonEncodedText PropName_id = JsonEncodedText.Encode("id");
    private static readonly JsonEncodedText PropName_kind = JsonEncodedText.Encode("kind");
    private static readonly JsonEncodedText PropName_last_modified = JsonEncodedText.Encode("last_modified");
    private static readonly JsonEncodedText PropName_last_name = JsonEncodedText.Encode("last_name");
    private static readonly JsonEncodedText PropName_mime_type = JsonEncodedText.Encode("mime_type");
    private static readonly JsonEncodedText PropName_permalink = JsonEncodedText.Encode("permalink");
    private static readonly JsonEncodedText PropName_permalink_url = JsonEncodedText.Encode("permalink_url");
    private static readonly JsonEncodedText PropName_preset = JsonEncodedText.Encode("preset");
    private static readonly JsonEncodedText PropName_pro_unlimited = JsonEncodedText.Encode("pro_unlimited");
    private static readonly JsonEncodedText PropName_product = JsonEncodedText.Encode("product");
    private static readonly JsonEncodedText PropName_protocol = JsonEncodedText.Encode("protocol");
    private static readonly JsonEncodedText PropName_quality = JsonEncodedText.Encode("quality");
    private static readonly JsonEncodedText PropName_snipped = JsonEncodedText.Encode("snipped");
    private static readonly JsonEncodedText PropName_transcodings = JsonEncodedText.Encode("transcodings");
    private static readonly JsonEncodedText PropName_uri = JsonEncodedText.Encode("uri");
    private static readonly JsonEncodedText PropName_url = JsonEncodedText.Encode("url");
    private static readonly JsonEncodedText PropName_urn = JsonEncodedText.Encode("urn");
    private static readonly JsonEncodedText PropName_username = JsonEncodedText.Encode("username");
    private static readonly JsonEncodedText PropName_verified = JsonEncodedText.Encode("verified");
    private static readonly JsonEncodedText PropName_visual_url = JsonEncodedText.Encode("visual_url");
    private static readonly JsonEncodedText PropName_visuals = JsonEncodedText.Encode("visuals");

    /// <summary>
    /// The contract of a type that these options resolve, or null for a type the context does
    /// not know.
    /// </summary>
    public override JsonTypeInfo? GetTypeInfo(Type type)
    {
        // TryGetTypeInfo goes through the options' resolver, which for bound options is the
        // explicit method below, and caches what it gets; a false result leaves typeInfo null, and
        // that null is what is returned.
        Options.TryGetTypeInfo(type, out JsonTypeInfo? typeInfo);
        return typeInfo;
    }

    /// <summary>
    /// Builds the contract of a known type for any options whose resolver is this context. A
    /// null answer makes the serializer refuse the type with a NotSupportedException.
    /// </summary>
    JsonTypeInfo? IJsonTypeInfoResolver.GetTypeInfo(Type type, JsonSerializerOptions options)
    {
        // Each test is exact type equality, so a subclass or an unlisted closed generic such as
        // List<User> matches nothing and falls through to the null at the end. The types are all
        // distinct, so the order of the tests never changes the result. Each hit builds a new
        // contract; the options cache it, so a type is normally built once per options instance.
        if (type == typeof(Track))
        {
            return Create_Track(options);
        }
        if (type == typeof(TrackSearchResult))
        {
            return Create_TrackSearchResult(options);
        }
        if (type == typeof(PublisherMetadata))
        {
            return Create_PublisherMetadata(options);
        }
        if (type == typeof(Media))
        {
            return Create_Media(options);
        }
        if (type == typeof(Transcoding))
        {
            return Create_Transcoding(options);
        }
        if (type == typeof(Format))
        {
            return Create_Format(options);
        }
        if (type == typeof(User))
        {
            return Create_User(options);
        }
        if (type == typeof(UserSearchResult))
        {
            return Create_UserSearchResult(options);
        }
        if (type == typeof(Badges))
        {
            return Create_Badges(options);
        }
        if (type == typeof(PlaylistUser))
        {
            return Create_PlaylistUser(options);
        }
        if (type == typeof(CreatorSubscription))
        {
            return Create_CreatorSubscription(options);
        }
        if (type == typeof(Product))
        {
            return Create_Product(options);
        }
        if (type == typeof(Playlist))
        {
            return Create_Playlist(options);
        }
        if (type == typeof(PlaylistSearchResult))
        {
            return Create_PlaylistSearchResult(options);
        }
        if (type == typeof(Visuals))
        {
            return Create_Visuals(options);
        }
        if (type == typeof(Visual))
        {
            return Create_Visual(options);
        }
        // Only these five closed List types have contracts, and each is listed by its element
        // type.
        if (type == typeof(List<Track>))
        {
            return Create_ListTrack(options);
        }
        if (type == typeof(List<Playlist>))
        {
            return Create_ListPlaylist(options);
        }
        if (type == typeof(List<Transcoding>))
        {
            return Create_ListTranscoding(options);
        }
        if (type == typeof(List<CreatorSubscription>))
        {
            return Create_ListCreatorSubscription(options);
        }
        if (type == typeof(List<Visual>))
        {
            return Create_ListVisual(options);
        }
        // Kind has a contract of its own here so that every member typed Kind, such as Track.Kind,
        // reads and writes through the named-enum converter set up in Create_Kind.
        if (type == typeof(Kind))
        {
            return Create_Kind(options);
        }
        // The primitive types are listed as well, because member contracts such as the long?
        // counts on Track resolve their element contracts through this same method.
        if (type == typeof(string))
        {
            return Create_String(options);
        }
        if (type == typeof(bool))
        {
            return Create_Boolean(options);
        }
        if (type == typeof(long))
        {
            return Create_Int64(options);
        }
        // long? is tested apart from long: typeof(long?) is Nullable<long>, a different Type, so a
        // nullable member would miss the long branch.
        if (type == typeof(long?))
        {
            return Create_NullableInt64(options);
        }
        if (type == typeof(DateTimeOffset))
        {
            return Create_DateTimeOffset(options);
        }
        if (type == typeof(DateTimeOffset?))
        {
            return Create_NullableDateTimeOffset(options);
        }
        if (type == typeof(Uri))
        {
            return Create_Uri(options);
        }
        // object is needed for members declared as object, such as Caption, ReleaseDate and
        // Visuals on Track, and JsonElement for the values the object converter produces when
        // reading.
        if (type == typeof(object))
        {
            return Create_Object(options);
        }
        if (type == typeof(JsonElement))
        {
            return Create_JsonElement(options);
        }
        // Any type not matched above ends here.
        return null;
    }

    /// <summary>
    /// A converter registered on the options at run time for the type wins over the written-out
    /// contract: the first one that can convert it is used, a factory expanded for the type.
    /// </summary>
    private static bool TryGetTypeInfoForRuntimeCustomConverter<TJsonMetadataType>(JsonSerializerOptions options, out JsonTypeInfo<TJsonMetadataType> jsonTypeInfo)
    {
        // Converters are checked in the order they were added to options.Converters, and the first
        // whose CanConvert accepts the type wins. For example, if two converters both accept Kind,
        // the one added earlier handles it and the later one is never asked.
        foreach (JsonConverter converter in options.Converters)
        {
            if (converter.CanConvert(typeof(TJsonMetadataType)))
            {
                // CreateValueInfo makes the type a single opaque value, so the custom converter
                // handles the whole object and none of the property metadata below is used for
                // that type.
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<TJsonMetadataType>(options, ExpandConverter(typeof(TJsonMetadataType), converter, options));
                return true;
            }
        }

        // The out parameter must be assigned even on failure; callers look only at the bool and
        // then build the built-in contract themselves.
        jsonTypeInfo = null;
        return false;
    }

    private static JsonConverter ExpandConverter(Type type, JsonConverter converter, JsonSerializerOptions options)
    {
        // A factory cannot itself be attached to a contract, so it is asked for the concrete
        // converter for this type. A converter that is not a factory is returned unchanged.
        return converter is JsonConverterFactory factory ? factory.CreateConverter(type, options) : converter;
    }

    /// <summary>
    /// The contract of a type written as one JSON value by the converter given, unless a
    /// converter on the options wins.
    /// </summary>
    private JsonTypeInfo<T> Create_Value<T>(JsonSerializerOptions options, JsonConverter converter)
    {
        // A converter on the options takes precedence; the converter passed in is used only when
        // none of them accepts T.
        if (!TryGetTypeInfoForRuntimeCustomConverter<T>(options, out JsonTypeInfo<T> jsonTypeInfo))
        {
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<T>(options, converter);
        }

        // Set on both branches, so a contract taken from a runtime converter is also marked as
        // coming from this context.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    // Kind is read and written by name through its own contract rather than through a converter
    // on the options, which would keep the SerializeHandlers from being used.
    private JsonTypeInfo<Kind> Create_Kind(JsonSerializerOptions options) => Create_Value<Kind>(options, ExpandConverter(typeof(Kind), new JsonStringEnumConverter<Kind>(), options));

    /// <summary>
    /// Strings use the built-in string converter unless options.Converters holds one that accepts
    /// string.
    /// </summary>
    private JsonTypeInfo<string> Create_String(JsonSerializerOptions options) => Create_Value<string>(options, JsonMetadataServices.StringConverter);

    /// <summary>
    /// bool is read only from JSON true or false tokens; a JSON null for a non-nullable bool member
    /// fails the read.
    /// </summary>
    private JsonTypeInfo<bool> Create_Boolean(JsonSerializerOptions options) => Create_Value<bool>(options, JsonMetadataServices.BooleanConverter);

    /// <summary>
    /// long reads JSON numbers only, unless the options' number handling allows quoted numbers; a
    /// value outside the Int64 range fails.
    /// </summary>
    private JsonTypeInfo<long> Create_Int64(JsonSerializerOptions options) => Create_Value<long>(options, JsonMetadataServices.Int64Converter);

    /// <summary>
    /// The nullable wrapper maps a JSON null to a null long? and passes any other token to the
    /// underlying long converter.
    /// </summary>
    private JsonTypeInfo<long?> Create_NullableInt64(JsonSerializerOptions options) => Create_Value<long?>(options, JsonMetadataServices.GetNullableConverter<long>(options));

    /// <summary>
    /// DateTimeOffset is read from and written as ISO 8601 text; a JSON null for a non-nullable
    /// member such as Track.CreatedAt fails.
    /// </summary>
    private JsonTypeInfo<DateTimeOffset> Create_DateTimeOffset(JsonSerializerOptions options) => Create_Value<DateTimeOffset>(options, JsonMetadataServices.DateTimeOffsetConverter);

    /// <summary>
    /// Same wrapping as for long?: null maps to null, and any other token goes to the
    /// DateTimeOffset converter.
    /// </summary>
    private JsonTypeInfo<DateTimeOffset?> Create_NullableDateTimeOffset(JsonSerializerOptions options) => Create_Value<DateTimeOffset?>(options, JsonMetadataServices.GetNullableConverter<DateTimeOffset>(options));

    /// <summary>
    /// Uri values travel as JSON strings and are turned into Uri objects on read.
    /// </summary>
    private JsonTypeInfo<Uri> Create_Uri(JsonSerializerOptions options) => Create_Value<Uri>(options, JsonMetadataServices.UriConverter);

    // An object member is read into a JsonElement, which is then written back through its contract.
    private JsonTypeInfo<object> Create_Object(JsonSerializerOptions options) => Create_Value<object>(options, JsonMetadataServices.ObjectConverter);

    /// <summary>
    /// The contract the object converter relies on when it writes back a JsonElement it read
    /// earlier.
    /// </summary>
    private JsonTypeInfo<JsonElement> Create_JsonElement(JsonSerializerOptions options) => Create_Value<JsonElement>(options, JsonMetadataServices.JsonElementConverter);

    /// <summary>
    /// Cache for the Uri property below; null until the first get.
    /// </summary>
    private JsonTypeInfo<Uri>? _Uri;

    public JsonTypeInfo<Uri> Uri
    {
        // The cast holds because the explicit resolver builds Uri through Create_Value<Uri>, which
        // returns a JsonTypeInfo<Uri>. The ??= has no lock, so two threads may both resolve, and
        // the one that writes last is kept.
        get => _Uri ??= (JsonTypeInfo<Uri>)Options.GetTypeInfo(typeof(Uri));
    }

    private JsonTypeInfo<long?>? _NullableInt64;

    /// <summary>
    /// Follows the same lazy pattern as Uri: the first read resolves through Options, which builds
    /// or reuses the long? contract, and later reads return the stored one.
    /// </summary>
    public JsonTypeInfo<long?> NullableInt64
    {
        get => _NullableInt64 ??= (JsonTypeInfo<long?>)Options.GetTypeInfo(typeof(long?));
    }

    private JsonTypeInfo<DateTimeOffset?>? _NullableDateTimeOffset;

    /// <summary>
    /// Resolved the same way through Options; it yields the nullable wrapper made in
    /// Create_NullableDateTimeOffset unless a runtime converter accepts DateTimeOffset?.
    /// </summary>
    public JsonTypeInfo<DateTimeOffset?> NullableDateTimeOffset
    {
        get => _NullableDateTimeOffset ??= (JsonTypeInfo<DateTimeOffset?>)Options.GetTypeInfo(typeof(DateTimeOffset?));
    }

    private JsonTypeInfo<Kind>? _Kind;

    /// <summary>
    /// Returns the Kind contract from Create_Kind, so code that serializes a Kind value on its own
    /// gets the same by-name form as the Track member.
    /// </summary>
    public JsonTypeInfo<Kind> Kind
    {
        get => _Kind ??= (JsonTypeInfo<Kind>)Options.GetTypeInfo(typeof(Kind));
    }

    private JsonTypeInfo<TrackSearchResult>? _TrackSearchResult;

    /// <summary>
    /// The entry point most callers would pass to the serializer to read search results as
    /// TrackSearchResult objects.
    /// </summary>
    public JsonTypeInfo<TrackSearchResult> TrackSearchResult
    {
        get => _TrackSearchResult ??= (JsonTypeInfo<TrackSearchResult>)Options.GetTypeInfo(typeof(TrackSearchResult));
    }

    /// <summary>
    /// Builds the object contract for TrackSearchResult, unless a runtime converter accepts the
    /// type, in which case that converter handles it as one value.
    /// </summary>
    private JsonTypeInfo<TrackSearchResult> Create_TrackSearchResult(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<TrackSearchResult>(options, out JsonTypeInfo<TrackSearchResult> jsonTypeInfo))
        {
            // Reading starts from the parameterless constructor. Any JSON member that is absent,
            // or has no setter below, keeps the value the constructor left. The property array is
            // built lazily, only when the contract first needs its members. With no
            // SerializeHandler, writing always goes member by member through that array.
            JsonObjectInfoValues<TrackSearchResult> objectInfo = new()
            {
                ObjectCreator = () => new TrackSearchResult(),
                PropertyMetadataInitializer = _ => TrackSearchResultPropInit(options),
                SerializeHandler = null
            };
            // CreateObjectInfo combines the creator and the property initializer with the options
            // into one contract. The JSON member names and converters are settled only when the
            // properties are built.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            // Null means the contract sets no number handling of its own, so the setting on the
            // options decides whether quoted numbers are accepted.
            jsonTypeInfo.NumberHandling = null;
        }

        // Marks the contract as built by this context, as Create_Value does for value types.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Returns one entry for each serialized member: the one declared on TrackSearchResult itself
    /// at index 0, and the ones declared on Track after it. The getters cast to Track, so these
    /// entries rely on TrackSearchResult being a Track. Members are written in array order.
    /// </summary>
    private static JsonPropertyInfo[] TrackSearchResultPropInit(JsonSerializerOptions options)
    {
        // The size must equal the number of entries filled below, 0 through 45. Adding a member
        // means growing this and using the next index; a slot left empty would stay null.
        var props = new JsonPropertyInfo[46];

        // Url is declared on TrackSearchResult and has a getter but no setter, so it is written
        // but skipped when reading. With no JsonPropertyName it is keyed by its CLR name, passed
        // through any naming policy: "Url" under the default options, or "url" under a camel-case
        // policy.
        var info0 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(TrackSearchResult),
            Converter = null,
            Getter = static obj => ((TrackSearchResult)obj).Url,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Url",
            JsonPropertyName = null
        };

        // From here on, each CreatePropertyInfo call turns one description into a property bound
        // to these options. Its converter comes from the member type's contract, resolved through
        // the options, because Converter is null in every entry.
        props[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

        // The first member inherited from Track, mapped to the snake_case key artwork_url. The
        // value must be a JSON string or null.
        var info1 = new JsonPropertyInfoValues<Uri?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Track),
            Converter = null,
            Getter = static obj => ((Track)obj).ArtworkUrl,
            Setter = static (obj, value) => ((Track)obj).ArtworkUrl = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ArtworkUrl",
            JsonPropertyName = "artwork_url"
        };

        props[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

        // Typed object, so reading stores whatever JSON shape arrives, boxed as a JsonElement, and
        // writing sends it back unchanged.
        var info2 = new JsonPropertyInfoValues<object?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Track),
            Converter = null,
            Getter = static obj => ((Track)obj).Caption,
            Setter = static (obj, value) => ((Track)obj).Caption = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Caption",
            JsonPropertyName = "caption"
        };

        props[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

        // A non-nullable bool: an absent key leaves false from the constructor, and a JSON null
        // fails the whole read.
        var info3 = new JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Track),
            Converter = null,
            Getter = static obj => ((Track)obj).Commentable,
            Setter = static (obj, value) => ((Track)obj).Commentable = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Commentable",
            JsonPropertyName = "commentable"
        };

        props[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

        // A nullable count: null or an absent key gives null. A quoted number such as "12" is
        // refused unless the options allow reading numbers from strings.
        var info4 = new JsonPropertyInfoValues<long?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Track),
            Converter = null,
            Getter = static obj => ((Track)obj).CommentCount,
            Setter = static (obj, value) => ((Track)obj).CommentCount = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "CommentCount",
            JsonPropertyName = "comment_count"
        };

        props[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);

        // Non-nullable, so created_at must be ISO 8601 text if it is present; a JSON null here
        // throws instead of leaving a default.
        var info5 = new JsonPropertyInfoValues<DateTimeOffset>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Track),
            Converter = null,
            Getter = static obj => ((Track)obj).CreatedAt,
            Setter = static (obj, value) => ((Track)obj).CreatedAt = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "CreatedAt",
            JsonPropertyName = "created_at"
        };

        props[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);

        // Strings map straight across; a JSON null stores null.
        var info6 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Track),
            Converter = null,
            Getter = static obj => ((Track)obj).Description,
            Setter = static (obj, value) => ((Track)obj).Description = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Description",
            JsonPropertyName = "description"
        };

        props[6] = JsonMetadataServices.CreatePropertyInfo(options, info6);

        var info7 = new JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Track),
            Converter = null,
            Getter = static obj => ((Track)obj).Downloadable,
            Setter = static (obj, value) => ((Track)obj).Downloadable = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Downloadable",
            JsonPropertyName = "downloadable"
        };

        props[7] = JsonMetadataServices.CreatePropertyInfo(options, info7);

        // Shares the long? contract with CommentCount, so both treat null, absent and quoted
        // values the same way.
        var info8 = new JsonPropertyInfoValues<long?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Track),
            Converter = null,
            Getter = static obj => ((Track)obj).DownloadCount,
            Setter = static (obj, value) => ((Track)obj).DownloadCount = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "DownloadCount",
            JsonPropertyName = "download_count"
        };

        props[8] = JsonMetadataServices.CreatePropertyInfo(options, info8);

        // Kept as a plain number through the long? contract; no unit conversion happens here. For
        // example, 215000 reads back as 215000.
        var info9 = new JsonPropertyInfoValues<long?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Track),
            Converter = null,
            Getter = static obj => ((Track)obj).Duration,
            Setter = static (obj, value) => ((Track)obj).Duration = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Duration",
            JsonPropertyName = "duration"
        };

        props[9] = JsonMetadataServices.CreatePropertyInfo(options, info9);

        // A separate key from duration, so the two values are read independently, and either can
        // be null while the other is set.
        var info10 = new JsonPropertyInfoValues<long?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Track),
            Converter = null,
            Getter = static obj => ((Track)obj).FullDuration,
            Setter = static (obj, value) => ((Track)obj).FullDuration = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "FullDuration",
            JsonPropertyName = "full_duration"
        };

        props[10] = JsonMetadataServices.CreatePropertyInfo(options, info10);

        var info11 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Track),
            Converter = null,
            Getter = static obj => ((Track)obj).EmbeddableBy,
            Setter = static (obj, value) => ((Track)obj).EmbeddableBy = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "EmbeddableBy",
            JsonPropertyName = "embeddable_by"
        };

        props[11] = JsonMetadataServices.CreatePropertyInfo(options, info11);

        var info12 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Track),
            Converter = null,
            Getter = static obj => ((Track)obj).Genre,
            Setter = static (obj, value) => ((Track)obj).Genre = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Genre",
            JsonPropertyName = "genre"
        };

        props[12] = JsonMetadataServices.CreatePropertyInfo(options, info12);

        var info13 = new JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Track),
            Converter = null,
            Getter = static obj => ((Track)obj).HasDownloadsLeft,
            Setter = static (obj, value) => ((Track)obj).HasDownloadsLeft = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "HasDownloadsLeft",
            JsonPropertyName = "has_downloads_left"
        };

        props[13] = JsonMetadataServices.CreatePropertyInfo(options, info13);

        // Id is a non-nullable long: a JSON null or a value outside the Int64 range fails the
        // read, while an absent id leaves 0.
        var info14 = new JsonPropertyInfoValues<long>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Track),
            Converter = null,
            Getter = static obj => ((Track)obj).Id,
            Setter = static (obj, value) => ((Track)obj).Id = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Id",
            JsonPropertyName = "id"
        };

        props[14] = JsonMetadataServices.CreatePropertyInfo(options, info14);

        // Resolved through Create_Kind, so the value travels as an enum member name rather than as
        // a number.
        var info15 = new JsonPropertyInfoValues<Kind>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Track),
            Converter = null,
            Getter = static obj => ((Track)obj).Kind,
            Setter = static (obj, value) => ((Track)obj).Kind = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Kind",
            JsonPropertyName = "kind"
        };

        props[15] = JsonMetadataServices.CreatePropertyInfo(options, info15);

        var info16 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Track),
            Converter = null,
            Getter = static obj => ((Track)obj).LabelName,
            Setter = static (obj, value) => ((Track)obj).LabelName = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "LabelName",
            JsonPropertyName = "label_name"
        };

        props[16] = JsonMetadataServices.CreatePropertyInfo(options, info16);

        // Another non-nullable DateTimeOffset. An absent last_modified leaves
        // default(DateTimeOffset), not null.
        var info17 = new JsonPropertyInfoValues<DateTimeOffset>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Track),
            Converter = null,
            Getter = static obj => ((Track)obj).LastModified,
            Setter = static (obj, value) => ((Track)obj).LastModified = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "LastModified",
            JsonPropertyName = "last_modified"
        };

        props[17] = JsonMetadataServices.CreatePropertyInfo(options, info17);

        var info18 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Track),
            Converter = null,
            Getter = static obj => ((Track)obj).License,
            Setter = static (obj, value) => ((Track)obj).License = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "License",
            JsonPropertyName = "license"
        };

        props[18] = JsonMetadataServices.CreatePropertyInfo(options, info18);

        var info19 = new JsonPropertyInfoValues<long?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Track),
            Converter = null,
            Getter = static obj => ((Track)obj).LikesCount,
            Setter = static (obj, value) => ((Track)obj).LikesCount = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "LikesCount",
            JsonPropertyName = "likes_count"
        };

        props[19] = JsonMetadataServices.CreatePropertyInfo(options, info19);

        var info20 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Track),
            Converter = null,
            Getter = static obj => ((Track)obj).Permalink,
            Setter = static (obj, value) => ((Track)obj).Permalink = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Permalink",
            JsonPropertyName = "permalink"
        };

        props[20] = JsonMetadataServices.CreatePropertyInfo(options, info20);

        // Same Uri handling as artwork_url; the JSON string is turned into a Uri on read.
        var info21 = new JsonPropertyInfoValues<Uri?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Track),
            Converter = null,
            Getter = static obj => ((Track)obj).PermalinkUrl,
            Setter = static (obj, value) => ((Track)obj).PermalinkUrl = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "PermalinkUrl",
            JsonPropertyName = "permalink_url"
        };

        props[21] = JsonMetadataServices.CreatePropertyInfo(options, info21);

        var info22 = new JsonPropertyInfoValues<long?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Track),
            Converter = null,
            Getter = static obj => ((Track)obj).PlaybackCount,
            Setter = static (obj, value) => ((Track)obj).PlaybackCount = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "PlaybackCount",
            JsonPropertyName = "playback_count"
        };

        props[22] = JsonMetadataServices.CreatePropertyInfo(options, info22);

        // The key public is a C# keyword only as a property name; on the JSON side it is an
        // ordinary key.
        var info23 = new JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Track),
            Converter = null,
            Getter = static obj => ((Track)obj).Public,
            Setter = static (obj, value) => ((Track)obj).Public = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Public",
            JsonPropertyName = "public"
        };

        props[23] = JsonMetadataServices.CreatePropertyInfo(options, info23);

        // A nested object read through the PublisherMetadata contract that the resolver builds;
        // null or absent leaves the member null.
        var info24 = new JsonPropertyInfoValues<PublisherMetadata?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Track),
            Converter = null,
            Getter = static obj => ((Track)obj).PublisherMetadata,
            Setter = static (obj, value) => ((Track)obj).PublisherMetadata = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "PublisherMetadata",
            JsonPropertyName = "publisher_metadata"
        };

        props[24] = JsonMetadataServices.CreatePropertyInfo(options, info24);

        var info25 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Track),
            Converter = null,
            Getter = static obj => ((Track)obj).PurchaseTitle,
            Setter = static (obj, value) => ((Track)obj).PurchaseTitle = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "PurchaseTitle",
            JsonPropertyName = "purchase_title"
        };

        props[25] = JsonMetadataServices.CreatePropertyInfo(options, info25);

        var info26 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Track),
            Converter = null,
            Getter = static obj => ((Track)obj).PurchaseUrl,
            Setter = static (obj, value) => ((Track)obj).PurchaseUrl = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "PurchaseUrl",
            JsonPropertyName = "purchase_url"
        };

        props[26] = JsonMetadataServices.CreatePropertyInfo(options, info26);

        // Declared as object like Caption, so release_date is kept as raw JSON rather than parsed
        // as a date.
        var info27 = new JsonPropertyInfoValues<object?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Track),
            Converter = null,
            Getter = static obj => ((Track)obj).ReleaseDate,
            Setter = static (obj, value) => ((Track)obj).ReleaseDate = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ReleaseDate",
            JsonPropertyName = "release_date"
        };

        props[27] = JsonMetadataServices.CreatePropertyInfo(options, info27);

        var info28 = new JsonPropertyInfoValues<long?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Track),
            Converter = null,
            Getter = static obj => ((Track)obj).RepostsCount,
            Setter = static (obj, value) => ((Track)obj).RepostsCount = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "RepostsCount",
            JsonPropertyName = "reposts_count"
        };

        props[28] = JsonMetadataServices.CreatePropertyInfo(options, info28);

        // Stored as plain text like the other string members; nothing here validates or transforms
        // it.
        var info29 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Track),
            Converter = null,
            Getter = static obj => ((Track)obj).SecretToken,
            Setter = static (obj, value) => ((Track)obj).SecretToken = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "SecretToken",
            JsonPropertyName = "secret_token"
        };

        props[29] = JsonMetadataServices.CreatePropertyInfo(options, info29);

        var info30 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Track),
            Converter = null,
            Getter = static obj => ((Track)obj).Sharing,
            Setter = static (obj, value) => ((Track)obj).Sharing = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Sharing",
            JsonPropertyName = "sharing"
        };

        props[30] = JsonMetadataServices.CreatePropertyInfo(options, info30);

        var info31 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Track),
            Converter = null,
            Getter = static obj => ((Track)obj).State,
            Setter = static (obj, value) => ((Track)obj).State = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "State",
            JsonPropertyName = "state"
        };

        props[31] = JsonMetadataServices.CreatePropertyInfo(options, info31);

        var info32 = new JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Track),
            Converter = null,
            Getter = static obj => ((Track)obj).Streamable,
            Setter = static (obj, value) => ((Track)obj).Streamable = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Streamable",
            JsonPropertyName = "streamable"
        };

        props[32] = JsonMetadataServices.CreatePropertyInfo(options, info32);

        var info33 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Track),
            Converter = null,
            Getter = static obj => ((Track)obj).TagList,
            Setter = static (obj, value) => ((Track)obj).TagList = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "TagList",
            JsonPropertyName = "tag_list"
        };

        props[33] = JsonMetadataServices.CreatePropertyInfo(options, info33);

        var info34 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Track),
            Converter = null,
            Getter = static obj => ((Track)obj).Title,
            Setter = static (obj, value) => ((Track)obj).Title = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Title",
            JsonPropertyName = "title"
        };

        props[34] = JsonMetadataServices.CreatePropertyInfo(options, info34);

        // The key uri differs from the Url member at index 0 both in case and in type: this one is
        // a Uri read from JSON, while Url is only written.
        var info35 = new JsonPropertyInfoValues<Uri?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Track),
            Converter = null,
            Getter = static obj => ((Track)obj).Uri,
            Setter = static (obj, value) => ((Track)obj).Uri = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Uri",
            JsonPropertyName = "uri"
        };

        props[35] = JsonMetadataServices.CreatePropertyInfo(options, info35);

        var info36 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Track),
            Converter = null,
            Getter = static obj => ((Track)obj).Urn,
            Setter = static (obj, value) => ((Track)obj).Urn = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Urn",
            JsonPropertyName = "urn"
        };

        props[36] = JsonMetadataServices.CreatePropertyInfo(options, info36);

        // user_id as a separate nullable number, independent of the nested user object at index
        // 44.
        var info37 = new JsonPropertyInfoValues<long?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Track),
            Converter = null,
            Getter = static obj => ((Track)obj).UserId,
            Setter = static (obj, value) => ((Track)obj).UserId = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "UserId",
            JsonPropertyName = "user_id"
        };

        props[37] = JsonMetadataServices.CreatePropertyInfo(options, info37);

        // Declared as object, so visuals is kept as raw JSON; the Visuals and Visual contracts the
        // resolver offers are not used for this member.
        var info38 = new JsonPropertyInfoValues<object?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Track),
            Converter = null,
            Getter = static obj => ((Track)obj).Visuals,
            Setter = static (obj, value) => ((Track)obj).Visuals = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Visuals",
            JsonPropertyName = "visuals"
        };

        props[38] = JsonMetadataServices.CreatePropertyInfo(options, info38);

        var info39 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Track),
            Converter = null,
            Getter = static obj => ((Track)obj).WaveformUrl,
            Setter = static (obj, value) => ((Track)obj).WaveformUrl = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "WaveformUrl",
            JsonPropertyName = "waveform_url"
        };

        props[39] = JsonMetadataServices.CreatePropertyInfo(options, info39);

        // Non-nullable like CreatedAt: display_date must be ISO 8601 text if present.
        var info40 = new JsonPropertyInfoValues<DateTimeOffset>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Track),
            Converter = null,
            Getter = static obj => ((Track)obj).DisplayDate,
            Setter = static (obj, value) => ((Track)obj).DisplayDate = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "DisplayDate",
            JsonPropertyName = "display_date"
        };

        props[40] = JsonMetadataServices.CreatePropertyInfo(options, info40);

        // The nested media object goes through the Media contract, and its transcodings go through
        // their own contracts from there.
        var info41 = new JsonPropertyInfoValues<Media>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Track),
            Converter = null,
            Getter = static obj => ((Track)obj).Media,
            Setter = static (obj, value) => ((Track)obj).Media = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Media",
            JsonPropertyName = "media"
        };

        props[41] = JsonMetadataServices.CreatePropertyInfo(options, info41);

        var info42 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Track),
            Converter = null,
            Getter = static obj => ((Track)obj).MonetizationModel,
            Setter = static (obj, value) => ((Track)obj).MonetizationModel = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "MonetizationModel",
            JsonPropertyName = "monetization_model"
        };

        props[42] = JsonMetadataServices.CreatePropertyInfo(options, info42);

        var info43 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Track),
            Converter = null,
            Getter = static obj => ((Track)obj).Policy,
            Setter = static (obj, value) => ((Track)obj).Policy = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Policy",
            JsonPropertyName = "policy"
        };

        props[43] = JsonMetadataServices.CreatePropertyInfo(options, info43);

        // The nested uploader object goes through the User contract.
        var info44 = new JsonPropertyInfoValues<User>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Track),
            Converter = null,
            Getter = static obj => ((Track)obj).User,
            Setter = static (obj, value) => ((Track)obj).User = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "User",
            JsonPropertyName = "user"
        };

        props[44] = JsonMetadataServices.CreatePropertyInfo(options, info44);

        // Like Url, no JsonPropertyName is given, so the key is "PlaylistName" under the default
        // options, adjusted by any naming policy. Unlike Url, it has a setter and is both read and
        // written.
        var info45 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(Track),
            Converter = null,
            Getter = static obj => ((Track)obj).PlaylistName,
            Setter = static (obj, value) => ((Track)obj).PlaylistName = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "PlaylistName",
            JsonPropertyName = null
        };

        props[45] = JsonMetadataServices.CreatePropertyInfo(options, info45);

        // The filled array is returned to the contract, which takes the member names from it and
        // checks them for conflicts when the contract is first used.
        return props;
    }
}
