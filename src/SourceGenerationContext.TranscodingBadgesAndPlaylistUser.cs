/*
 * Builds System.Text.Json source-generation metadata for three model types, Transcoding, Badges
 * and PlaylistUser, within the SourceGenerationContext partial class. Each Create_ method first
 * asks TryGetTypeInfoForRuntimeCustomConverter for a type info. If none comes back, it assembles
 * object metadata from a parameterless creator, a lazily run property initializer and, for
 * Transcoding and Badges only, a serialize handler that writes JSON directly. The property
 * initializers fill fixed-size arrays whose slot order sets the order of properties in the
 * metadata, and PlaylistUserPropInit reuses UserPropInit for its first sixteen slots.
 */
#pragma warning disable

namespace SoundCloudExplode
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Metadata;
    using global::SoundCloudExplode.Users;
    using global::SoundCloudExplode.Playlists;
    using global::SoundCloudExplode.Search;
    using global::SoundCloudExplode.Tracks;

    internal partial class SourceGenerationContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Returns the metadata the context uses to read and write Transcoding, built from the
        /// options it is given.
        /// </summary>
        private JsonTypeInfo<global::SoundCloudExplode.Tracks.Transcoding> Create_Transcoding(JsonSerializerOptions options)
        {
            // When the helper supplies a type info, all of the object metadata below is skipped
            // and that type info is returned as it is, after the resolver is set.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::SoundCloudExplode.Tracks.Transcoding>(options, out JsonTypeInfo<global::SoundCloudExplode.Tracks.Transcoding> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::SoundCloudExplode.Tracks.Transcoding>
                {
                    // Deserialization first creates an empty Transcoding with its parameterless
                    // constructor, then assigns each matched JSON property through the setters
                    // from TranscodingPropInit; that is why no parameterized-constructor creator
                    // or constructor parameter metadata is given.
                    ObjectCreator = static () => new global::SoundCloudExplode.Tracks.Transcoding(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => TranscodingPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = TranscodingSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::SoundCloudExplode.Tracks.Transcoding>(options, objectInfo);
                // A null here sets no number handling for the type itself, so number handling
                // comes from the options and from each property, and every property below also
                // sets it to null.
                jsonTypeInfo.NumberHandling = null;
            }

            // This runs on both branches, so the type info returned always names this context as
            // its resolver, including one that came from the runtime-converter helper.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes the six Transcoding properties, each mapping a C# property to its lower-case
        /// JSON key through a typed getter and setter, with each property's own slot in the array.
        /// </summary>
        private static JsonPropertyInfo[] TranscodingPropInit(JsonSerializerOptions options)
        {
            // The size must match the number of slots filled below; an unfilled slot would leave a
            // null entry in the returned array.
            var properties = new JsonPropertyInfo[6];

            var info0 = new JsonPropertyInfoValues<global::System.Uri?>
            {
                // No converter, ignore condition or JsonInclude is set on any property here, so
                // each one takes its converter and ignore rules from the options.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SoundCloudExplode.Tracks.Transcoding),
                Converter = null,
                Getter = static obj => ((global::SoundCloudExplode.Tracks.Transcoding)obj).Url,
                Setter = static (obj, value) => ((global::SoundCloudExplode.Tracks.Transcoding)obj).Url = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Url",
                JsonPropertyName = "url",
            };

            // CreatePropertyInfo binds the description to the options, so the Uri converter used
            // for "url" is whatever those options resolve.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            var info1 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SoundCloudExplode.Tracks.Transcoding),
                Converter = null,
                Getter = static obj => ((global::SoundCloudExplode.Tracks.Transcoding)obj).Preset,
                Setter = static (obj, value) => ((global::SoundCloudExplode.Tracks.Transcoding)obj).Preset = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Preset",
                JsonPropertyName = "preset",
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            // Duration is declared as long?, so a JSON null or an absent "duration" key leaves the
            // property null rather than zero.
            var info2 = new JsonPropertyInfoValues<long?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SoundCloudExplode.Tracks.Transcoding),
                Converter = null,
                Getter = static obj => ((global::SoundCloudExplode.Tracks.Transcoding)obj).Duration,
                Setter = static (obj, value) => ((global::SoundCloudExplode.Tracks.Transcoding)obj).Duration = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Duration",
                JsonPropertyName = "duration",
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

            // Snipped is a non-nullable bool, so this JSON value must be true or false when
            // present, and a missing key leaves the default false.
            var info3 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SoundCloudExplode.Tracks.Transcoding),
                Converter = null,
                Getter = static obj => ((global::SoundCloudExplode.Tracks.Transcoding)obj).Snipped,
                Setter = static (obj, value) => ((global::SoundCloudExplode.Tracks.Transcoding)obj).Snipped = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Snipped",
                JsonPropertyName = "snipped",
            };

            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

            // Format is a nested object type, described by its own metadata elsewhere in the
            // context.
            var info4 = new JsonPropertyInfoValues<global::SoundCloudExplode.Tracks.Format?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SoundCloudExplode.Tracks.Transcoding),
                Converter = null,
                Getter = static obj => ((global::SoundCloudExplode.Tracks.Transcoding)obj).Format,
                Setter = static (obj, value) => ((global::SoundCloudExplode.Tracks.Transcoding)obj).Format = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Format",
                JsonPropertyName = "format",
            };

            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);

            var info5 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SoundCloudExplode.Tracks.Transcoding),
                Converter = null,
                Getter = static obj => ((global::SoundCloudExplode.Tracks.Transcoding)obj).Quality,
                Setter = static (obj, value) => ((global::SoundCloudExplode.Tracks.Transcoding)obj).Quality = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Quality",
                JsonPropertyName = "quality",
            };

            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);

            return properties;
        }

        /// <summary>
        /// Writes one Transcoding as a JSON object with all six keys in the same order as
        /// TranscodingPropInit, and writes a JSON null for a null instance.
        /// </summary>
        private void TranscodingSerializeHandler(Utf8JsonWriter writer, global::SoundCloudExplode.Tracks.Transcoding? value)
        {
            // Returning right after the null literal keeps the writer balanced, since no start
            // object has been written yet.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WritePropertyName(PropName_url);
            // Url and Duration go through JsonSerializer with the Uri and NullableInt64 type
            // infos, so their converters handle the value, including a null one.
            JsonSerializer.Serialize(writer, value.Url, Uri);
            // Utf8JsonWriter.WriteString writes a JSON null when the string is null, so "preset"
            // and "quality" are always present in the output.
            writer.WriteString(PropName_preset, value.Preset);
            writer.WritePropertyName(PropName_duration);
            JsonSerializer.Serialize(writer, value.Duration, NullableInt64);
            writer.WriteBoolean(PropName_snipped, value.Snipped);
            writer.WritePropertyName(PropName_format);
            // The nested Format value is written by calling its handler directly after the
            // property name, so the name and value stay paired in the output.
            FormatSerializeHandler(writer, value.Format);
            writer.WriteString(PropName_quality, value.Quality);
            // Every property written since WriteStartObject ends here; adding a property means
            // adding its name and value before this call.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Follows the same steps as Create_Transcoding, this time for Badges with its two boolean
        /// flags.
        /// </summary>
        private JsonTypeInfo<global::SoundCloudExplode.Users.Badges> Create_Badges(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::SoundCloudExplode.Users.Badges>(options, out JsonTypeInfo<global::SoundCloudExplode.Users.Badges> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::SoundCloudExplode.Users.Badges>
                {
                    ObjectCreator = static () => new global::SoundCloudExplode.Users.Badges(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => BadgesPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = BadgesSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::SoundCloudExplode.Users.Badges>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Maps ProUnlimited to "pro_unlimited" and Verified to "verified", both plain bools whose
        /// default is false when the key is absent.
        /// </summary>
        private static JsonPropertyInfo[] BadgesPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[2];

            var info0 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SoundCloudExplode.Users.Badges),
                Converter = null,
                Getter = static obj => ((global::SoundCloudExplode.Users.Badges)obj).ProUnlimited,
                Setter = static (obj, value) => ((global::SoundCloudExplode.Users.Badges)obj).ProUnlimited = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ProUnlimited",
                JsonPropertyName = "pro_unlimited",
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            var info1 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SoundCloudExplode.Users.Badges),
                Converter = null,
                Getter = static obj => ((global::SoundCloudExplode.Users.Badges)obj).Verified,
                Setter = static (obj, value) => ((global::SoundCloudExplode.Users.Badges)obj).Verified = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Verified",
                JsonPropertyName = "verified",
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            return properties;
        }

        /// <summary>
        /// Writes a Badges object as two boolean keys, or a JSON null for a null instance.
        /// </summary>
        private void BadgesSerializeHandler(Utf8JsonWriter writer, global::SoundCloudExplode.Users.Badges? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // Both flags are written every time, even when false, so the output always carries
            // both keys.
            writer.WriteBoolean(PropName_pro_unlimited, value.ProUnlimited);
            writer.WriteBoolean(PropName_verified, value.Verified);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Unlike the other two types, PlaylistUser gets no serialize handler, so writing it goes
        /// through the property metadata from PlaylistUserPropInit rather than a direct writer
        /// method.
        /// </summary>
        private JsonTypeInfo<global::SoundCloudExplode.Users.PlaylistUser> Create_PlaylistUser(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::SoundCloudExplode.Users.PlaylistUser>(options, out JsonTypeInfo<global::SoundCloudExplode.Users.PlaylistUser> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::SoundCloudExplode.Users.PlaylistUser>
                {
                    ObjectCreator = static () => new global::SoundCloudExplode.Users.PlaylistUser(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => PlaylistUserPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = null
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::SoundCloudExplode.Users.PlaylistUser>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// The sixteen members of User, from UserPropInit, followed by the two that PlaylistUser
        /// adds.
        /// </summary>
        private static JsonPropertyInfo[] PlaylistUserPropInit(JsonSerializerOptions options)
        {
            // Slots 0 to 15 are filled by the copy and slots 16 and 17 by the two entries below;
            // if UserPropInit returned more than sixteen entries, its tail would be overwritten,
            // and more than eighteen would make CopyTo throw.
            var properties = new JsonPropertyInfo[18];
            // The inherited members come first, so the declaring type recorded on those entries is
            // whatever UserPropInit set, not PlaylistUser.
            UserPropInit(options).CopyTo(properties, 0);

            // A JSON null or an absent "creator_subscriptions" key leaves the list null, and a
            // present array is deserialized into a new List.
            var info16 = new JsonPropertyInfoValues<List<global::SoundCloudExplode.Users.CreatorSubscription>?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SoundCloudExplode.Users.PlaylistUser),
                Converter = null,
                Getter = static obj => ((global::SoundCloudExplode.Users.PlaylistUser)obj).CreatorSubscriptions,
                Setter = static (obj, value) => ((global::SoundCloudExplode.Users.PlaylistUser)obj).CreatorSubscriptions = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CreatorSubscriptions",
                JsonPropertyName = "creator_subscriptions",
            };

            // The index must follow the sixteen inherited slots; reordering these assignments
            // changes the order of properties in the metadata.
            properties[16] = JsonMetadataServices.CreatePropertyInfo(options, info16);

            // Visuals is a nested object type from the Playlists namespace, mapped to the
            // "visuals" key.
            var info17 = new JsonPropertyInfoValues<global::SoundCloudExplode.Playlists.Visuals?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SoundCloudExplode.Users.PlaylistUser),
                Converter = null,
                Getter = static obj => ((global::SoundCloudExplode.Users.PlaylistUser)obj).Visuals,
                Setter = static (obj, value) => ((global::SoundCloudExplode.Users.PlaylistUser)obj).Visuals = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Visuals",
                JsonPropertyName = "visuals",
            };

            properties[17] = JsonMetadataServices.CreatePropertyInfo(options, info17);

            // The returned array has no empty slots only if UserPropInit filled exactly the first
            // sixteen.
            return properties;
        }
    }
}
