/*
 * Describes how ChannelDeletedNotification, ChannelId and ChannelName map to and from JSON, plus
 * arrays of the first two, for System.Text.Json. Each public property fetches its type info once
 * through Options.GetTypeInfo and caches it in a backing field, while each Create_ method builds
 * that info from constructor, property and writer metadata. The writers form a chain: a
 * notification array loops over notifications, each notification writes its ChannelId through
 * ChannelIdSerializeHandler, and that handler writes the Guid under Id. Reading goes through the
 * one-argument constructors described by the CtorParamInit methods.
 */
#pragma warning disable CS8669, SYSLIB1222 // Compiler warnings on generated code: missing nullable annotations out of scope and disagreement about allow_ref_structs usage.

namespace Evlatia.Charon.Client.Serialization
{
    using global::System;
    using global::System.Buffers;
    using global::System.Collections.Generic;
    using global::System.Diagnostics;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Metadata;

    internal sealed partial class HermesJsonContext : JsonSerializerContext
    {
        /// <summary>
        /// Writes the notification as an object with a single property holding a nested ChannelId
        /// object, for example {"ChannelId":{"Id":"…"}} when PropName_ChannelId holds that name.
        /// </summary>
        private void ChannelDeletedNotificationSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Evlatia.Charon.Client.Models.ChannelDeletedNotification? value)
        {
            // A null notification becomes the JSON literal null rather than an empty object, so a
            // null array element still takes a slot.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            writer.WritePropertyName(PropName_ChannelId);
            ChannelIdSerializeHandler(writer, value.ChannelId);
            writer.WriteEndObject();
        }
        /// <summary>
        /// Describes the notification constructor's only parameter, so the property named ChannelId
        /// is read from JSON and passed in as argument 0.
        /// </summary>
        private static JsonParameterInfoValues[] ChannelDeletedNotificationCtorParamInit() => new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                Name = "ChannelId",
                ParameterType = typeof(global::Evlatia.Charon.Client.Models.ChannelId),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            }
        };

        /// <summary>
        /// The first read resolves the metadata through the options and caches it with ??=, so
        /// later reads return the same instance without another lookup.
        /// </summary>
        public JsonTypeInfo<global::Evlatia.Charon.Client.Models.ChannelDeletedNotification[]> ChannelDeletedNotificationArray
            => _ChannelDeletedNotificationArray ??= (JsonTypeInfo<global::Evlatia.Charon.Client.Models.ChannelDeletedNotification[]>)Options.GetTypeInfo(typeof(global::Evlatia.Charon.Client.Models.ChannelDeletedNotification[]));
        private JsonTypeInfo<global::Evlatia.Charon.Client.Models.ChannelDeletedNotification[]> Create_ChannelDeletedNotificationArray(JsonSerializerOptions options)
        {
            // The metadata below is built here only when this call returns false; when it returns
            // true, the info it handed back is used as is.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Evlatia.Charon.Client.Models.ChannelDeletedNotification[]>(options, out JsonTypeInfo<global::Evlatia.Charon.Client.Models.ChannelDeletedNotification[]> jsonTypeInfo))
            {
                // Array metadata carries no object creator; writing uses the handler that loops
                // over the elements.
                JsonCollectionInfoValues<global::Evlatia.Charon.Client.Models.ChannelDeletedNotification[]> objectInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = ChannelDeletedNotificationArraySerializeHandler
                };
                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo<global::Evlatia.Charon.Client.Models.ChannelDeletedNotification>(options, objectInfo);
                // A null NumberHandling sets no per-type override, so the setting on the options
                // applies instead.
                jsonTypeInfo.NumberHandling = null;
            }
            // Set on both branches, so the info is tied to this context whichever way it was
            // obtained.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Writes a JSON array with one entry per element in index order; an empty array becomes []
        /// and a null array becomes null.
        /// </summary>
        private void ChannelDeletedNotificationArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Evlatia.Charon.Client.Models.ChannelDeletedNotification[]? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartArray();
            for (int i = 0; i < value.Length; i++)
            {
                // Each element goes through the notification writer, so a null element is written
                // as null inside the array.
                ChannelDeletedNotificationSerializeHandler(writer, value[i]);
            }
            writer.WriteEndArray();
        }
        public JsonTypeInfo<global::Evlatia.Charon.Client.Models.ChannelId> ChannelId
            => _ChannelId ??= (JsonTypeInfo<global::Evlatia.Charon.Client.Models.ChannelId>)Options.GetTypeInfo(typeof(global::Evlatia.Charon.Client.Models.ChannelId));
        /// <summary>
        /// ChannelId has no parameterless creator, so reading builds it through its Guid
        /// constructor: args[0] comes from the constructor parameter at Position 0 and is cast to
        /// Guid. The constructor is found by reflection, non-public ones included, only when the
        /// attribute provider factory is called.
        /// </summary>
        private JsonTypeInfo<global::Evlatia.Charon.Client.Models.ChannelId> Create_ChannelId(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Evlatia.Charon.Client.Models.ChannelId>(options, out JsonTypeInfo<global::Evlatia.Charon.Client.Models.ChannelId> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Evlatia.Charon.Client.Models.ChannelId> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Evlatia.Charon.Client.Models.ChannelId((global::System.Guid)args[0]!),
                    PropertyMetadataInitializer = _ => ChannelIdPropInit(options),
                    ConstructorParameterMetadataInitializer = ChannelIdCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Evlatia.Charon.Client.Models.ChannelId).GetConstructor(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(global::System.Guid) }, null),
                    SerializeHandler = ChannelIdSerializeHandler
                };
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Evlatia.Charon.Client.Models.ChannelId>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds metadata for the single Id property, using the options passed to Create_ChannelId
        /// rather than the argument the initializer receives.
        /// </summary>
        private static JsonPropertyInfo[] ChannelIdPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[1];
            // The getter reads Id directly, but the setter throws InvalidOperationException, so Id
            // can only be filled through the constructor parameter named Id.
            var info0 = new JsonPropertyInfoValues<global::System.Guid>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Evlatia.Charon.Client.Models.ChannelId),
                Converter = null,
                Getter = static obj => ((global::Evlatia.Charon.Client.Models.ChannelId)obj).Id,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling =  null,
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Evlatia.Charon.Client.Models.ChannelId).GetProperty("Id", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Guid), Array.Empty<global::System.Type>(), null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo<global::System.Guid>(options, info0);
            return properties;
        }
        /// <summary>
        /// Writes {"Id":"…"} with the Guid as a string; WriteString formats a Guid as 36
        /// characters, 32 hex digits and four hyphens.
        /// </summary>
        private void ChannelIdSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Evlatia.Charon.Client.Models.ChannelId? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            writer.WriteString(PropName_Id, value.Id);
            writer.WriteEndObject();
        }
        /// <summary>
        /// The constructor parameter name Id matches the property name Id, which lets the reader
        /// link the JSON property to constructor argument 0.
        /// </summary>
        private static JsonParameterInfoValues[] ChannelIdCtorParamInit() => new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                Name = "Id",
                ParameterType = typeof(global::System.Guid),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            }
        };

        /// <summary>
        /// Cached the same way as the other properties, on first access only.
        /// </summary>
        public JsonTypeInfo<global::Evlatia.Charon.Client.Models.ChannelId[]> ChannelIdArray
            => _ChannelIdArray ??= (JsonTypeInfo<global::Evlatia.Charon.Client.Models.ChannelId[]>)Options.GetTypeInfo(typeof(global::Evlatia.Charon.Client.Models.ChannelId[]));
        private JsonTypeInfo<global::Evlatia.Charon.Client.Models.ChannelId[]> Create_ChannelIdArray(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Evlatia.Charon.Client.Models.ChannelId[]>(options, out JsonTypeInfo<global::Evlatia.Charon.Client.Models.ChannelId[]> jsonTypeInfo))
            {
                JsonCollectionInfoValues<global::Evlatia.Charon.Client.Models.ChannelId[]> objectInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = ChannelIdArraySerializeHandler
                };
                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo<global::Evlatia.Charon.Client.Models.ChannelId>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Two ChannelId values are written as [{"Id":"…"},{"Id":"…"}], each element passing
        /// through ChannelIdSerializeHandler.
        /// </summary>
        private void ChannelIdArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Evlatia.Charon.Client.Models.ChannelId[]? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartArray();
            for (int i = 0; i < value.Length; i++)
            {
                ChannelIdSerializeHandler(writer, value[i]);
            }
            writer.WriteEndArray();
        }
        /// <summary>
        /// ChannelName metadata follows the same lazy lookup as ChannelId.
        /// </summary>
        public JsonTypeInfo<global::Evlatia.Charon.Client.Models.ChannelName> ChannelName
            => _ChannelName ??= (JsonTypeInfo<global::Evlatia.Charon.Client.Models.ChannelName>)Options.GetTypeInfo(typeof(global::Evlatia.Charon.Client.Models.ChannelName));
        private JsonTypeInfo<global::Evlatia.Charon.Client.Models.ChannelName> Create_ChannelName(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Evlatia.Charon.Client.Models.ChannelName>(options, out JsonTypeInfo<global::Evlatia.Charon.Client.Models.ChannelName> jsonTypeInfo))
            {
                // Reading builds a ChannelName through its one-string-argument constructor,
                // casting args[0] to string, and the constructor is found by that signature.
                // Property metadata comes from ChannelNamePropInit and writing uses
                // ChannelNameSerializeHandler.
                JsonObjectInfoValues<global::Evlatia.Charon.Client.Models.ChannelName> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Evlatia.Charon.Client.Models.ChannelName((string)args[0]!),
                    PropertyMetadataInitializer = _ => ChannelNamePropInit(options),
                    ConstructorParameterMetadataInitializer = ChannelNameCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Evlatia.Charon.Client.Models.ChannelName).GetConstructor(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] { typeof(string) }, null),
                    SerializeHandler = ChannelNameSerializeHandler
                };
                // Object metadata is created here only when no type info came back from
                // TryGetTypeInfoForRuntimeCustomConverter.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Evlatia.Charon.Client.Models.ChannelName>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
