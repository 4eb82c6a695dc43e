#pragma warning disable CS9113

namespace Evlatia.Charon.Client.Serialization
{
  internal sealed partial class HermesJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext
  {
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.VoiceJoinReason[]> Create_VoiceJoinReasonArray(global::System.Text.Json.JsonSerializerOptions options)
    {
      global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.VoiceJoinReason[]>? info;
      if (!TryGetTypeInfoForRuntimeCustomConverter<global::Evlatia.Charon.Client.Models.VoiceJoinReason[]>(options, out info))
      {
        var collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Evlatia.Charon.Client.Models.VoiceJoinReason[]>
        {
          ObjectCreator = default,
          SerializeHandler = VoiceJoinReasonArraySerializeHandler
        };
        info = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Evlatia.Charon.Client.Models.VoiceJoinReason>(options, collectionInfo);
        info.NumberHandling = default;
      }
      info.OriginatingResolver = this;
      return info;
    }
    private void VoiceJoinReasonArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Evlatia.Charon.Client.Models.VoiceJoinReason[] value)
    {
      if (value == null)
      {
        writer.WriteNullValue();
        return;
      }
      writer.WriteStartArray();
      for (int i = 0; i < value.Length; i ++)
      {
        var typeInfo = this.VoiceJoinReason;
        global::System.Text.Json.JsonSerializer.Serialize<global::Evlatia.Charon.Client.Models.VoiceJoinReason>(writer, value[i], typeInfo);
      }
      writer.WriteEndArray();
    }
    /// <summary>
    /// Defines the source generated JSON serialization metadata for the provided type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.VoiceJoinResult> VoiceJoinResult
    {
      get => _VoiceJoinResult ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.VoiceJoinResult>)Options.GetTypeInfo(typeof(global::Evlatia.Charon.Client.Models.VoiceJoinResult));
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.VoiceJoinResult> Create_VoiceJoinResult(global::System.Text.Json.JsonSerializerOptions options)
    {
      global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.VoiceJoinResult>? info;
      if (!TryGetTypeInfoForRuntimeCustomConverter<global::Evlatia.Charon.Client.Models.VoiceJoinResult>(options, out info))
      {
        var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Evlatia.Charon.Client.Models.VoiceJoinResult>
        {
          ObjectCreator = default,
          ObjectWithParameterizedConstructorCreator = static args => new global::Evlatia.Charon.Client.Models.VoiceJoinResult((string)args[0], (string)args[1]),
          PropertyMetadataInitializer = _ => VoiceJoinResultPropInit(options),
          ConstructorParameterMetadataInitializer = VoiceJoinResultCtorParamInit,
          ConstructorAttributeProviderFactory = static () => typeof(global::Evlatia.Charon.Client.Models.VoiceJoinResult).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new global::System.Type[] {typeof(string), typeof(string)}, null),
          SerializeHandler = VoiceJoinResultSerializeHandler
        };
        info = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Evlatia.Charon.Client.Models.VoiceJoinResult>(options, objectInfo);
        info.NumberHandling = default;
      }
      info.OriginatingResolver = this;
      return info;
    }

    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] VoiceJoinResultPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
      var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];
      var info0Value = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
      {
        IsProperty = true,
        IsPublic = true,
        IsVirtual = false,
        DeclaringType = typeof(global::Evlatia.Charon.Client.Models.VoiceJoinResult),
        Converter = default,
        Getter = static obj => ((global::Evlatia.Charon.Client.Models.VoiceJoinResult)obj).Token,
        Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
        IgnoreCondition = default,
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = default,
        PropertyName = "Token",
        JsonPropertyName = default,
        AttributeProviderFactory = static () => typeof(global::Evlatia.Charon.Client.Models.VoiceJoinResult).GetProperty("Token", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
      };
      properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0Value);
      properties[0].IsGetNullable = false;
      properties[0].IsSetNullable = false;

      var info1Value = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
      {
        IsProperty = true,
        IsPublic = true,
        IsVirtual = false,
        DeclaringType = typeof(global::Evlatia.Charon.Client.Models.VoiceJoinResult),
        Converter = default,
        Getter = static obj => ((global::Evlatia.Charon.Client.Models.VoiceJoinResult)obj).Url,
        Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
        IgnoreCondition = default,
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = default,
        PropertyName = "Url",
        JsonPropertyName = default,
        AttributeProviderFactory = static () => typeof(global::Evlatia.Charon.Client.Models.VoiceJoinResult).GetProperty("Url", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
      };
      properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1Value);
      properties[1].IsGetNullable = false;
      properties[1].IsSetNullable = false;


      return properties;
    }
    private void VoiceJoinResultSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Evlatia.Charon.Client.Models.VoiceJoinResult? value)
    {
      if (value is null)
      {
        writer.WriteNullValue();
        return;
      }

      writer.WriteStartObject();
      writer.WriteString(PropName_Token, value.Token);
      writer.WriteString(PropName_Url, value.Url);

      writer.WriteEndObject();
    }

    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] VoiceJoinResultCtorParamInit()
    {
      return new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
      {
        new()
        {
          Name = "Token",
          ParameterType = typeof(string),
          Position = 0,
          HasDefaultValue = false,
          DefaultValue = default(string)!,
          IsNullable = false,
        },
        new()
        {
          Name = "Url",
          ParameterType = typeof(string),
          Position = 1,
          HasDefaultValue = false,
          DefaultValue = default(string)!,
          IsNullable = false,
        }
      };
    }

    /// <summary>
    /// Defines the source generated JSON serialization metadata for the provided type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.VoiceJoinResult[]> VoiceJoinResultArray
    {
      get => _VoiceJoinResultArray ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.VoiceJoinResult[]>)Options.GetTypeInfo(typeof(global::Evlatia.Charon.Client.Models.VoiceJoinResult[]));
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.VoiceJoinResult[]> Create_VoiceJoinResultArray(global::System.Text.Json.JsonSerializerOptions options)
    {
      global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.VoiceJoinResult[]>? info;
      if (!TryGetTypeInfoForRuntimeCustomConverter<global::Evlatia.Charon.Client.Models.VoiceJoinResult[]>(options, out info))
      {
        var collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Evlatia.Charon.Client.Models.VoiceJoinResult[]>
        {
          ObjectCreator = default,
          SerializeHandler = VoiceJoinResultArraySerializeHandler
        };
        info = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Evlatia.Charon.Client.Models.VoiceJoinResult>(options, collectionInfo);
        info.NumberHandling = default;
      }
      info.OriginatingResolver = this;
      return info;
    }
    private void VoiceJoinResultArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Evlatia.Charon.Client.Models.VoiceJoinResult[] value)
    {
      if (value == null)
      {
        writer.WriteNullValue();
        return;
      }
      writer.WriteStartArray();
      for (int i = 0; i < value.Length; i ++)
      {
        VoiceJoinResultSerializeHandler(writer, value[i]);
      }
      writer.WriteEndArray();
    }
    /// <summary>
    /// Defines the source generated JSON serialization metadata for the provided type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.VoiceLeaveReason> VoiceLeaveReason
    {
      get => _VoiceLeaveReason ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.VoiceLeaveReason>)Options.GetTypeInfo(typeof(global::Evlatia.Charon.Client.Models.VoiceLeaveReason));
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.VoiceLeaveReason> Create_VoiceLeaveReason(global::System.Text.Json.JsonSerializerOptions options)
    {
      global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.VoiceLeaveReason>? info;
      if (!TryGetTypeInfoForRuntimeCustomConverter<global::Evlatia.Charon.Client.Models.VoiceLeaveReason>(options, out info))
      {
        info = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Evlatia.Charon.Client.Models.VoiceLeaveReason>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetEnumConverter<global::Evlatia.Charon.Client.Models.VoiceLeaveReason>(options));
      }
      info.OriginatingResolver = this;
      return info;
    }

    /// <summary>
    /// Defines the source generated JSON serialization metadata for the provided type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.VoiceLeaveReason[]> VoiceLeaveReasonArray
    {
      get => _VoiceLeaveReasonArray ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.VoiceLeaveReason[]>)Options.GetTypeInfo(typeof(global::Evlatia.Charon.Client.Models.VoiceLeaveReason[]));
    }

  }
}
