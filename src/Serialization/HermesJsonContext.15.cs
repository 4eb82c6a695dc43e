/*
 * Describes how System.Text.Json reads and writes MessageReadStatus, arrays of MessageReadStatus,
 * and the lookup for MoveParticipantRequest, as part of the HermesJsonContext partial class. Each
 * Create_ method first defers to any custom converter registered on the options. Otherwise it
 * builds the object or array metadata from delegates defined here. Reading a MessageReadStatus
 * goes through its three-argument constructor, because none of its properties can be set. Writing
 * can use the direct handlers, which emit JSON with no reflection and which the array handler
 * reuses for each element.
 */
#pragma warning disable SYSLIB1220,SYSLIB1221
namespace Evlatia.Charon.Client.Serialization
{
    using Evlatia.Hermes.Core.Protocol;
    internal sealed partial class HermesJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the MessageReadStatus metadata for the given options. Reading relies on the
        /// constructor delegate together with the constructor parameter list, while writing can use
        /// the property getters or MessageReadStatusSerializeHandler.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.MessageReadStatus> Create_MessageReadStatus(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When the options carry a runtime converter for MessageReadStatus, the
            // converter-based type info from the base context is returned, and none of the object
            // metadata below is built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Evlatia.Charon.Client.Models.MessageReadStatus>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.MessageReadStatus> jsonTypeInfo))
            {
                // ObjectCreator is null, so there is no parameterless path, and every deserialized
                // instance comes from the parameterized creator. Its args indices 0, 1 and 2 must
                // stay in the same order as Position 0, 1 and 2 in MessageReadStatusCtorParamInit,
                // or values will be cast to the wrong type.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Evlatia.Charon.Client.Models.MessageReadStatus> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Evlatia.Charon.Client.Models.MessageReadStatus((global::Evlatia.Charon.Client.Models.MessageId)args[0], (global::Evlatia.Charon.Client.Models.UserSub)args[1], (global::System.DateTime)args[2]),
                    PropertyMetadataInitializer = _ => MessageReadStatusPropInit(options),
                    ConstructorParameterMetadataInitializer = MessageReadStatusCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Evlatia.Charon.Client.Models.MessageReadStatus).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, [typeof(global::Evlatia.Charon.Client.Models.MessageId), typeof(global::Evlatia.Charon.Client.Models.UserSub), typeof(global::System.DateTime)], modifiers: null),

                    SerializeHandler = MessageReadStatusSerializeHandler
                };

                // CreateObjectInfo combines the creator, the lazily run property and parameter
                // initializers, and the direct serialize handler into a single JsonTypeInfo.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Evlatia.Charon.Client.Models.MessageReadStatus>(options, objectInfo);
                // A null NumberHandling sets no type-level override, so the options' own number
                // handling applies to this type.
                jsonTypeInfo.NumberHandling = null;
            }

            // This is set on both branches, converter-based and built here, so every returned info
            // reports this context as its resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes the three properties in the same order as the constructor parameters. Each
        /// setter throws InvalidOperationException if it is ever called, so values can only reach a
        /// new instance through the constructor. During reading, JSON property names are matched to
        /// the parameters by name.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] MessageReadStatusPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Evlatia.Charon.Client.Models.MessageId> info0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Evlatia.Charon.Client.Models.MessageReadStatus),
                Converter = null,
                Getter = static obj => ((global::Evlatia.Charon.Client.Models.MessageReadStatus)obj).MessageId,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "MessageId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Evlatia.Charon.Client.Models.MessageReadStatus).GetProperty("MessageId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Evlatia.Charon.Client.Models.MessageId), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Marking MessageId as non-nullable on both get and set lets nullability checks, when
            // the options enable them, reject a JSON null for this member.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Evlatia.Charon.Client.Models.MessageId>(options, info0);
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Evlatia.Charon.Client.Models.UserSub> info1 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Evlatia.Charon.Client.Models.MessageReadStatus),
                Converter = null,
                Getter = static obj => ((global::Evlatia.Charon.Client.Models.MessageReadStatus)obj).UserSub,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "UserSub",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Evlatia.Charon.Client.Models.MessageReadStatus).GetProperty("UserSub", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Evlatia.Charon.Client.Models.UserSub), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // UserSub gets the same non-nullable flags as MessageId, so the two members behave the
            // same under nullability checks.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Evlatia.Charon.Client.Models.UserSub>(options, info1);
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.DateTime> info2 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Evlatia.Charon.Client.Models.MessageReadStatus),
                Converter = null,
                Getter = static obj => ((global::Evlatia.Charon.Client.Models.MessageReadStatus)obj).ReadAt,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ReadAt",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Evlatia.Charon.Client.Models.MessageReadStatus).GetProperty("ReadAt", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::System.DateTime), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // ReadAt is a DateTime and gets no nullability flags here. The finished array is
            // returned in index order 0 to 2.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.DateTime>(options, info2);
            return properties;
        }

        /// <summary>
        /// Writes one MessageReadStatus straight to the writer. For example, a null instance
        /// produces the JSON literal null and nothing else, which is also how null elements inside
        /// an array come out.
        /// </summary>
        private void MessageReadStatusSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Evlatia.Charon.Client.Models.MessageReadStatus? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            // Properties are written in a fixed order: MessageId, then UserSub, then ReadAt. Their
            // names come from the PropName_ fields of this context.
            writer.WriteStartObject();
            writer.WritePropertyName(PropName_MessageId);
            // The MessageId value is passed to this context's own MessageId handler instead of
            // being written inline, so its JSON shape is decided there.
            MessageIdSerializeHandler(writer, value.MessageId);
            writer.WritePropertyName(PropName_UserSub);
            UserSubSerializeHandler(writer, value.UserSub);
            // WriteString with a DateTime writes the value as an ISO 8601 string under the ReadAt
            // name.
            writer.WriteString(PropName_ReadAt, value.ReadAt);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Creates a new parameter array on each call. Name, type and Position must stay aligned
        /// with the constructor signature used in ConstructorAttributeProviderFactory and with the
        /// args indices in the creator delegate.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] MessageReadStatusCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                // HasDefaultValue is false for all three parameters, so each one is treated as
                // having no default to fall back on when its JSON property is missing.
                Name = "MessageId",
                ParameterType = typeof(global::Evlatia.Charon.Client.Models.MessageId),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new()
            {
                Name = "UserSub",
                ParameterType = typeof(global::Evlatia.Charon.Client.Models.UserSub),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new()
            {
                Name = "ReadAt",
                ParameterType = typeof(global::System.DateTime),
                Position = 2,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            }
        };

        /// <summary>
        /// Gets the array metadata on first access by asking Options and caching the cast result in
        /// the backing field. Because ??= is not atomic, two threads reading at the same time may
        /// both resolve it, and either result can end up stored.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.MessageReadStatus[]> MessageReadStatusArray
        {
            get => _MessageReadStatusArray ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.MessageReadStatus[]>)Options.GetTypeInfo(typeof(global::Evlatia.Charon.Client.Models.MessageReadStatus[]));
        }

        /// <summary>
        /// Builds the MessageReadStatus[] metadata, again deferring to any runtime converter
        /// registered for the array type on the options.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.MessageReadStatus[]> Create_MessageReadStatusArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Evlatia.Charon.Client.Models.MessageReadStatus[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.MessageReadStatus[]> jsonTypeInfo))
            {
                // This holds collection metadata. With ObjectCreator null, reading relies on
                // CreateArrayInfo's own array construction, and writing can use
                // MessageReadStatusArraySerializeHandler.
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Evlatia.Charon.Client.Models.MessageReadStatus[]> objectInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = MessageReadStatusArraySerializeHandler
                };

                // The element type argument is MessageReadStatus, so each element of the array is
                // read and written with the element metadata built above.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Evlatia.Charon.Client.Models.MessageReadStatus>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Writes the array with the element handler. A null array produces null, and an empty
        /// array produces [].
        /// </summary>
        private void MessageReadStatusArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Evlatia.Charon.Client.Models.MessageReadStatus[]? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            // Elements are written in index order, for example index 0, then 1, then 2, and a null
            // element writes null without stopping the loop.
            for (int i = 0; i < value.Length; i++)
            {
                MessageReadStatusSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// Caches the MoveParticipantRequest metadata on first access, using the same lazy,
        /// non-atomic Options lookup as MessageReadStatusArray.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.MoveParticipantRequest> MoveParticipantRequest
        {
            get => _MoveParticipantRequest ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.MoveParticipantRequest>)Options.GetTypeInfo(typeof(global::Evlatia.Charon.Client.Models.MoveParticipantRequest));
        }
    }
}
#pragma warning restore SYSLIB1220,SYSLIB1221
