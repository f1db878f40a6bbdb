/*
 * Supplies the System.Text.Json metadata and hand-written writers for users, creator subscriptions
 * and their products, playlists, playlist search results, and lists of playlists, tracks,
 * transcodings and visuals. Public accessors fetch metadata through Options.GetTypeInfo and cache
 * it per context instance. Each Create_ method either takes what the runtime-converter helper
 * supplies or builds object or list metadata from a constructor delegate, a lazily run property
 * initializer and, for most types, a fast serialize handler, then marks this context as the
 * originating resolver. The serialize handlers call each other directly for nested members.
 * Playlist, PlaylistSearchResult and List<Track> have no handler and are always written from their
 * property metadata.
 */
using SoundCloudExplode.Common;
using SoundCloudExplode.Playlists;
using SoundCloudExplode.Search;
using SoundCloudExplode.Tracks;
using SoundCloudExplode.Users;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace SoundCloudExplode
{
    internal partial class SourceGenerationContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Cache for the User accessor; stays null until the first read of User and then holds the
        /// resolved metadata for the life of this context instance.
        /// </summary>
        private JsonTypeInfo<User>? _User;

        public JsonTypeInfo<User> User
        {
            // Goes through Options.GetTypeInfo rather than calling Create_User directly, so the
            // result comes from the options' resolver chain; the cast then narrows the untyped
            // JsonTypeInfo to the generic form the callers need, and ??= stores it so later reads
            // skip the lookup.
            get => _User ??= (JsonTypeInfo<User>)Options.GetTypeInfo(typeof(User));
        }

        /// <summary>
        /// Builds the metadata for User: a parameterless constructor delegate, property metadata
        /// from UserPropInit, and UserSerializeHandler as the fast writer.
        /// </summary>
        private JsonTypeInfo<User> Create_User(JsonSerializerOptions options)
        {
            // When the helper hands back a type info, that one is used as it is and none of the
            // object metadata below is built; only OriginatingResolver is still set on it.
            if (!TryGetTypeInfoForRuntimeCustomConverter<SoundCloudExplode.Users.User>(options, out JsonTypeInfo<User>? jsonTypeInfo))
            {
                // Both parameterized-constructor fields are null, so reading always creates the
                // object with the parameterless constructor and then fills members through the
                // property setters. The property initializer ignores its argument and captures the
                // options passed to this method.
                JsonObjectInfoValues<User> objectInfo = new()
                {
                    ObjectCreator = static () => new global::SoundCloudExplode.Users.User(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => UserPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = UserSerializeHandler
                };

                // CreateObjectInfo keeps the initializer delegate and runs it when the library
                // first needs the property list, not here.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<User>(options, objectInfo);
                // Null leaves number handling at the type level unset, so the setting on the
                // options applies to this type.
                jsonTypeInfo.NumberHandling = null;
            }

            // Records this context as the resolver that produced the metadata, on both the helper
            // path and the built path.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        
        /// <summary>
        /// Returns one JsonPropertyInfo per User member, pairing each CLR property name with its
        /// snake_case JSON key, for example FirstName with "first_name". A new array and new
        /// property infos are created on every call.
        /// </summary>
        private static JsonPropertyInfo[] UserPropInit(JsonSerializerOptions options)
        {
            // The size must equal the number of entries filled below, 0 to 15; adding a member
            // means growing this array and adding the next index.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[16];

            // Each entry gives a getter and setter that cast the boxed instance to User. Converter
            // null means the converter comes from the metadata for the property's type; default
            // IgnoreCondition and NumberHandling defer to the options.
            JsonPropertyInfoValues<global::System.Uri> propInit0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SoundCloudExplode.Users.User),
                Converter = null,
                Getter = static obj => ((global::SoundCloudExplode.Users.User)obj).AvatarUrl,
                Setter = static (obj, value) => ((global::SoundCloudExplode.Users.User)obj).AvatarUrl = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "AvatarUrl",
                JsonPropertyName = "avatar_url"
            };

            // Turns the description into live property metadata bound to these options; the slot
            // index fixes the member's position in the list.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, propInit0);

            JsonPropertyInfoValues<string> propInit1 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SoundCloudExplode.Users.User),
                Converter = null,
                Getter = static obj => ((global::SoundCloudExplode.Users.User)obj).FirstName,
                Setter = static (obj, value) => ((global::SoundCloudExplode.Users.User)obj).FirstName = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "FirstName",
                JsonPropertyName = "first_name"
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, propInit1);

            JsonPropertyInfoValues<string> propInit2 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SoundCloudExplode.Users.User),
                Converter = null,
                Getter = static obj => ((global::SoundCloudExplode.Users.User)obj).FullName,
                Setter = static (obj, value) => ((global::SoundCloudExplode.Users.User)obj).FullName = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "FullName",
                JsonPropertyName = "full_name"
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, propInit2);

            // Id is a nullable long, so a JSON null reads back as null instead of failing.
            JsonPropertyInfoValues<long?> propInit3 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SoundCloudExplode.Users.User),
                Converter = null,
                Getter = static obj => ((global::SoundCloudExplode.Users.User)obj).Id,
                Setter = static (obj, value) => ((global::SoundCloudExplode.Users.User)obj).Id = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Id",
                JsonPropertyName = "id"
            };

            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, propInit3);

            // Kind is read and written by whatever converter the Kind type resolves to under these
            // options.
            JsonPropertyInfoValues<global::SoundCloudExplode.Common.Kind> propInit4 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SoundCloudExplode.Users.User),
                Converter = null,
                Getter = static obj => ((global::SoundCloudExplode.Users.User)obj).Kind,
                Setter = static (obj, value) => ((global::SoundCloudExplode.Users.User)obj).Kind = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Kind",
                JsonPropertyName = "kind"
            };

            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, propInit4);

            // Nullable, so a missing or null last_modified leaves or sets the value to null.
            JsonPropertyInfoValues<global::System.DateTimeOffset?> propInit5 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SoundCloudExplode.Users.User),
                Converter = null,
                Getter = static obj => ((global::SoundCloudExplode.Users.User)obj).LastModified,
                Setter = static (obj, value) => ((global::SoundCloudExplode.Users.User)obj).LastModified = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "LastModified",
                JsonPropertyName = "last_modified"
            };

            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, propInit5);

            JsonPropertyInfoValues<string> propInit6 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SoundCloudExplode.Users.User),
                Converter = null,
                Getter = static obj => ((global::SoundCloudExplode.Users.User)obj).LastName,
                Setter = static (obj, value) => ((global::SoundCloudExplode.Users.User)obj).LastName = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "LastName",
                JsonPropertyName = "last_name"
            };

            properties[6] = JsonMetadataServices.CreatePropertyInfo(options, propInit6);

            JsonPropertyInfoValues<string> propInit7 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SoundCloudExplode.Users.User),
                Converter = null,
                Getter = static obj => ((global::SoundCloudExplode.Users.User)obj).Permalink,
                Setter = static (obj, value) => ((global::SoundCloudExplode.Users.User)obj).Permalink = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Permalink",
                JsonPropertyName = "permalink"
            };

            properties[7] = JsonMetadataServices.CreatePropertyInfo(options, propInit7);

            JsonPropertyInfoValues<string> propInit8 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SoundCloudExplode.Users.User),
                Converter = null,
                Getter = static obj => ((global::SoundCloudExplode.Users.User)obj).PermalinkUrl,
                Setter = static (obj, value) => ((global::SoundCloudExplode.Users.User)obj).PermalinkUrl = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "PermalinkUrl",
                JsonPropertyName = "permalink_url"
            };

            properties[8] = JsonMetadataServices.CreatePropertyInfo(options, propInit8);

            JsonPropertyInfoValues<global::System.Uri> propInit9 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SoundCloudExplode.Users.User),
                Converter = null,
                Getter = static obj => ((global::SoundCloudExplode.Users.User)obj).Uri,
                Setter = static (obj, value) => ((global::SoundCloudExplode.Users.User)obj).Uri = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Uri",
                JsonPropertyName = "uri"
            };

            properties[9] = JsonMetadataServices.CreatePropertyInfo(options, propInit9);

            JsonPropertyInfoValues<string> propInit10 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SoundCloudExplode.Users.User),
                Converter = null,
                Getter = static obj => ((global::SoundCloudExplode.Users.User)obj).Urn,
                Setter = static (obj, value) => ((global::SoundCloudExplode.Users.User)obj).Urn = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Urn",
                JsonPropertyName = "urn"
            };

            properties[10] = JsonMetadataServices.CreatePropertyInfo(options, propInit10);

            JsonPropertyInfoValues<string> propInit11 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SoundCloudExplode.Users.User),
                Converter = null,
                Getter = static obj => ((global::SoundCloudExplode.Users.User)obj).Username,
                Setter = static (obj, value) => ((global::SoundCloudExplode.Users.User)obj).Username = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Username",
                JsonPropertyName = "username"
            };

            properties[11] = JsonMetadataServices.CreatePropertyInfo(options, propInit11);

            // Verified is a plain bool, so a JSON null for "verified" cannot be stored and reading
            // it fails with a JsonException.
            JsonPropertyInfoValues<bool> propInit12 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SoundCloudExplode.Users.User),
                Converter = null,
                Getter = static obj => ((global::SoundCloudExplode.Users.User)obj).Verified,
                Setter = static (obj, value) => ((global::SoundCloudExplode.Users.User)obj).Verified = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Verified",
                JsonPropertyName = "verified"
            };

            properties[12] = JsonMetadataServices.CreatePropertyInfo(options, propInit12);

            JsonPropertyInfoValues<string> propInit13 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SoundCloudExplode.Users.User),
                Converter = null,
                Getter = static obj => ((global::SoundCloudExplode.Users.User)obj).City,
                Setter = static (obj, value) => ((global::SoundCloudExplode.Users.User)obj).City = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "City",
                JsonPropertyName = "city"
            };

            properties[13] = JsonMetadataServices.CreatePropertyInfo(options, propInit13);

            JsonPropertyInfoValues<string> propInit14 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SoundCloudExplode.Users.User),
                Converter = null,
                Getter = static obj => ((global::SoundCloudExplode.Users.User)obj).CountryCode,
                Setter = static (obj, value) => ((global::SoundCloudExplode.Users.User)obj).CountryCode = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "CountryCode",
                JsonPropertyName = "country_code"
            };

            properties[14] = JsonMetadataServices.CreatePropertyInfo(options, propInit14);

            // Badges is a nested object; it is read through the Badges metadata and written by
            // BadgesSerializeHandler.
            JsonPropertyInfoValues<global::SoundCloudExplode.Users.Badges> propInit15 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SoundCloudExplode.Users.User),
                Converter = null,
                Getter = static obj => ((global::SoundCloudExplode.Users.User)obj).Badges,
                Setter = static (obj, value) => ((global::SoundCloudExplode.Users.User)obj).Badges = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Badges",
                JsonPropertyName = "badges"
            };

            properties[15] = JsonMetadataServices.CreatePropertyInfo(options, propInit15);

            return properties;
        }
        
        /// <summary>
        /// Fast writer for User: writes the sixteen members in the same order as UserPropInit,
        /// under the same JSON keys, without consulting property metadata.
        /// </summary>
        private void UserSerializeHandler(Utf8JsonWriter writer, User? value)
        {
            // A null User becomes the JSON literal null and nothing else is written.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // Non-string members are written as a name followed by a value serialized through this
            // context's type info for that type, so the converter chosen under these options
            // formats the value.
            writer.WritePropertyName(PropName_avatar_url);
            JsonSerializer.Serialize(writer, value.AvatarUrl, Uri);

            // WriteString emits the JSON null literal when the string is null, so a user with no
            // first name writes "first_name":null rather than leaving the key out.
            writer.WriteString(PropName_first_name, value.FirstName);
            writer.WriteString(PropName_full_name, value.FullName);
            // A null Id comes out as "id":null; an Id of 42 comes out as "id":42.
            writer.WritePropertyName(PropName_id);
            JsonSerializer.Serialize(writer, value.Id, NullableInt64);
            writer.WritePropertyName(PropName_kind);
            // Kind goes through its own type info, so any enum converter configured there decides
            // whether it appears as a number or a name.
            JsonSerializer.Serialize(writer, value.Kind, Kind);
            writer.WritePropertyName(PropName_last_modified);
            JsonSerializer.Serialize(writer, value.LastModified, NullableDateTimeOffset);
            writer.WriteString(PropName_last_name, value.LastName);
            writer.WriteString(PropName_permalink, value.Permalink);
            writer.WriteString(PropName_permalink_url, value.PermalinkUrl);
            writer.WritePropertyName(PropName_uri);
            JsonSerializer.Serialize(writer, value.Uri, Uri);
            writer.WriteString(PropName_urn, value.Urn);
            writer.WriteString(PropName_username, value.Username);
            // Written directly as true or false; there is no null case for this member.
            writer.WriteBoolean(PropName_verified, value.Verified);
            writer.WriteString(PropName_city, value.City);
            writer.WriteString(PropName_country_code, value.CountryCode);
            // The name is written first and the nested object is then produced by calling the
            // Badges writer directly, skipping a type-info lookup.
            writer.WritePropertyName(PropName_badges);
            BadgesSerializeHandler(writer, value.Badges);

            // Closes the object opened above; every path that opened it reaches this call.
            writer.WriteEndObject();
        }
        
        /// <summary>
        /// Builds list metadata for List&lt;CreatorSubscription&gt;; no cached public accessor for
        /// it appears here, so it is reached through the resolver.
        /// </summary>
        private JsonTypeInfo<List<CreatorSubscription>> Create_ListCreatorSubscription(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<List<CreatorSubscription>>(options, out JsonTypeInfo<List<CreatorSubscription>>? jsonTypeInfo))
            {
                JsonCollectionInfoValues<List<CreatorSubscription>> collectionInfo = new()
                {
                    ObjectCreator = static () => new List<CreatorSubscription>(),
                    SerializeHandler = ListCreatorSubscriptionSerializeHandler
                };

                // CreateListInfo takes the list type and the element type; elements are read with
                // the CreatorSubscription metadata and added to a list from the constructor
                // delegate.
                jsonTypeInfo = JsonMetadataServices.CreateListInfo<List<CreatorSubscription>,  CreatorSubscription>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        
        /// <summary>
        /// Writes the list as a JSON array, delegating each element to the CreatorSubscription
        /// writer.
        /// </summary>
        private void ListCreatorSubscriptionSerializeHandler(Utf8JsonWriter writer, List<CreatorSubscription>? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            // Indexes the list directly; an empty list produces [] and a null element produces
            // null, because the element writer handles null.
            for (int i = 0; i < value.Count; i++)
            {
                CreatorSubscriptionSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// Builds metadata for CreatorSubscription, whose only member is Product, with
        /// CreatorSubscriptionSerializeHandler as the fast writer.
        /// </summary>
        private JsonTypeInfo<CreatorSubscription> Create_CreatorSubscription(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<CreatorSubscription>(options, out JsonTypeInfo<CreatorSubscription>? jsonTypeInfo))
            {
                JsonObjectInfoValues<CreatorSubscription> objectInfo = new()
                {
                    ObjectCreator = static () => new global::SoundCloudExplode.Users.CreatorSubscription(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => CreatorSubscriptionPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = CreatorSubscriptionSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<CreatorSubscription>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// A single entry maps Product to the JSON key "product".
        /// </summary>
        private static JsonPropertyInfo[] CreatorSubscriptionPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[1];

            JsonPropertyInfoValues<global::SoundCloudExplode.Users.Product?> propInit0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SoundCloudExplode.Users.CreatorSubscription),
                Converter = null,
                Getter = static obj => ((global::SoundCloudExplode.Users.CreatorSubscription)obj).Product,
                Setter = static (obj, value) => ((global::SoundCloudExplode.Users.CreatorSubscription)obj).Product = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Product",
                JsonPropertyName = "product"
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, propInit0);

            return properties;
        }

        /// <summary>
        /// Writes a subscription as an object with one "product" key; for example a product with Id
        /// "abc" gives {"product":{"id":"abc"}}.
        /// </summary>
        private void CreatorSubscriptionSerializeHandler(Utf8JsonWriter writer, CreatorSubscription? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WritePropertyName(PropName_product);
            // The Product writer writes null for a missing product, so the key is always present,
            // as "product":null in that case.
            ProductSerializeHandler(writer, value.Product);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Builds metadata for Product, an object with one string member, with
        /// ProductSerializeHandler as its fast writer.
        /// </summary>
        private JsonTypeInfo<Product> Create_Product(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<Product>(options, out JsonTypeInfo<Product>? jsonTypeInfo))
            {
                JsonObjectInfoValues<Product> objectInfo = new()
                {
                    ObjectCreator = static () => new global::SoundCloudExplode.Users.Product(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ProductPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = ProductSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<Product>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static JsonPropertyInfo[] ProductPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[1];

            // Id is a nullable string here, unlike User.Id, which is a nullable long; both use the
            // JSON key "id".
            JsonPropertyInfoValues<string?> propInit0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SoundCloudExplode.Users.Product),
                Converter = null,
                Getter = static obj => ((global::SoundCloudExplode.Users.Product)obj).Id,
                Setter = static (obj, value) => ((global::SoundCloudExplode.Users.Product)obj).Id = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Id",
                JsonPropertyName = "id"
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, propInit0);

            return properties;
        }

        /// <summary>
        /// Writes a product as {"id":...}, or the literal null when the product itself is null.
        /// </summary>
        private void ProductSerializeHandler(Utf8JsonWriter writer, Product? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // A null Id writes "id":null, so the output is {"id":null}.
            writer.WriteString(PropName_id, value.Id);
            writer.WriteEndObject();
        }
        
        /// <summary>
        /// Cache for the ListPlaylist accessor, filled on first read.
        /// </summary>
        private JsonTypeInfo<List<Playlist>>? _ListPlaylist;

        public JsonTypeInfo<List<Playlist>> ListPlaylist
        {
            // Same lazy pattern as User: resolve through the options, cast to the generic form,
            // store.
            get => _ListPlaylist ??= (JsonTypeInfo<List<Playlist>>)Options.GetTypeInfo(typeof(List<Playlist>));
        }

        /// <summary>
        /// Builds list metadata for List&lt;Playlist&gt;; unlike Playlist itself, the list has a
        /// fast writer.
        /// </summary>
        private JsonTypeInfo<List<Playlist>> Create_ListPlaylist(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<List<Playlist>>(options, out JsonTypeInfo<List<Playlist>>? jsonTypeInfo))
            {
                JsonCollectionInfoValues<List<Playlist>> collectionInfo = new()
                {
                    ObjectCreator = static () => new List<global::SoundCloudExplode.Playlists.Playlist>(),
                    SerializeHandler = ListPlaylistSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateListInfo<List<Playlist>, Playlist>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        
        /// <summary>
        /// Writes the playlists as a JSON array, or null for a null list.
        /// </summary>
        private void ListPlaylistSerializeHandler(Utf8JsonWriter writer, List<Playlist>? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            for (int i = 0; i < value.Count; i++)
            {
                // Each element goes through JsonSerializer with the Playlist metadata instead of a
                // direct handler call, since Playlist has no handler of its own; this also picks
                // up any converter resolved for Playlist under these options.
                JsonSerializer.Serialize(writer, value[i], Playlist);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// Cache for the Playlist accessor, filled on first read.
        /// </summary>
        private JsonTypeInfo<Playlist>? _Playlist;

        public JsonTypeInfo<Playlist> Playlist
        {
            get => _Playlist ??= (JsonTypeInfo<Playlist>)Options.GetTypeInfo(typeof(Playlist));
        }

        /// <summary>
        /// Like Track and PlaylistUser, Playlist has no fast-path writer and is always written
        /// through its property metadata.
        /// </summary>
        private JsonTypeInfo<Playlist> Create_Playlist(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<Playlist>(options, out JsonTypeInfo<Playlist>? jsonTypeInfo))
            {
                // SerializeHandler is null, so both reading and writing use the property list from
                // PlaylistPropInit.
                JsonObjectInfoValues<Playlist> objectInfo = new()
                {
                    ObjectCreator = static () => new global::SoundCloudExplode.Playlists.Playlist(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => PlaylistPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = null
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<Playlist>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes the six Playlist members in order: id, kind, title, permalink_url, user and
        /// tracks. PlaylistSearchResultPropInit copies this array, so its length and order feed
        /// that method too.
        /// </summary>
        private static JsonPropertyInfo[] PlaylistPropInit(JsonSerializerOptions options)
        {
            // Must stay equal to the number of entries filled below; PlaylistSearchResultPropInit
            // sizes its own array as one more than this.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[6];

            JsonPropertyInfoValues<long?> propInit0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SoundCloudExplode.Playlists.Playlist),
                Converter = null,
                Getter = static obj => ((global::SoundCloudExplode.Playlists.Playlist)obj).Id,
                Setter = static (obj, value) => ((global::SoundCloudExplode.Playlists.Playlist)obj).Id = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Id",
                JsonPropertyName = "id"
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, propInit0);

            JsonPropertyInfoValues<global::SoundCloudExplode.Common.Kind> propInit1 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SoundCloudExplode.Playlists.Playlist),
                Converter = null,
                Getter = static obj => ((global::SoundCloudExplode.Playlists.Playlist)obj).Kind,
                Setter = static (obj, value) => ((global::SoundCloudExplode.Playlists.Playlist)obj).Kind = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Kind",
                JsonPropertyName = "kind"
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, propInit1);

            JsonPropertyInfoValues<string?> propInit2 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SoundCloudExplode.Playlists.Playlist),
                Converter = null,
                Getter = static obj => ((global::SoundCloudExplode.Playlists.Playlist)obj).Title,
                Setter = static (obj, value) => ((global::SoundCloudExplode.Playlists.Playlist)obj).Title = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Title",
                JsonPropertyName = "title"
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, propInit2);

            JsonPropertyInfoValues<global::System.Uri?> propInit3 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SoundCloudExplode.Playlists.Playlist),
                Converter = null,
                Getter = static obj => ((global::SoundCloudExplode.Playlists.Playlist)obj).PermalinkUrl,
                Setter = static (obj, value) => ((global::SoundCloudExplode.Playlists.Playlist)obj).PermalinkUrl = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "PermalinkUrl",
                JsonPropertyName = "permalink_url"
            };

            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, propInit3);

            // User here is a PlaylistUser, not the User type described above, so it uses that
            // type's metadata.
            JsonPropertyInfoValues<global::SoundCloudExplode.Users.PlaylistUser?> propInit4 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SoundCloudExplode.Playlists.Playlist),
                Converter = null,
                Getter = static obj => ((global::SoundCloudExplode.Playlists.Playlist)obj).User,
                Setter = static (obj, value) => ((global::SoundCloudExplode.Playlists.Playlist)obj).User = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "User",
                JsonPropertyName = "user"
            };

            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, propInit4);

            // Tracks uses the List<Track> metadata built by Create_ListTrack, which has no fast
            // writer, so tracks are always written from metadata.
            JsonPropertyInfoValues<List<global::SoundCloudExplode.Tracks.Track>?> propInit5 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SoundCloudExplode.Playlists.Playlist),
                Converter = null,
                Getter = static obj => ((global::SoundCloudExplode.Playlists.Playlist)obj).Tracks,
                Setter = static (obj, value) => ((global::SoundCloudExplode.Playlists.Playlist)obj).Tracks = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Tracks",
                JsonPropertyName = "tracks"
            };

            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, propInit5);

            return properties;
        }

        /// <summary>
        /// Cache for the PlaylistSearchResult accessor, filled on first read.
        /// </summary>
        private JsonTypeInfo<PlaylistSearchResult>? _PlaylistSearchResult;

        public JsonTypeInfo<PlaylistSearchResult> PlaylistSearchResult
        {
            get => _PlaylistSearchResult ??= (JsonTypeInfo<PlaylistSearchResult>)Options.GetTypeInfo(typeof(PlaylistSearchResult));
        }

        /// <summary>
        /// Builds metadata for PlaylistSearchResult from a parameterless constructor and
        /// PlaylistSearchResultPropInit.
        /// </summary>
        private JsonTypeInfo<PlaylistSearchResult> Create_PlaylistSearchResult(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<PlaylistSearchResult>(options, out JsonTypeInfo<PlaylistSearchResult>? jsonTypeInfo))
            {
                // No fast writer, so writing always walks the seven property infos.
                JsonObjectInfoValues<PlaylistSearchResult> objectInfo = new()
                {
                    ObjectCreator = static () => new global::SoundCloudExplode.Search.PlaylistSearchResult(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => PlaylistSearchResultPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = null
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<PlaylistSearchResult>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Url, declared on PlaylistSearchResult and only written, followed by the six members of
        /// Playlist from PlaylistPropInit.
        /// </summary>
        private static JsonPropertyInfo[] PlaylistSearchResultPropInit(JsonSerializerOptions options)
        {
            // Seven slots: index 0 for Url and indexes 1 to 6 for the copied Playlist entries.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[7];

            // With Setter null, Url is skipped when reading. With JsonPropertyName null, the JSON
            // key is derived from "Url" and any naming policy on the options, not fixed like the
            // snake_case keys elsewhere.
            JsonPropertyInfoValues<string> propInit0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SoundCloudExplode.Search.PlaylistSearchResult),
                Converter = null,
                Getter = static obj => ((global::SoundCloudExplode.Search.PlaylistSearchResult)obj).Url,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Url",
                JsonPropertyName = null
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, propInit0);
            // Copies freshly built Playlist entries into slots 1 to 6. If PlaylistPropInit
            // returned more than six, CopyTo would throw because the array is too short. The
            // copied getters cast the instance to Playlist, so they rely on a PlaylistSearchResult
            // being usable as a Playlist.
            PlaylistPropInit(options).CopyTo(properties, 1);

            return properties;
        }

        /// <summary>
        /// Cache for the ListTrack accessor, filled on first read.
        /// </summary>
        private JsonTypeInfo<List<Track>>? _ListTrack;

        public JsonTypeInfo<List<Track>> ListTrack
        {
            get => _ListTrack ??= (JsonTypeInfo<List<Track>>)Options.GetTypeInfo(typeof(List<Track>));
        }

        /// <summary>
        /// Metadata for a list of Track. Track has no fast-path writer, so neither has its list.
        /// </summary>
        private JsonTypeInfo<List<Track>> Create_ListTrack(JsonSerializerOptions options)
        {
            // Same helper check as the other factories; the list metadata below is built only when
            // the helper supplies nothing.
            if (!TryGetTypeInfoForRuntimeCustomConverter<List<Track>>(options, out JsonTypeInfo<List<Track>>? jsonTypeInfo))
            {
                JsonCollectionInfoValues<List<Track>> collectionInfo = new()
                {
                    ObjectCreator = static () => new List<global::SoundCloudExplode.Tracks.Track>(),
                    SerializeHandler = null
                };

                jsonTypeInfo = JsonMetadataServices.CreateListInfo<List<Track>, Track>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds list metadata for List&lt;Transcoding&gt;, with a fast writer that calls the
        /// Transcoding writer per element.
        /// </summary>
        private JsonTypeInfo<List<Transcoding>> Create_ListTranscoding(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<List<Transcoding>>(options, out JsonTypeInfo<List<Transcoding>>? jsonTypeInfo))
            {
                JsonCollectionInfoValues<List<Transcoding>> collectionInfo = new()
                {
                    ObjectCreator = static () => new List<global::SoundCloudExplode.Tracks.Transcoding>(),
                    SerializeHandler = ListTranscodingSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateListInfo<List<Transcoding>, Transcoding>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Writes transcodings as a JSON array, or null when the list is null.
        /// </summary>
        private void ListTranscodingSerializeHandler(Utf8JsonWriter writer, List<Transcoding>? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            for (int i = 0; i < value.Count; i++)
            {
                // Calls the element writer directly instead of going through JsonSerializer,
                // keeping the whole array on the fast path.
                TranscodingSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// Builds list metadata for List&lt;Visual&gt;; Visuals.Items uses this type.
        /// </summary>
        private JsonTypeInfo<List<Visual>> Create_ListVisual(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<List<Visual>>(options, out JsonTypeInfo<List<Visual>>? jsonTypeInfo))
            {
                JsonCollectionInfoValues<List<Visual>> collectionInfo = new()
                {
                    ObjectCreator = static () => new List<global::SoundCloudExplode.Playlists.Visual>(),
                    SerializeHandler = ListVisualSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateListInfo<List<Visual>, Visual>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        
        /// <summary>
        /// Writes the visual list as an array; it is also called directly by
        /// VisualsSerializeHandler for the Items member.
        /// </summary>
        private void ListVisualSerializeHandler(Utf8JsonWriter writer, List<Visual>? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            for (int i = 0; i < value.Count; i++)
            {
                VisualSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// Builds metadata for Visuals, a wrapper object holding the visual list, with
        /// VisualsSerializeHandler as its fast writer.
        /// </summary>
        private JsonTypeInfo<Visuals> Create_Visuals(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<Visuals>(options, out JsonTypeInfo<Visuals>? jsonTypeInfo))
            {
                JsonObjectInfoValues<Visuals> objectInfo = new()
                {
                    ObjectCreator = static () => new global::SoundCloudExplode.Playlists.Visuals(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => VisualsPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = VisualsSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<Visuals>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// A single entry whose CLR name and JSON key differ: Items is read from and written to
        /// "visuals".
        /// </summary>
        private static JsonPropertyInfo[] VisualsPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[1];

            // The type is a nullable list, so "visuals":null reads back as a null Items.
            JsonPropertyInfoValues<List<global::SoundCloudExplode.Playlists.Visual>?> propInit0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SoundCloudExplode.Playlists.Visuals),
                Converter = null,
                Getter = static obj => ((global::SoundCloudExplode.Playlists.Visuals)obj).Items,
                Setter = static (obj, value) => ((global::SoundCloudExplode.Playlists.Visuals)obj).Items = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Items",
                JsonPropertyName = "visuals"
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, propInit0);

            return properties;
        }

        /// <summary>
        /// Writes {"visuals":[...]}; with two visuals that is an object holding a two-element
        /// array, with Items null it is {"visuals":null}, and a null Visuals is the literal null.
        /// </summary>
        private void VisualsSerializeHandler(Utf8JsonWriter writer, Visuals? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WritePropertyName(PropName_visuals);
            // Calls the list writer directly, which handles a null list itself.
            ListVisualSerializeHandler(writer, value.Items);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Builds metadata for Visual, with three nullable members and VisualSerializeHandler as
        /// its fast writer.
        /// </summary>
        private JsonTypeInfo<Visual> Create_Visual(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<Visual>(options, out JsonTypeInfo<Visual>? jsonTypeInfo))
            {
                JsonObjectInfoValues<Visual> objectInfo = new()
                {
                    ObjectCreator = static () => new global::SoundCloudExplode.Playlists.Visual(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => VisualPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = VisualSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<Visual>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Three entries in the order urn, entry_time, visual_url, matching the order
        /// VisualSerializeHandler writes them.
        /// </summary>
        private static JsonPropertyInfo[] VisualPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[3];

            JsonPropertyInfoValues<string?> propInit0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SoundCloudExplode.Playlists.Visual),
                Converter = null,
                Getter = static obj => ((global::SoundCloudExplode.Playlists.Visual)obj).Urn,
                Setter = static (obj, value) => ((global::SoundCloudExplode.Playlists.Visual)obj).Urn = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Urn",
                JsonPropertyName = "urn"
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, propInit0);

            // EntryTime is a nullable long read from "entry_time".
            JsonPropertyInfoValues<long?> propInit1 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SoundCloudExplode.Playlists.Visual),
                Converter = null,
                Getter = static obj => ((global::SoundCloudExplode.Playlists.Visual)obj).EntryTime,
                Setter = static (obj, value) => ((global::SoundCloudExplode.Playlists.Visual)obj).EntryTime = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "EntryTime",
                JsonPropertyName = "entry_time"
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, propInit1);

            JsonPropertyInfoValues<global::System.Uri?> propInit2 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SoundCloudExplode.Playlists.Visual),
                Converter = null,
                Getter = static obj => ((global::SoundCloudExplode.Playlists.Visual)obj).VisualUrl,
                Setter = static (obj, value) => ((global::SoundCloudExplode.Playlists.Visual)obj).VisualUrl = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "VisualUrl",
                JsonPropertyName = "visual_url"
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, propInit2);

            return properties;
        }

        /// <summary>
        /// Writes a visual as an object with its three keys; with all three members null the output
        /// is {"urn":null,"entry_time":null,"visual_url":null}.
        /// </summary>
        private void VisualSerializeHandler(Utf8JsonWriter writer, Visual? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteString(PropName_urn, value.Urn);
            writer.WritePropertyName(PropName_entry_time);
            // The nullable long and the Uri are written through their type infos, so a null value
            // writes null and a value of 1500 writes 1500.
            JsonSerializer.Serialize(writer, value.EntryTime, NullableInt64);
            writer.WritePropertyName(PropName_visual_url);
            JsonSerializer.Serialize(writer, value.VisualUrl, Uri);
            writer.WriteEndObject();
        }
    }
}
