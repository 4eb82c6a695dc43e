/*
 * Describes how System.Text.Json reads and writes SendMessageRequest, ServerChannelAccess and
 * arrays of each, as part of the partial HermesJsonContext. Each public type-info property caches
 * the result of Options.GetTypeInfo in a private field on first access. The Create_ methods build
 * that metadata for the options: they use a custom converter registered in the options if there is
 * one, and otherwise the property, constructor and serialize-handler methods here. The serialize
 * handlers write JSON directly to a Utf8JsonWriter. Array handlers call the element handler once
 * per item, and the SendMessageRequest handler calls the ChannelId, MessageContent and MessageId
 * handlers for its members.
 */
#nullable enable
#pragma warning disable CS0162, CS0219, CS0612, CS0618, CS1591, CS3016, CS8597

namespace Evlatia.Charon.Client.Serialization
{
    partial class HermesJsonContext
    {
        /// <summary>
        /// Builds one property entry for each of the three SendMessageRequest members, in
        /// declaration order: ChannelId at slot 0, Content at 1, ReplyToId at 2. Each getter casts
        /// the boxed object back to SendMessageRequest and reads the member. Each setter throws
        /// InvalidOperationException, so reading JSON cannot assign these members after
        /// construction. Their values have to arrive through the constructor, whose parameters are
        /// listed with the same names in SendMessageRequestCtorParamInit.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] SendMessageRequestPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The array length is fixed at three and must match the number of slots filled below.
            // Adding a member means growing this array and adding another info block.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Evlatia.Charon.Client.Models.ChannelId>
            {
                // IgnoreCondition, NumberHandling and JsonPropertyName are left null, so the
                // options decide these and the JSON name stays "ChannelId".
                // AttributeProviderFactory finds the property by name and type, including
                // non-public members, for any attribute lookups the library makes.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Evlatia.Charon.Client.Models.SendMessageRequest),
                Converter = null,
                Getter = static obj => ((global::Evlatia.Charon.Client.Models.SendMessageRequest)obj).ChannelId,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ChannelId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Evlatia.Charon.Client.Models.SendMessageRequest).GetProperty("ChannelId", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Evlatia.Charon.Client.Models.ChannelId), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            // Marks ChannelId as not accepting null on read or write. This matches IsNullable =
            // false on its constructor parameter.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Evlatia.Charon.Client.Models.MessageContent>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Evlatia.Charon.Client.Models.SendMessageRequest),
                Converter = null,
                Getter = static obj => ((global::Evlatia.Charon.Client.Models.SendMessageRequest)obj).Content,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Content",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Evlatia.Charon.Client.Models.SendMessageRequest).GetProperty("Content", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Evlatia.Charon.Client.Models.MessageContent), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
            // Content is marked non-nullable in the same way as ChannelId.
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Evlatia.Charon.Client.Models.MessageId>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Evlatia.Charon.Client.Models.SendMessageRequest),
                Converter = null,
                Getter = static obj => ((global::Evlatia.Charon.Client.Models.SendMessageRequest)obj).ReplyToId,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ReplyToId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Evlatia.Charon.Client.Models.SendMessageRequest).GetProperty("ReplyToId", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Evlatia.Charon.Client.Models.MessageId), global::System.Array.Empty<global::System.Type>(), null),
            };
            // ReplyToId keeps the default nullability flags, unlike the two members above. Its
            // constructor parameter is the only one with IsNullable = true.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

            return properties;
        }

        /// <summary>
        /// Writes null for a null request. Otherwise it writes one object containing all three
        /// members in a fixed order. The member's own handler writes each value, and this method
        /// does not skip or reorder any member.
        /// </summary>
        private void SendMessageRequestSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Evlatia.Charon.Client.Models.SendMessageRequest? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // The property names come from the shared PropName_ fields of this partial class, not
            // from string literals. Each name has to line up with the value handler called right
            // after it.
            writer.WritePropertyName(PropName_ChannelId);
            ChannelIdSerializeHandler(writer, value.ChannelId);
            writer.WritePropertyName(PropName_Content);
            MessageContentSerializeHandler(writer, value.Content);
            writer.WritePropertyName(PropName_ReplyToId);
            MessageIdSerializeHandler(writer, value.ReplyToId);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Starts as null and is filled once by the SendMessageRequestArray property below. Later
        /// reads return the cached instance without asking Options again.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.SendMessageRequest[]>? _SendMessageRequestArray;

        /// <summary>
        /// Defines type metadata for <see cref="global::Evlatia.Charon.Client.Models.SendMessageRequest"/>
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.SendMessageRequest[]> SendMessageRequestArray => _SendMessageRequestArray ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.SendMessageRequest[]>)Options.GetTypeInfo(typeof(global::Evlatia.Charon.Client.Models.SendMessageRequest[]));

        /// <summary>
        /// Describes the constructor's three parameters by name, type and position 0 to 2. The
        /// order has to match the constructor's signature. None of them has a default value, so
        /// DefaultValue is left at default. Only ReplyToId is marked nullable.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] SendMessageRequestCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "ChannelId",
                ParameterType = typeof(global::Evlatia.Charon.Client.Models.ChannelId),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = default,
                IsNullable = false,
            },
            new()
            {
                Name = "Content",
                ParameterType = typeof(global::Evlatia.Charon.Client.Models.MessageContent),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = default,
                IsNullable = false,
            },
            new()
            {
                Name = "ReplyToId",
                ParameterType = typeof(global::Evlatia.Charon.Client.Models.MessageId),
                Position = 2,
                HasDefaultValue = false,
                DefaultValue = default,
                IsNullable = true,
            }
        };

        /// <summary>
        /// If the options supply a runtime custom converter for SendMessageRequest[], that type
        /// info is used as-is. Otherwise array metadata is built that writes through
        /// SendMessageRequestArraySerializeHandler. In both cases the result is stamped with this
        /// context as its OriginatingResolver.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.SendMessageRequest[]> Create_SendMessageRequestArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Evlatia.Charon.Client.Models.SendMessageRequest[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.SendMessageRequest[]> jsonTypeInfo))
            {
                var collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Evlatia.Charon.Client.Models.SendMessageRequest[]>
                {
                    // ObjectCreator is null because an array has no parameterless construction to
                    // call.
                    ObjectCreator = null,
                    SerializeHandler = SendMessageRequestArraySerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo(options, collectionInfo);
                // Null NumberHandling means the array adds no number-handling rule of its own.
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Writes a null array as JSON null. Otherwise it writes each element in index order inside
        /// one JSON array, passing each element to SendMessageRequestSerializeHandler. A null
        /// element therefore becomes null in the output. For example, an array of a request r
        /// followed by null is written as [ {ChannelId, Content, ReplyToId of r}, null ], and an
        /// empty array is written as [].
        /// </summary>
        private void SendMessageRequestArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Evlatia.Charon.Client.Models.SendMessageRequest[]? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();
            for (int i = 0; i < value.Length; i++)
            {
                SendMessageRequestSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// Lazily filled cache for the ServerChannelAccess type info, used in the same way as the
        /// array cache above.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.ServerChannelAccess>? _ServerChannelAccess;

        /// <summary>
        /// Defines type metadata for <see cref="global::Evlatia.Charon.Client.Models.ServerChannelAccess"/>
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.ServerChannelAccess> ServerChannelAccess => _ServerChannelAccess ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.ServerChannelAccess>)Options.GetTypeInfo(typeof(global::Evlatia.Charon.Client.Models.ServerChannelAccess));

        /// <summary>
        /// Uses a runtime custom converter from the options when one exists. Otherwise it builds
        /// object metadata in which the parameterless constructor creates instances and no member
        /// is described. The resolver is stamped on the result in both branches.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.ServerChannelAccess> Create_ServerChannelAccess(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Evlatia.Charon.Client.Models.ServerChannelAccess>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.ServerChannelAccess> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Evlatia.Charon.Client.Models.ServerChannelAccess>
                {
                    // Reading JSON creates the object with its public parameterless constructor.
                    // It takes no constructor parameters, because the parameterized creator and
                    // parameter initializer are both null.
                    ObjectCreator = static () => new global::Evlatia.Charon.Client.Models.ServerChannelAccess(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ServerChannelAccessPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Evlatia.Charon.Client.Models.ServerChannelAccess).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = ServerChannelAccessSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Evlatia.Charon.Client.Models.ServerChannelAccess>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ServerChannelAccessPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Returns an empty array, so no member of ServerChannelAccess is read or written.
            // Deserializing gives a newly constructed instance with nothing set from the JSON.
            return new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[0];
        }

        /// <summary>
        /// Writes null for a null instance. Any other instance is written as an empty object, {},
        /// because no members are described.
        /// </summary>
        private void ServerChannelAccessSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Evlatia.Charon.Client.Models.ServerChannelAccess? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteEndObject();
        }

        /// <summary>
        /// Cache for the ServerChannelAccess[] type info. The property below fills it from Options
        /// on first access and reuses it afterwards.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.ServerChannelAccess[]>? _ServerChannelAccessArray;

        /// <summary>
        /// Defines type metadata for <see cref="global::Evlatia.Charon.Client.Models.ServerChannelAccess"/>
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.ServerChannelAccess[]> ServerChannelAccessArray => _ServerChannelAccessArray ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.ServerChannelAccess[]>)Options.GetTypeInfo(typeof(global::Evlatia.Charon.Client.Models.ServerChannelAccess[]));
    }
}
#pragma warning restore CS0162, CS0219, CS0612, CS0618, CS1591, CS3016, CS8597
