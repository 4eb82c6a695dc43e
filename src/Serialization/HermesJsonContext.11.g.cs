#pragma warning disable 612, 618
#pragma warning disable 162
#nullable enable
#pragma warning disable CS8785
namespace Evlatia.Charon.Client.Serialization
{
    partial class HermesJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] HermesErrorPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Evlatia.Hermes.Core.Protocol.HermesError),
                Converter = null,
                Getter = static obj => ((global::Evlatia.Hermes.Core.Protocol.HermesError)obj).Code,
                Setter = static (obj, value) => ((global::Evlatia.Hermes.Core.Protocol.HermesError)obj).Code = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Code",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Evlatia.Hermes.Core.Protocol.HermesError).GetProperty("Code", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info0);
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Evlatia.Hermes.Core.Protocol.HermesError),
                Converter = null,
                Getter = static obj => ((global::Evlatia.Hermes.Core.Protocol.HermesError)obj).Message,
                Setter = static (obj, value) => ((global::Evlatia.Hermes.Core.Protocol.HermesError)obj).Message = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Message",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Evlatia.Hermes.Core.Protocol.HermesError).GetProperty("Message", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(options, info1);
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            return properties;
        }

        private void HermesErrorSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Evlatia.Hermes.Core.Protocol.HermesError? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteNumber(PropName_Code, value.Code);
            writer.WriteString(PropName_Message, value.Message);
            writer.WriteEndObject();
        }
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Hermes.Core.Protocol.HermesMessageType> HermesMessageType
        {
            get => _HermesMessageType ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Hermes.Core.Protocol.HermesMessageType>)Options.GetTypeInfo(typeof(global::Evlatia.Hermes.Core.Protocol.HermesMessageType));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Hermes.Core.Protocol.HermesMessageType> Create_HermesMessageType(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Evlatia.Hermes.Core.Protocol.HermesMessageType>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Hermes.Core.Protocol.HermesMessageType> jsonTypeInfo))
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Evlatia.Hermes.Core.Protocol.HermesMessageType>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetEnumConverter<global::Evlatia.Hermes.Core.Protocol.HermesMessageType>(options));
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.HashSet<global::Evlatia.Charon.Client.Models.ChannelType>> HashSetChannelType
        {
            get => _HashSetChannelType ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.HashSet<global::Evlatia.Charon.Client.Models.ChannelType>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.HashSet<global::Evlatia.Charon.Client.Models.ChannelType>));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.HashSet<global::Evlatia.Charon.Client.Models.ChannelType>> Create_HashSetChannelType(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.HashSet<global::Evlatia.Charon.Client.Models.ChannelType>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.HashSet<global::Evlatia.Charon.Client.Models.ChannelType>> jsonTypeInfo))
            {
                var info = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.HashSet<global::Evlatia.Charon.Client.Models.ChannelType>>
                {
                    ObjectCreator = static () => new global::System.Collections.Generic.HashSet<global::Evlatia.Charon.Client.Models.ChannelType>(),
                    SerializeHandler = HashSetChannelTypeSerializeHandler,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateISetInfo<global::System.Collections.Generic.HashSet<global::Evlatia.Charon.Client.Models.ChannelType>, global::Evlatia.Charon.Client.Models.ChannelType>(options, info);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private void HashSetChannelTypeSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.HashSet<global::Evlatia.Charon.Client.Models.ChannelType>? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();
            foreach (global::Evlatia.Charon.Client.Models.ChannelType element in value)
            {
                global::System.Text.Json.JsonSerializer.Serialize(writer, element, ChannelType);
            }

            writer.WriteEndArray();
        }
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.HashSet<global::Evlatia.Charon.Client.Models.Permission>> HashSetPermission
        {
            get => _HashSetPermission ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.HashSet<global::Evlatia.Charon.Client.Models.Permission>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.HashSet<global::Evlatia.Charon.Client.Models.Permission>));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.HashSet<global::Evlatia.Charon.Client.Models.Permission>> Create_HashSetPermission(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.HashSet<global::Evlatia.Charon.Client.Models.Permission>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.HashSet<global::Evlatia.Charon.Client.Models.Permission>> jsonTypeInfo))
            {
                var info = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.HashSet<global::Evlatia.Charon.Client.Models.Permission>>
                {
                    ObjectCreator = static () => new global::System.Collections.Generic.HashSet<global::Evlatia.Charon.Client.Models.Permission>(),
                    SerializeHandler = HashSetPermissionSerializeHandler,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateISetInfo<global::System.Collections.Generic.HashSet<global::Evlatia.Charon.Client.Models.Permission>, global::Evlatia.Charon.Client.Models.Permission>(options, info);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private void HashSetPermissionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.HashSet<global::Evlatia.Charon.Client.Models.Permission>? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();
            foreach (global::Evlatia.Charon.Client.Models.Permission element in value)
            {
                PermissionSerializeHandler(writer, element);
            }

            writer.WriteEndArray();
        }
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.HashSet<global::Evlatia.Charon.Client.Models.Role>> HashSetRole
        {
            get => _HashSetRole ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.HashSet<global::Evlatia.Charon.Client.Models.Role>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.HashSet<global::Evlatia.Charon.Client.Models.Role>));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.HashSet<global::Evlatia.Charon.Client.Models.Role>> Create_HashSetRole(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.HashSet<global::Evlatia.Charon.Client.Models.Role>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.HashSet<global::Evlatia.Charon.Client.Models.Role>> jsonTypeInfo))
            {
                var info = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.Generic.HashSet<global::Evlatia.Charon.Client.Models.Role>>
                {
                    ObjectCreator = static () => new global::System.Collections.Generic.HashSet<global::Evlatia.Charon.Client.Models.Role>(),
                    SerializeHandler = HashSetRoleSerializeHandler,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateISetInfo<global::System.Collections.Generic.HashSet<global::Evlatia.Charon.Client.Models.Role>, global::Evlatia.Charon.Client.Models.Role>(options, info);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private void HashSetRoleSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.HashSet<global::Evlatia.Charon.Client.Models.Role>? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();
            foreach (global::Evlatia.Charon.Client.Models.Role element in value)
            {
                RoleSerializeHandler(writer, element);
            }

            writer.WriteEndArray();
        }
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyDictionary<string, string?>> IReadOnlyDictionaryStringString
        {
            get => _IReadOnlyDictionaryStringString ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyDictionary<string, string?>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.IReadOnlyDictionary<string, string?>));
        }
    }
}
#pragma warning restore 612, 618
#pragma warning restore 162
#nullable restore
#pragma warning restore CS8785
