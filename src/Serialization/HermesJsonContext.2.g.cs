#pragma warning disable CS0618

namespace Evlatia.Charon.Client.Serialization
{
    using global::Evlatia.Charon.Client.Models;
    using System;
    using System.Buffers;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Text.Encodings.Web;
    using System.Text.Json;
    using System.Text.Json.Nodes;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;
    using global::Evlatia.Hermes.Core.Protocol;

    internal sealed partial class HermesJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        private static JsonPropertyInfo[] ChannelNamePropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[1];
            var info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Evlatia.Charon.Client.Models.ChannelName),
                Converter = null,
                Getter = static obj => ((global::Evlatia.Charon.Client.Models.ChannelName)obj).Name,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Name",
                JsonPropertyName = (string?)null,
                AttributeProviderFactory = static () => typeof(global::Evlatia.Charon.Client.Models.ChannelName).GetProperty("Name", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;
            return properties;
        }
        private void ChannelNameSerializeHandler(Utf8JsonWriter writer, global::Evlatia.Charon.Client.Models.ChannelName value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            writer.WriteString(PropName_Name, value.Name);
            writer.WriteEndObject();
        }
        private static JsonParameterInfoValues[] ChannelNameCtorParamInit() => new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                Name = "Name",
                ParameterType = typeof(string),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
        };
        public JsonTypeInfo<global::Evlatia.Charon.Client.Models.ChannelName[]?> ChannelNameArray
        {
            get => _ChannelNameArray ??= (JsonTypeInfo<global::Evlatia.Charon.Client.Models.ChannelName[]?>)Options.GetTypeInfo(typeof(global::Evlatia.Charon.Client.Models.ChannelName[]));
        }
        private JsonTypeInfo<global::Evlatia.Charon.Client.Models.ChannelName[]?> Create_ChannelNameArray(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Evlatia.Charon.Client.Models.ChannelName[]>(options, out JsonTypeInfo<global::Evlatia.Charon.Client.Models.ChannelName[]> jsonTypeInfo))
            {
                JsonCollectionInfoValues<global::Evlatia.Charon.Client.Models.ChannelName[]> collectionInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = ChannelNameArraySerializeHandler,
                };

                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo<global::Evlatia.Charon.Client.Models.ChannelName>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private void ChannelNameArraySerializeHandler(Utf8JsonWriter writer, global::Evlatia.Charon.Client.Models.ChannelName[]? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            for (int i = 0; i < value.Length; i++)
            {
                ChannelNameSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }
        public JsonTypeInfo<global::Evlatia.Charon.Client.Models.ChannelSort> ChannelSort
        {
            get => _ChannelSort ??= (JsonTypeInfo<global::Evlatia.Charon.Client.Models.ChannelSort>)Options.GetTypeInfo(typeof(global::Evlatia.Charon.Client.Models.ChannelSort));
        }
        private JsonTypeInfo<global::Evlatia.Charon.Client.Models.ChannelSort> Create_ChannelSort(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Evlatia.Charon.Client.Models.ChannelSort>(options, out JsonTypeInfo<global::Evlatia.Charon.Client.Models.ChannelSort> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Evlatia.Charon.Client.Models.ChannelSort> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Evlatia.Charon.Client.Models.ChannelSort((string)args[0], (int?)args[1]),
                    PropertyMetadataInitializer = _ => ChannelSortPropInit(options),
                    ConstructorParameterMetadataInitializer = ChannelSortCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Evlatia.Charon.Client.Models.ChannelSort).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(string), typeof(int?) }, null),
                    SerializeHandler = ChannelSortSerializeHandler,
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static JsonPropertyInfo[] ChannelSortPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[2];
            var info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Evlatia.Charon.Client.Models.ChannelSort),
                Converter = null,
                Getter = static obj => ((global::Evlatia.Charon.Client.Models.ChannelSort)obj).ChannelId,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ChannelId",
                JsonPropertyName = (string?)null,
                AttributeProviderFactory = static () => typeof(global::Evlatia.Charon.Client.Models.ChannelSort).GetProperty("ChannelId", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(string), Array.Empty<Type>(), null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;
            var info1 = new JsonPropertyInfoValues<int?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Evlatia.Charon.Client.Models.ChannelSort),
                Converter = null,
                Getter = static obj => ((global::Evlatia.Charon.Client.Models.ChannelSort)obj).Sort,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Sort",
                JsonPropertyName = (string?)null,
                AttributeProviderFactory = static () => typeof(global::Evlatia.Charon.Client.Models.ChannelSort).GetProperty("Sort", BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, null, typeof(int?), Array.Empty<Type>(), null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo<int?>(options, info1);
            return properties;
        }
        private void ChannelSortSerializeHandler(Utf8JsonWriter writer, global::Evlatia.Charon.Client.Models.ChannelSort value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            writer.WriteString(PropName_ChannelId, value.ChannelId);
            writer.WritePropertyName(PropName_Sort);
            JsonSerializer.Serialize(writer, value.Sort, NullableInt32);
            writer.WriteEndObject();
        }
        private static JsonParameterInfoValues[] ChannelSortCtorParamInit() => new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                Name = "ChannelId",
                ParameterType = typeof(string),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new JsonParameterInfoValues
            {
                Name = "Sort",
                ParameterType = typeof(int?),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = true,
            },
        };
        public JsonTypeInfo<global::Evlatia.Charon.Client.Models.ChannelSort[]?> ChannelSortArray
        {
            get => _ChannelSortArray ??= (JsonTypeInfo<global::Evlatia.Charon.Client.Models.ChannelSort[]?>)Options.GetTypeInfo(typeof(global::Evlatia.Charon.Client.Models.ChannelSort[]));
        }
        private JsonTypeInfo<global::Evlatia.Charon.Client.Models.ChannelSort[]?> Create_ChannelSortArray(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Evlatia.Charon.Client.Models.ChannelSort[]>(options, out JsonTypeInfo<global::Evlatia.Charon.Client.Models.ChannelSort[]> jsonTypeInfo))
            {
                JsonCollectionInfoValues<global::Evlatia.Charon.Client.Models.ChannelSort[]> collectionInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = ChannelSortArraySerializeHandler,
                };

                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo<global::Evlatia.Charon.Client.Models.ChannelSort>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private void ChannelSortArraySerializeHandler(Utf8JsonWriter writer, global::Evlatia.Charon.Client.Models.ChannelSort[]? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            for (int i = 0; i < value.Length; i++)
            {
                ChannelSortSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }
    }
}
#pragma warning restore CS0618
