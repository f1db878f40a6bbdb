/*
 * Supplies System.Text.Json contract metadata for two types: UserSearchResult, whose JSON joins
 * two read-only members of its own with sixteen settable members inherited from User, and
 * Tracks.Format, with its protocol and mime_type pair. The UserSearchResult property asks the
 * options for the type info once and caches it. Each Create_ method builds an info in one of two
 * ways. It either takes one supplied by the converter helper, or it assembles object metadata from
 * a parameterless constructor, a property initializer that runs only when needed, and a serialize
 * handler. For UserSearchResult, the property array and the serialize handler list the same
 * members in the same order, so a member added to one must be added to the other.
 */
using SoundCloudExplode.Common;
using SoundCloudExplode.Playlists;
using SoundCloudExplode.Tracks;
using SoundCloudExplode.Users;
using SoundCloudExplode.Search;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System;

namespace SoundCloudExplode
{
    internal partial class SourceGenerationContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Holds the UserSearchResult type info after the first read of the property below and
        /// stays null until then.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::SoundCloudExplode.Search.UserSearchResult>? _UserSearchResult;

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::SoundCloudExplode.Search.UserSearchResult> UserSearchResult
        {
            // Fetches the info through Options.GetTypeInfo on first access and stores it, so later
            // reads return the same instance without another lookup. Going through Options means
            // the info comes from whichever resolver those options are configured with, not
            // necessarily from Create_UserSearchResult.
            get => _UserSearchResult ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::SoundCloudExplode.Search.UserSearchResult>)Options.GetTypeInfo(typeof(global::SoundCloudExplode.Search.UserSearchResult));
        }

        /// <summary>
        /// Builds a fresh UserSearchResult info against the given options on every call; nothing
        /// here caches the result, so repeated calls produce separate instances.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::SoundCloudExplode.Search.UserSearchResult> Create_UserSearchResult(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When this helper returns true it has already filled jsonTypeInfo, and all the object
            // metadata below is skipped. Only a false result leads to the property-based contract
            // built here.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::SoundCloudExplode.Search.UserSearchResult>(options, out JsonTypeInfo<global::SoundCloudExplode.Search.UserSearchResult> jsonTypeInfo))
            {
                // ObjectCreator calls the parameterless constructor when JSON is read into a new
                // instance. The initializer ignores its argument and closes over options, so the
                // eighteen property entries are built only when System.Text.Json first asks for
                // them, and against the same options passed in here.
                JsonObjectInfoValues<global::SoundCloudExplode.Search.UserSearchResult> objectInfo = new()
                {
                    ObjectCreator = static () => new global::SoundCloudExplode.Search.UserSearchResult(),
                    PropertyMetadataInitializer = _ => UserSearchResultPropInit(options),
                    SerializeHandler = UserSearchResultSerializeHandler
                };

                // CreateObjectInfo binds the creator, the lazy initializer and the serialize
                // handler into one JsonTypeInfo tied to options.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::SoundCloudExplode.Search.UserSearchResult>(options, objectInfo);
                // Null means there is no type-level number handling override, so the setting in
                // options decides how numbers such as Id are read and written.
                jsonTypeInfo.NumberHandling = null;
            }

            // Runs on both branches, so even an info obtained from the helper call records this
            // context as the resolver that produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Returns one JsonPropertyInfo per member, and the array order is the member order of the
        /// contract. Entries 0 and 1 are declared on UserSearchResult itself, and entries 2 through
        /// 17 are declared on User.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] UserSearchResultPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The length 18 must equal the number of entries filled below. A larger array leaves
            // null slots, and a smaller one throws IndexOutOfRangeException at the first index
            // past its end.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[18];

            // Url and Title have Setter null, so reading JSON never assigns them; they keep
            // whatever the constructor gives them and are only written out.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SoundCloudExplode.Search.UserSearchResult),
                Converter = null,
                Getter = static obj => ((global::SoundCloudExplode.Search.UserSearchResult)obj).Url,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Url",
                JsonPropertyName = null
            };
            // JsonPropertyName is null for Url and Title, so their JSON keys come from
            // PropertyName, passed through any naming policy set in options. This differs from the
            // fixed snake_case keys of the User members.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SoundCloudExplode.Search.UserSearchResult),
                Converter = null,
                Getter = static obj => ((global::SoundCloudExplode.Search.UserSearchResult)obj).Title,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Title",
                JsonPropertyName = null
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);

            // The getter casts the object to User, which succeeds only because UserSearchResult
            // derives from User. From here on every entry names User as its DeclaringType and has
            // a setter.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Uri>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SoundCloudExplode.Users.User),
                Converter = null,
                Getter = static obj => ((global::SoundCloudExplode.Users.User)obj).AvatarUrl,
                Setter = static (obj, value) => ((global::SoundCloudExplode.Users.User)obj).AvatarUrl = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "AvatarUrl",
                JsonPropertyName = "avatar_url"
            };
            // The explicit JsonPropertyName fixes the key, so a payload key avatar_url is read
            // into AvatarUrl as a System.Uri, and a naming policy in options does not rename it.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Uri>(options, info2);

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SoundCloudExplode.Users.User),
                Converter = null,
                Getter = static obj => ((global::SoundCloudExplode.Users.User)obj).FirstName,
                Setter = static (obj, value) => ((global::SoundCloudExplode.Users.User)obj).FirstName = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FirstName",
                JsonPropertyName = "first_name"
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info3);

            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SoundCloudExplode.Users.User),
                Converter = null,
                Getter = static obj => ((global::SoundCloudExplode.Users.User)obj).FullName,
                Setter = static (obj, value) => ((global::SoundCloudExplode.Users.User)obj).FullName = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FullName",
                JsonPropertyName = "full_name"
            };
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info4);

            // Id is long?, so a JSON null for id stores null rather than 0, and a number such as
            // 42 stores 42.
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<long>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SoundCloudExplode.Users.User),
                Converter = null,
                Getter = static obj => ((global::SoundCloudExplode.Users.User)obj).Id,
                Setter = static (obj, value) => ((global::SoundCloudExplode.Users.User)obj).Id = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Id",
                JsonPropertyName = "id"
            };
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<long>>(options, info5);

            // Converter is null here, so how a Kind value appears in JSON, as a name or as a
            // number, depends on whatever converter options resolve for the Kind type.
            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::SoundCloudExplode.Common.Kind>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SoundCloudExplode.Users.User),
                Converter = null,
                Getter = static obj => ((global::SoundCloudExplode.Users.User)obj).Kind,
                Setter = static (obj, value) => ((global::SoundCloudExplode.Users.User)obj).Kind = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Kind",
                JsonPropertyName = "kind"
            };
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::SoundCloudExplode.Common.Kind>(options, info6);

            // LastModified is DateTimeOffset?, so a JSON null maps to null. Otherwise the value is
            // parsed by the converter options resolve for DateTimeOffset, since none is set on the
            // property.
            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<global::System.DateTimeOffset>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SoundCloudExplode.Users.User),
                Converter = null,
                Getter = static obj => ((global::SoundCloudExplode.Users.User)obj).LastModified,
                Setter = static (obj, value) => ((global::SoundCloudExplode.Users.User)obj).LastModified = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "LastModified",
                JsonPropertyName = "last_modified"
            };
            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<global::System.DateTimeOffset>>(options, info7);

            var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SoundCloudExplode.Users.User),
                Converter = null,
                Getter = static obj => ((global::SoundCloudExplode.Users.User)obj).LastName,
                Setter = static (obj, value) => ((global::SoundCloudExplode.Users.User)obj).LastName = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "LastName",
                JsonPropertyName = "last_name"
            };
            properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info8);

            var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SoundCloudExplode.Users.User),
                Converter = null,
                Getter = static obj => ((global::SoundCloudExplode.Users.User)obj).Permalink,
                Setter = static (obj, value) => ((global::SoundCloudExplode.Users.User)obj).Permalink = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Permalink",
                JsonPropertyName = "permalink"
            };
            properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info9);

            var info10 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SoundCloudExplode.Users.User),
                Converter = null,
                Getter = static obj => ((global::SoundCloudExplode.Users.User)obj).PermalinkUrl,
                Setter = static (obj, value) => ((global::SoundCloudExplode.Users.User)obj).PermalinkUrl = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PermalinkUrl",
                JsonPropertyName = "permalink_url"
            };
            properties[10] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info10);

            var info11 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Uri>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SoundCloudExplode.Users.User),
                Converter = null,
                Getter = static obj => ((global::SoundCloudExplode.Users.User)obj).Uri,
                Setter = static (obj, value) => ((global::SoundCloudExplode.Users.User)obj).Uri = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Uri",
                JsonPropertyName = "uri"
            };
            properties[11] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Uri>(options, info11);

            var info12 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SoundCloudExplode.Users.User),
                Converter = null,
                Getter = static obj => ((global::SoundCloudExplode.Users.User)obj).Urn,
                Setter = static (obj, value) => ((global::SoundCloudExplode.Users.User)obj).Urn = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Urn",
                JsonPropertyName = "urn"
            };
            properties[12] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info12);

            var info13 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SoundCloudExplode.Users.User),
                Converter = null,
                Getter = static obj => ((global::SoundCloudExplode.Users.User)obj).Username,
                Setter = static (obj, value) => ((global::SoundCloudExplode.Users.User)obj).Username = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Username",
                JsonPropertyName = "username"
            };
            properties[13] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info13);

            // Verified is a plain bool, so a JSON null for verified makes deserialization throw a
            // JsonException instead of mapping to false.
            var info14 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SoundCloudExplode.Users.User),
                Converter = null,
                Getter = static obj => ((global::SoundCloudExplode.Users.User)obj).Verified,
                Setter = static (obj, value) => ((global::SoundCloudExplode.Users.User)obj).Verified = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Verified",
                JsonPropertyName = "verified"
            };
            properties[14] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info14);

            var info15 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SoundCloudExplode.Users.User),
                Converter = null,
                Getter = static obj => ((global::SoundCloudExplode.Users.User)obj).City,
                Setter = static (obj, value) => ((global::SoundCloudExplode.Users.User)obj).City = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "City",
                JsonPropertyName = "city"
            };
            properties[15] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info15);

            var info16 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SoundCloudExplode.Users.User),
                Converter = null,
                Getter = static obj => ((global::SoundCloudExplode.Users.User)obj).CountryCode,
                Setter = static (obj, value) => ((global::SoundCloudExplode.Users.User)obj).CountryCode = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CountryCode",
                JsonPropertyName = "country_code"
            };
            properties[16] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info16);

            // Badges is a nested object type. Its own metadata is fetched from options when this
            // property is first used, and the same type is written directly by
            // BadgesSerializeHandler.
            var info17 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::SoundCloudExplode.Users.Badges>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SoundCloudExplode.Users.User),
                Converter = null,
                Getter = static obj => ((global::SoundCloudExplode.Users.User)obj).Badges,
                Setter = static (obj, value) => ((global::SoundCloudExplode.Users.User)obj).Badges = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Badges",
                JsonPropertyName = "badges"
            };
            // Fills the last slot of the 18-element array; adding a member means raising the
            // length above as well.
            properties[17] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::SoundCloudExplode.Users.Badges>(options, info17);

            return properties;
        }

        /// <summary>
        /// Writes a UserSearchResult straight to the writer without walking the property array.
        /// System.Text.Json may take this path instead of the metadata, so its keys, order and
        /// value forms have to match what the metadata would produce.
        /// </summary>
        private void UserSearchResultSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::SoundCloudExplode.Search.UserSearchResult? value)
        {
            // A null instance becomes the JSON literal null, with no braces written and no members
            // visited.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            // Members follow the same order as UserSearchResultPropInit: Url and Title first, then
            // the User members from avatar_url to badges.
            writer.WriteStartObject();

            // WriteString writes a JSON null when the string is null, so every key in this object
            // is written on every call, whether or not its value is set.
            writer.WriteString(PropName_Url, value.Url);
            writer.WriteString(PropName_Title, value.Title);
            // Members that are not strings write the key first and then hand the value to
            // JsonSerializer with this context's matching type info, which writes exactly one JSON
            // value after the key.
            writer.WritePropertyName(PropName_avatar_url);
            // Uri here is this context's JsonTypeInfo for System.Uri, not the type itself; a null
            // AvatarUrl is written as null.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.AvatarUrl, Uri);
            writer.WriteString(PropName_first_name, value.FirstName);
            writer.WriteString(PropName_full_name, value.FullName);
            writer.WritePropertyName(PropName_id);
            // The NullableInt64 info writes a number when Id has a value, such as 42, and null
            // when it has none.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Id, NullableInt64);
            writer.WritePropertyName(PropName_kind);
            // Kind is written with this context's info for the Kind type, which is the same type
            // that property entry 6 describes.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Kind, Kind);
            writer.WritePropertyName(PropName_last_modified);
            // Uses the info for DateTimeOffset? so a missing LastModified is written as null
            // instead of a default timestamp.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.LastModified, NullableDateTimeOffset);
            writer.WriteString(PropName_last_name, value.LastName);
            writer.WriteString(PropName_permalink, value.Permalink);
            writer.WriteString(PropName_permalink_url, value.PermalinkUrl);
            writer.WritePropertyName(PropName_uri);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Uri, Uri);
            writer.WriteString(PropName_urn, value.Urn);
            writer.WriteString(PropName_username, value.Username);
            // Verified is never null, so it is always written as true or false.
            writer.WriteBoolean(PropName_verified, value.Verified);
            writer.WriteString(PropName_city, value.City);
            writer.WriteString(PropName_country_code, value.CountryCode);
            // The badges value is written by calling its handler directly rather than through
            // JsonSerializer. That handler must therefore write exactly one value after this key,
            // including in the null case.
            writer.WritePropertyName(PropName_badges);
            BadgesSerializeHandler(writer, value.Badges);

            // Closes the object opened by WriteStartObject; the writer requires balanced start and
            // end calls.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Follows the same steps as Create_UserSearchResult, but for Tracks.Format. It uses the
        /// helper's info when available, and otherwise object metadata with a parameterless
        /// constructor, a lazy two-member initializer and FormatSerializeHandler.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::SoundCloudExplode.Tracks.Format> Create_Format(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A true result skips the object metadata and uses the supplied info as is.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::SoundCloudExplode.Tracks.Format>(options, out JsonTypeInfo<global::SoundCloudExplode.Tracks.Format> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::SoundCloudExplode.Tracks.Format> objectInfo = new()
                {
                    ObjectCreator = static () => new global::SoundCloudExplode.Tracks.Format(),
                    PropertyMetadataInitializer = _ => FormatPropInit(options),
                    SerializeHandler = FormatSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::SoundCloudExplode.Tracks.Format>(options, objectInfo);
                // There is no type-level number handling override, so options govern; the two
                // members described here are strings in any case.
                jsonTypeInfo.NumberHandling = null;
            }

            // Marks this context as the producing resolver on both branches, as for
            // UserSearchResult.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Both Format members have setters, so unlike Url and Title they are read from JSON as
        /// well as written to it.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] FormatPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Two slots: Protocol at index 0 and MimeType at index 1. The length must match the
            // entries filled below.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            // The JSON key protocol maps to Protocol as a string, and a JSON null there sets the
            // property to null.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SoundCloudExplode.Tracks.Format),
                Converter = null,
                Getter = static obj => ((global::SoundCloudExplode.Tracks.Format)obj).Protocol,
                Setter = static (obj, value) => ((global::SoundCloudExplode.Tracks.Format)obj).Protocol = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Protocol",
                JsonPropertyName = "protocol"
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

            // The JSON key mime_type maps to MimeType; its string value is stored in the property
            // as read.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SoundCloudExplode.Tracks.Format),
                Converter = null,
                Getter = static obj => ((global::SoundCloudExplode.Tracks.Format)obj).MimeType,
                Setter = static (obj, value) => ((global::SoundCloudExplode.Tracks.Format)obj).MimeType = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "MimeType",
                JsonPropertyName = "mime_type"
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);

            // The array order, protocol then mime_type, is the member order of the Format
            // contract.
            return properties;
        }
    }
}
