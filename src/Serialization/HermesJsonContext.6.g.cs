using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Evlatia.Charon.Client.Models;
namespace Evlatia.Charon.Client.Serialization
{
    internal sealed partial class HermesJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        private JsonTypeInfo<Evlatia.Charon.Client.Models.MessageReaction> Create_MessageReaction(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<Evlatia.Charon.Client.Models.MessageReaction>(options, out JsonTypeInfo<Evlatia.Charon.Client.Models.MessageReaction> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<Evlatia.Charon.Client.Models.MessageReaction>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args =>
                        {
                            return new Evlatia.Charon.Client.Models.MessageReaction((Evlatia.Charon.Client.Models.MessageId)args[0], (Evlatia.Charon.Client.Models.UserSub)args[1], (string)args[2]);
                        }
                        ,
                    PropertyMetadataInitializer = _ => MessageReactionPropInit(options),
                    ConstructorParameterMetadataInitializer = static () => MessageReactionCtorParamInit(),
                    ConstructorAttributeProviderFactory = static () => typeof(Evlatia.Charon.Client.Models.MessageReaction).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new[] { typeof(Evlatia.Charon.Client.Models.MessageId), typeof(Evlatia.Charon.Client.Models.UserSub), typeof(string) }, null),
                    SerializeHandler = MessageReactionSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<Evlatia.Charon.Client.Models.MessageReaction>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static JsonPropertyInfo[] MessageReactionPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[3];

            var info0 = new JsonPropertyInfoValues<Evlatia.Charon.Client.Models.MessageId>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Evlatia.Charon.Client.Models.MessageReaction),
                Converter = null,
                Getter = static obj => ((Evlatia.Charon.Client.Models.MessageReaction)obj).MessageId,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "MessageId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Evlatia.Charon.Client.Models.MessageReaction).GetProperty("MessageId", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Evlatia.Charon.Client.Models.MessageId), System.Array.Empty<Type>(), null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo<Evlatia.Charon.Client.Models.MessageId>(options, info0);
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var info1 = new JsonPropertyInfoValues<Evlatia.Charon.Client.Models.UserSub>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Evlatia.Charon.Client.Models.MessageReaction),
                Converter = null,
                Getter = static obj => ((Evlatia.Charon.Client.Models.MessageReaction)obj).UserSub,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "UserSub",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Evlatia.Charon.Client.Models.MessageReaction).GetProperty("UserSub", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Evlatia.Charon.Client.Models.UserSub), System.Array.Empty<Type>(), null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo<Evlatia.Charon.Client.Models.UserSub>(options, info1);
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            var info2 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Evlatia.Charon.Client.Models.MessageReaction),
                Converter = null,
                Getter = static obj => ((Evlatia.Charon.Client.Models.MessageReaction)obj).Emoji,
                Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Emoji",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Evlatia.Charon.Client.Models.MessageReaction).GetProperty("Emoji", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), System.Array.Empty<Type>(), null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo<string>(options, info2);
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;

            return properties;
        }

        private void MessageReactionSerializeHandler(Utf8JsonWriter writer, Evlatia.Charon.Client.Models.MessageReaction? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            writer.WritePropertyName(PropName_MessageId);
            MessageIdSerializeHandler(writer, value.MessageId);
            writer.WritePropertyName(PropName_UserSub);
            UserSubSerializeHandler(writer, value.UserSub);
            writer.WriteString(PropName_Emoji, value.Emoji);

            writer.WriteEndObject();
        }

        private static JsonParameterInfoValues[] MessageReactionCtorParamInit() => new JsonParameterInfoValues[]
        {
            new()
            {
                Name = "MessageId",
                ParameterType = typeof(Evlatia.Charon.Client.Models.MessageId),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new()
            {
                Name = "UserSub",
                ParameterType = typeof(Evlatia.Charon.Client.Models.UserSub),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new()
            {
                Name = "Emoji",
                ParameterType = typeof(string),
                Position = 2,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
        };

        public JsonTypeInfo<Evlatia.Charon.Client.Models.MessageReaction[]> MessageReactionArray => _MessageReactionArray ??= (JsonTypeInfo<Evlatia.Charon.Client.Models.MessageReaction[]>)Options.GetTypeInfo(typeof(Evlatia.Charon.Client.Models.MessageReaction[]));

        private JsonTypeInfo<Evlatia.Charon.Client.Models.MessageReaction[]> Create_MessageReactionArray(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<Evlatia.Charon.Client.Models.MessageReaction[]>(options, out JsonTypeInfo<Evlatia.Charon.Client.Models.MessageReaction[]> jsonTypeInfo))
            {
                var collectionInfo = new JsonCollectionInfoValues<Evlatia.Charon.Client.Models.MessageReaction[]>
                {
                    ObjectCreator = null,
                    SerializeHandler = MessageReactionArraySerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo<Evlatia.Charon.Client.Models.MessageReaction>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private void MessageReactionArraySerializeHandler(Utf8JsonWriter writer, Evlatia.Charon.Client.Models.MessageReaction[]? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            for (int i = 0; i < value.Length; i++)
            {
                MessageReactionSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }

        public JsonTypeInfo<Evlatia.Charon.Client.Models.MessageReadStatus> MessageReadStatus => _MessageReadStatus ??= (JsonTypeInfo<Evlatia.Charon.Client.Models.MessageReadStatus>)Options.GetTypeInfo(typeof(Evlatia.Charon.Client.Models.MessageReadStatus));
    }
}
