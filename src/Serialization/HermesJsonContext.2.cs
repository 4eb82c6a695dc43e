/*
 * Supplies System.Text.Json metadata for bool, byte arrays, AuthDiscoveryResponse, arrays of
 * AuthDiscoveryResponse and Channel. Each public property caches in its backing field the
 * JsonTypeInfo that Options.GetTypeInfo returns for its type. Each Create_ method builds the
 * metadata for a given options instance and stamps this context as its originating resolver. For
 * the two model types, reading goes through their constructors, with JSON values passed in as a
 * positional argument array. Writing AuthDiscoveryResponse and its arrays goes through handlers
 * that write straight to a Utf8JsonWriter.
 */
#pragma warning disable CS8769, CA1861, SA1502, SA1649

namespace Evlatia.Charon.Client.Serialization
{
  using global::System;
  using global::System.Buffers;
  using global::System.Collections.Generic;
  using global::System.Collections.ObjectModel;
  using global::System.CodeDom.Compiler;
  using global::System.Diagnostics;
  using global::System.Diagnostics.CodeAnalysis;
  using global::System.Reflection;
  using global::System.Runtime.CompilerServices;
  using global::System.Text.Encodings.Web;
  using global::System.Text.Json;
  using global::System.Text.Json.Serialization;
  using global::System.Text.Json.Serialization.Metadata;
  using global::Evlatia.Charon.Client.Models;
  using global::Evlatia.Hermes.Core.Protocol;

  internal sealed partial class HermesJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
  {
    public JsonTypeInfo<bool> Boolean
    {
      // The ??= means only the first read asks Options; later reads return the cached instance.
      // The cast holds because GetTypeInfo for typeof(bool) returns bool metadata.
      get => _Boolean ??= (JsonTypeInfo<bool>)Options.GetTypeInfo(typeof(bool));
    }

    private JsonTypeInfo<bool> Create_Boolean(JsonSerializerOptions options)
    {
      // When the helper supplies metadata, that result is kept as it is, and only the resolver is
      // stamped below.
      if (!TryGetTypeInfoForRuntimeCustomConverter<bool>(options, out JsonTypeInfo<bool> jsonTypeInfo))
      {
        // The built-in Boolean converter reads and writes JSON true and false.
        jsonTypeInfo = JsonMetadataServices.CreateValueInfo<bool>(options, JsonMetadataServices.BooleanConverter);
      }

      // This runs on both branches, so the returned metadata is always tied to this context
      // whichever path produced it.
      jsonTypeInfo.OriginatingResolver = this;
      return jsonTypeInfo;
    }

    public JsonTypeInfo<byte[]> ByteArray
    {
      get => _ByteArray ??= (JsonTypeInfo<byte[]>)Options.GetTypeInfo(typeof(byte[]));
    }

    private JsonTypeInfo<byte[]> Create_ByteArray(JsonSerializerOptions options)
    {
      if (!TryGetTypeInfoForRuntimeCustomConverter<byte[]>(options, out JsonTypeInfo<byte[]> jsonTypeInfo))
      {
        // The built-in byte array converter represents the bytes as a Base64 JSON string.
        jsonTypeInfo = JsonMetadataServices.CreateValueInfo<byte[]>(options, JsonMetadataServices.ByteArrayConverter);
      }

      jsonTypeInfo.OriginatingResolver = this;
      return jsonTypeInfo;
    }

    public JsonTypeInfo<global::Evlatia.Charon.Client.Models.AuthDiscoveryResponse> AuthDiscoveryResponse
    {
      get => _AuthDiscoveryResponse ??= (JsonTypeInfo<global::Evlatia.Charon.Client.Models.AuthDiscoveryResponse>)Options.GetTypeInfo(typeof(global::Evlatia.Charon.Client.Models.AuthDiscoveryResponse));
    }

    private JsonTypeInfo<global::Evlatia.Charon.Client.Models.AuthDiscoveryResponse> Create_AuthDiscoveryResponse(JsonSerializerOptions options)
    {
      if (!TryGetTypeInfoForRuntimeCustomConverter<global::Evlatia.Charon.Client.Models.AuthDiscoveryResponse>(options, out JsonTypeInfo<global::Evlatia.Charon.Client.Models.AuthDiscoveryResponse> jsonTypeInfo))
      {
        JsonObjectInfoValues<global::Evlatia.Charon.Client.Models.AuthDiscoveryResponse> objectInfo = new JsonObjectInfoValues<global::Evlatia.Charon.Client.Models.AuthDiscoveryResponse>
        {
          // With no parameterless creator, the one-argument constructor is the only way to build
          // an instance. Its args[0] is the Issuer value, matching Position 0 in
          // AuthDiscoveryResponseCtorParamInit.
          ObjectCreator = null,
          ObjectWithParameterizedConstructorCreator = static args => new global::Evlatia.Charon.Client.Models.AuthDiscoveryResponse((string)args[0]),
          PropertyMetadataInitializer = _ => AuthDiscoveryResponsePropInit(options),
          ConstructorParameterMetadataInitializer = AuthDiscoveryResponseCtorParamInit,
          ConstructorAttributeProviderFactory = static () => typeof(global::Evlatia.Charon.Client.Models.AuthDiscoveryResponse).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] {typeof(string)}, null),
          SerializeHandler = AuthDiscoveryResponseSerializeHandler
        };

        jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Evlatia.Charon.Client.Models.AuthDiscoveryResponse>(options, objectInfo);
        // A null NumberHandling leaves the number-handling setting of the options in effect for
        // this type.
        jsonTypeInfo.NumberHandling = null;
      }

      jsonTypeInfo.OriginatingResolver = this;
      return jsonTypeInfo;
    }

    private static JsonPropertyInfo[] AuthDiscoveryResponsePropInit(JsonSerializerOptions options)
    {
      // Sized to one because Issuer is the only serialized property.
      JsonPropertyInfo[] properties = new JsonPropertyInfo[1];

      JsonPropertyInfoValues<string> info0 = new JsonPropertyInfoValues<string>
      {
        IsProperty = true,
        IsPublic = true,
        IsVirtual = false,
        DeclaringType = typeof(global::Evlatia.Charon.Client.Models.AuthDiscoveryResponse),
        Converter = null,
        Getter = static obj => ((global::Evlatia.Charon.Client.Models.AuthDiscoveryResponse)obj).Issuer,
        Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
        IgnoreCondition = null,
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = null,
        PropertyName = "Issuer",
        JsonPropertyName = null,
        AttributeProviderFactory = static () => typeof(global::Evlatia.Charon.Client.Models.AuthDiscoveryResponse).GetProperty("Issuer", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), [], null)
      };

      // JsonPropertyName is left null above, so the property keeps the name "Issuer" with no
      // attribute override.
      properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
      // Marking both directions non-nullable lets the serializer reject a null Issuer when the
      // options respect nullable annotations.
      properties[0].IsGetNullable = false;
      properties[0].IsSetNullable = false;

      return properties;
    }

    /// <summary>
    /// Writes the object without any metadata lookup. A null instance becomes JSON null rather than
    /// an empty object.
    /// </summary>
    private void AuthDiscoveryResponseSerializeHandler(Utf8JsonWriter writer, global::Evlatia.Charon.Client.Models.AuthDiscoveryResponse? value)
    {
      if (value is null)
      {
        writer.WriteNullValue();
        return;
      }

      writer.WriteStartObject();
      // Uses the name pre-encoded in PropName_Issuer. A null Issuer string is written as a JSON
      // null value.
      writer.WriteString(PropName_Issuer, value.Issuer);
      writer.WriteEndObject();
    }

    /// <summary>
    /// Describes the single constructor parameter. Its Name ties it to the Issuer property, and its
    /// Position ties it to args[0].
    /// </summary>
    private static JsonParameterInfoValues[] AuthDiscoveryResponseCtorParamInit() => new JsonParameterInfoValues[]
    {
      new JsonParameterInfoValues
      {
        Name = "Issuer",
        ParameterType = typeof(string),
        Position = 0,
        HasDefaultValue = false,
        DefaultValue = null,
        IsNullable = false
      }
    };

    public JsonTypeInfo<global::Evlatia.Charon.Client.Models.AuthDiscoveryResponse[]> AuthDiscoveryResponseArray
    {
      get => _AuthDiscoveryResponseArray ??= (JsonTypeInfo<global::Evlatia.Charon.Client.Models.AuthDiscoveryResponse[]>)Options.GetTypeInfo(typeof(global::Evlatia.Charon.Client.Models.AuthDiscoveryResponse[]));
    }

    private JsonTypeInfo<global::Evlatia.Charon.Client.Models.AuthDiscoveryResponse[]> Create_AuthDiscoveryResponseArray(JsonSerializerOptions options)
    {
      if (!TryGetTypeInfoForRuntimeCustomConverter<global::Evlatia.Charon.Client.Models.AuthDiscoveryResponse[]>(options, out JsonTypeInfo<global::Evlatia.Charon.Client.Models.AuthDiscoveryResponse[]> jsonTypeInfo))
      {
        JsonCollectionInfoValues<global::Evlatia.Charon.Client.Models.AuthDiscoveryResponse[]> collectionInfo = new JsonCollectionInfoValues<global::Evlatia.Charon.Client.Models.AuthDiscoveryResponse[]>
        {
          // Arrays need no creator here, because the array metadata builds the array itself while
          // reading.
          ObjectCreator = null,
          SerializeHandler = AuthDiscoveryResponseArraySerializeHandler
        };

        jsonTypeInfo = JsonMetadataServices.CreateArrayInfo<global::Evlatia.Charon.Client.Models.AuthDiscoveryResponse>(options, collectionInfo);
        jsonTypeInfo.NumberHandling = null;
      }

      jsonTypeInfo.OriginatingResolver = this;
      return jsonTypeInfo;
    }

    /// <summary>
    /// A null array becomes JSON null, and an empty array becomes []. Null elements become null
    /// entries, because the element handler writes them that way.
    /// </summary>
    private void AuthDiscoveryResponseArraySerializeHandler(Utf8JsonWriter writer, global::Evlatia.Charon.Client.Models.AuthDiscoveryResponse[]? value)
    {
      if (value is null)
      {
        writer.WriteNullValue();
        return;
      }

      writer.WriteStartArray();

      // For example, a two-element array whose second entry is null writes [{"Issuer":…},null],
      // assuming the encoded name is Issuer.
      for (int i = 0; i < value.Length; i++)
      {
        AuthDiscoveryResponseSerializeHandler(writer, value[i]);
      }

      writer.WriteEndArray();
    }

    public JsonTypeInfo<global::Evlatia.Charon.Client.Models.Channel> Channel
    {
      get => _Channel ??= (JsonTypeInfo<global::Evlatia.Charon.Client.Models.Channel>)Options.GetTypeInfo(typeof(global::Evlatia.Charon.Client.Models.Channel));
    }

    private JsonTypeInfo<global::Evlatia.Charon.Client.Models.Channel> Create_Channel(JsonSerializerOptions options)
    {
      if (!TryGetTypeInfoForRuntimeCustomConverter<global::Evlatia.Charon.Client.Models.Channel>(options, out JsonTypeInfo<global::Evlatia.Charon.Client.Models.Channel> jsonTypeInfo))
      {
        JsonObjectInfoValues<global::Evlatia.Charon.Client.Models.Channel> objectInfo = new JsonObjectInfoValues<global::Evlatia.Charon.Client.Models.Channel>
        {
          // Casts the seven arguments in constructor order: id, name, a HashSet of ChannelType,
          // access, a DateTime, a nullable int and a nullable DateTime. Reordering the parameters
          // without reordering these casts would give invalid casts when reading.
          ObjectCreator = null,
          ObjectWithParameterizedConstructorCreator = static args => new global::Evlatia.Charon.Client.Models.Channel((global::Evlatia.Charon.Client.Models.ChannelId)args[0], (global::Evlatia.Charon.Client.Models.ChannelName)args[1], (global::System.Collections.Generic.HashSet<global::Evlatia.Charon.Client.Models.ChannelType>)args[2], (global::Evlatia.Charon.Client.Models.ChannelAccess)args[3], (global::System.DateTime)args[4], (global::System.Nullable<int>)args[5], (global::System.Nullable<global::System.DateTime>)args[6]),
          PropertyMetadataInitializer = _ => ChannelPropInit(options),
          ConstructorParameterMetadataInitializer = ChannelCtorParamInit,
          ConstructorAttributeProviderFactory = static () => typeof(global::Evlatia.Charon.Client.Models.Channel).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] {typeof(global::Evlatia.Charon.Client.Models.ChannelId), typeof(global::Evlatia.Charon.Client.Models.ChannelName), typeof(global::System.Collections.Generic.HashSet<global::Evlatia.Charon.Client.Models.ChannelType>), typeof(global::Evlatia.Charon.Client.Models.ChannelAccess), typeof(global::System.DateTime), typeof(global::System.Nullable<int>), typeof(global::System.Nullable<global::System.DateTime>)}, null),
          SerializeHandler = ChannelSerializeHandler
        };

        jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Evlatia.Charon.Client.Models.Channel>(options, objectInfo);
        // Channel keeps the number-handling setting of the options, just as AuthDiscoveryResponse
        // does.
        jsonTypeInfo.NumberHandling = null;
      }

      // As with the other types, the resolver is stamped whether the metadata came from the
      // converter helper or was built here.
      jsonTypeInfo.OriginatingResolver = this;
      return jsonTypeInfo;
    }
  }
}
