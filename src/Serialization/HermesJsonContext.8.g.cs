// Generated, don't edit
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

#nullable enable annotations
#nullable disable warnings

namespace Evlatia.Charon.Client.Serialization
{
    internal sealed partial class HermesJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        private static JsonPropertyInfo[] UpdateVoiceStateRequestPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties =
            [
                JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<bool>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Evlatia.Charon.Client.Models.UpdateVoiceStateRequest),
                    Converter = null,
                    Getter = static obj => ((global::Evlatia.Charon.Client.Models.UpdateVoiceStateRequest)obj).IsMuted,
                    Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "IsMuted",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Evlatia.Charon.Client.Models.UpdateVoiceStateRequest).GetProperty("IsMuted", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(bool), Array.Empty<Type>(), null),
                }),
                JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<bool>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Evlatia.Charon.Client.Models.UpdateVoiceStateRequest),
                    Converter = null,
                    Getter = static obj => ((global::Evlatia.Charon.Client.Models.UpdateVoiceStateRequest)obj).IsDeafened,
                    Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "IsDeafened",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Evlatia.Charon.Client.Models.UpdateVoiceStateRequest).GetProperty("IsDeafened", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(bool), Array.Empty<Type>(), null),
                }),
            ];

            return properties;
        }

        private void UpdateVoiceStateRequestSerializeHandler(Utf8JsonWriter writer, global::Evlatia.Charon.Client.Models.UpdateVoiceStateRequest? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteBoolean(PropName_IsMuted, value.IsMuted);
            writer.WriteBoolean(PropName_IsDeafened, value.IsDeafened);
            writer.WriteEndObject();
        }

        private static JsonParameterInfoValues[] UpdateVoiceStateRequestCtorParamInit() => new JsonParameterInfoValues[]
        {
            new()
            {
                Name = "IsMuted",
                ParameterType = typeof(bool),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new()
            {
                Name = "IsDeafened",
                ParameterType = typeof(bool),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
        };

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::Evlatia.Charon.Client.Models.UpdateVoiceStateRequest[]> UpdateVoiceStateRequestArray
        {
            get => _UpdateVoiceStateRequestArray ??= (JsonTypeInfo<global::Evlatia.Charon.Client.Models.UpdateVoiceStateRequest[]>)Options.GetTypeInfo(typeof(global::Evlatia.Charon.Client.Models.UpdateVoiceStateRequest[]));
        }

        private JsonTypeInfo<global::Evlatia.Charon.Client.Models.UpdateVoiceStateRequest[]> Create_UpdateVoiceStateRequestArray(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Evlatia.Charon.Client.Models.UpdateVoiceStateRequest[]>(options, out JsonTypeInfo<global::Evlatia.Charon.Client.Models.UpdateVoiceStateRequest[]> jsonTypeInfo))
            {
                JsonCollectionInfoValues<global::Evlatia.Charon.Client.Models.UpdateVoiceStateRequest[]> objectInfo = new()
                {
                    ObjectCreator = null!,
                    SerializeHandler = UpdateVoiceStateRequestArraySerializeHandler,
                };

                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo<global::Evlatia.Charon.Client.Models.UpdateVoiceStateRequest>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private void UpdateVoiceStateRequestArraySerializeHandler(Utf8JsonWriter writer, global::Evlatia.Charon.Client.Models.UpdateVoiceStateRequest[]? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();
            for (int i = 0; i < value.Length; i++)
            {
                UpdateVoiceStateRequestSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::Evlatia.Charon.Client.Models.User> User
        {
            get => _User ??= (JsonTypeInfo<global::Evlatia.Charon.Client.Models.User>)Options.GetTypeInfo(typeof(global::Evlatia.Charon.Client.Models.User));
        }

        private JsonTypeInfo<global::Evlatia.Charon.Client.Models.User> Create_User(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Evlatia.Charon.Client.Models.User>(options, out JsonTypeInfo<global::Evlatia.Charon.Client.Models.User> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Evlatia.Charon.Client.Models.User> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Evlatia.Charon.Client.Models.User((global::Evlatia.Charon.Client.Models.UserSub)args[0], (global::Evlatia.Charon.Client.Models.UserName)args[1], (global::System.DateTime)args[2], (string)args[3], (global::System.Collections.Generic.HashSet<global::Evlatia.Charon.Client.Models.Role>)args[4]),
                    PropertyMetadataInitializer = _ => UserPropInit(options),
                    ConstructorParameterMetadataInitializer = UserCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Evlatia.Charon.Client.Models.User).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(global::Evlatia.Charon.Client.Models.UserSub), typeof(global::Evlatia.Charon.Client.Models.UserName), typeof(global::System.DateTime), typeof(string), typeof(global::System.Collections.Generic.HashSet<global::Evlatia.Charon.Client.Models.Role>) }, null),
                    SerializeHandler = UserSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Evlatia.Charon.Client.Models.User>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
