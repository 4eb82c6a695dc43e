/*
 * Supplies System.Text.Json metadata and direct writers for VoiceChannelMember arrays,
 * VoiceChannelState objects and arrays, and the VoiceJoinReason enum and its array. The public
 * properties fetch type info lazily through Options.GetTypeInfo and keep it in a backing field.
 * Each Create_ method either uses the type info from TryGetTypeInfoForRuntimeCustomConverter or
 * builds collection, object or value metadata, then marks this context as the originating
 * resolver. The serialize handlers write JSON straight to a Utf8JsonWriter, nesting from state
 * arrays to states to member lists and members. States are read back only through their
 * two-argument constructor, because both property setters throw.
 */
#pragma warning disable

using System;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Evlatia.Charon.Client.Serialization;

internal sealed partial class HermesJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    /// <summary>
    /// When TryGetTypeInfoForRuntimeCustomConverter returns true, its type info is used unchanged
    /// apart from the resolver stamp. Otherwise array metadata is built here, and writing goes
    /// through VoiceChannelMemberArraySerializeHandler.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.VoiceChannelMember[]> Create_VoiceChannelMemberArray(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Evlatia.Charon.Client.Models.VoiceChannelMember[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.VoiceChannelMember[]> jsonTypeInfo))
        {
            var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Evlatia.Charon.Client.Models.VoiceChannelMember[]>
            {
                ObjectCreator = null,
                SerializeHandler = VoiceChannelMemberArraySerializeHandler
            };
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Evlatia.Charon.Client.Models.VoiceChannelMember>(options, objectInfo);
            // Null sets no number handling for this type, so the setting in the options applies.
            jsonTypeInfo.NumberHandling = null;
        }
        // This runs on both branches, so type info that came from a converter is also tied to this
        // context.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }


    /// <summary>
    /// A null array becomes JSON null. Otherwise the elements are written in index order between
    /// the array brackets, each through VoiceChannelMemberSerializeHandler, and an empty array
    /// becomes [].
    /// </summary>
    private void VoiceChannelMemberArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Evlatia.Charon.Client.Models.VoiceChannelMember[]? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();

        for (int i = 0; i < value.Length; i++)
        {
            VoiceChannelMemberSerializeHandler(writer, value[i]);
        }

        writer.WriteEndArray();
    }

    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.VoiceChannelState> VoiceChannelState
    {
        // The first read asks Options.GetTypeInfo and stores the result in _VoiceChannelState, and
        // later reads return the stored value. The cast assumes the options resolve this type to
        // the generic JsonTypeInfo.
        get => _VoiceChannelState ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.VoiceChannelState>)Options.GetTypeInfo(typeof(global::Evlatia.Charon.Client.Models.VoiceChannelState));
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.VoiceChannelState> Create_VoiceChannelState(global::System.Text.Json.JsonSerializerOptions options)
    {
        // There is no parameterless creator, so reading relies on
        // ObjectWithParameterizedConstructorCreator. Property metadata is built only when the
        // initializer is invoked, using the same options passed in here.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Evlatia.Charon.Client.Models.VoiceChannelState>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.VoiceChannelState> jsonTypeInfo))
        {
            // The creator casts args[0] to string and args[1] to
            // IReadOnlyList<VoiceChannelMember>. These indices must match the Position values in
            // VoiceChannelStateCtorParamInit, or the casts fail or bind the wrong values.
            // ConstructorAttributeProviderFactory looks up that same two-parameter constructor by
            // reflection.
            var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Evlatia.Charon.Client.Models.VoiceChannelState>
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static (args) => new global::Evlatia.Charon.Client.Models.VoiceChannelState((string)args[0], (global::System.Collections.Generic.IReadOnlyList<global::Evlatia.Charon.Client.Models.VoiceChannelMember>)args[1]),
                PropertyMetadataInitializer = _ => VoiceChannelStatePropInit(options),
                ConstructorParameterMetadataInitializer = VoiceChannelStateCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::Evlatia.Charon.Client.Models.VoiceChannelState).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, new global::System.Type[]{typeof(string), typeof(global::System.Collections.Generic.IReadOnlyList<global::Evlatia.Charon.Client.Models.VoiceChannelMember>)}, modifiers: null),
                SerializeHandler = VoiceChannelStateSerializeHandler
            };
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Evlatia.Charon.Client.Models.VoiceChannelState>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Builds the two property infos in a fixed order: ChannelId at index 0 and Members at index 1.
    /// Both getters read the model's properties, and both setters throw InvalidOperationException.
    /// Values read from JSON therefore reach the object only through the constructor parameters of
    /// the same names.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] VoiceChannelStatePropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Evlatia.Charon.Client.Models.VoiceChannelState),
            Converter = null,
            Getter = static obj => ((global::Evlatia.Charon.Client.Models.VoiceChannelState)obj).ChannelId,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ChannelId",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Evlatia.Charon.Client.Models.VoiceChannelState).GetProperty("ChannelId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
        };
        // Converter is null, so a converter for string is resolved from the options.
        // JsonPropertyName is null, so the JSON name comes from PropertyName under the options'
        // naming policy.
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
        // Marks ChannelId as non-nullable for both reading and writing.
        properties[0].IsGetNullable = false;
        properties[0].IsSetNullable = false;


        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<global::Evlatia.Charon.Client.Models.VoiceChannelMember>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Evlatia.Charon.Client.Models.VoiceChannelState),
            Converter = null,
            Getter = static obj => ((global::Evlatia.Charon.Client.Models.VoiceChannelState)obj).Members,
            Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Members",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Evlatia.Charon.Client.Models.VoiceChannelState).GetProperty("Members", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::System.Collections.Generic.IReadOnlyList<global::Evlatia.Charon.Client.Models.VoiceChannelMember>), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
        };
        // Members also gets its converter from the options. IsGetNullable and IsSetNullable are
        // both false, the same as for ChannelId.
        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IReadOnlyList<global::Evlatia.Charon.Client.Models.VoiceChannelMember>>(options, info1);
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;

        return properties;
    }

    /// <summary>
    /// Writes the object directly with the cached PropName_ChannelId and PropName_Members names,
    /// without consulting the property metadata above. A null state becomes JSON null.
    /// </summary>
    private void VoiceChannelStateSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Evlatia.Charon.Client.Models.VoiceChannelState? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        // A null ChannelId is written by WriteString as a JSON null value.
        writer.WriteString(PropName_ChannelId, value.ChannelId);
        // The name must be written first, because IReadOnlyListVoiceChannelMemberSerializeHandler
        // writes only the value.
        writer.WritePropertyName(PropName_Members);
        IReadOnlyListVoiceChannelMemberSerializeHandler(writer, value.Members);

        writer.WriteEndObject();
    }

    /// <summary>
    /// Name binds each JSON property to a parameter, and Position gives its index in the args array
    /// used by the creator delegate. Neither parameter declares a default value.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] VoiceChannelStateCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
    {
        new()
        {
            Name = "ChannelId",
            ParameterType = typeof(string),
            Position = 0,
            HasDefaultValue = false,
            DefaultValue = default,
            IsNullable = false,
        },
        new()
        {
            Name = "Members",
            ParameterType = typeof(global::System.Collections.Generic.IReadOnlyList<global::Evlatia.Charon.Client.Models.VoiceChannelMember>),
            Position = 1,
            HasDefaultValue = false,
            DefaultValue = default,
            IsNullable = false,
        },
    };

    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.VoiceChannelState[]> VoiceChannelStateArray
    {
        // This uses the same lazy lookup and caching as VoiceChannelState, stored in
        // _VoiceChannelStateArray.
        get => _VoiceChannelStateArray ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.VoiceChannelState[]>)Options.GetTypeInfo(typeof(global::Evlatia.Charon.Client.Models.VoiceChannelState[]));
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.VoiceChannelState[]> Create_VoiceChannelStateArray(global::System.Text.Json.JsonSerializerOptions options)
    {
        // This follows Create_VoiceChannelMemberArray, with VoiceChannelStateArraySerializeHandler
        // as the writer.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Evlatia.Charon.Client.Models.VoiceChannelState[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.VoiceChannelState[]> jsonTypeInfo))
        {
            var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Evlatia.Charon.Client.Models.VoiceChannelState[]>
            {
                ObjectCreator = null,
                SerializeHandler = VoiceChannelStateArraySerializeHandler
            };
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Evlatia.Charon.Client.Models.VoiceChannelState>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }


    /// <summary>
    /// Each element goes through VoiceChannelStateSerializeHandler, so null elements keep their
    /// place. For example, an array holding a state and then null is written as [{...},null].
    /// </summary>
    private void VoiceChannelStateArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Evlatia.Charon.Client.Models.VoiceChannelState[]? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();

        for (int i = 0; i < value.Length; i++)
        {
            VoiceChannelStateSerializeHandler(writer, value[i]);
        }

        writer.WriteEndArray();
    }

    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.VoiceJoinReason> VoiceJoinReason
    {
        // The enum's type info is cached in _VoiceJoinReason on the first read.
        get => _VoiceJoinReason ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.VoiceJoinReason>)Options.GetTypeInfo(typeof(global::Evlatia.Charon.Client.Models.VoiceJoinReason));
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.VoiceJoinReason> Create_VoiceJoinReason(global::System.Text.Json.JsonSerializerOptions options)
    {
        // Value metadata is built with the enum converter obtained for these options. There is no
        // serialize handler, so the converter alone decides how VoiceJoinReason values are
        // written.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Evlatia.Charon.Client.Models.VoiceJoinReason>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.VoiceJoinReason> jsonTypeInfo))
        {
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Evlatia.Charon.Client.Models.VoiceJoinReason>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetEnumConverter<global::Evlatia.Charon.Client.Models.VoiceJoinReason>(options));
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.VoiceJoinReason[]> VoiceJoinReasonArray
    {
        // The array's type info is resolved through Options.GetTypeInfo on the first read and then
        // returned from _VoiceJoinReasonArray.
        get => _VoiceJoinReasonArray ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Evlatia.Charon.Client.Models.VoiceJoinReason[]>)Options.GetTypeInfo(typeof(global::Evlatia.Charon.Client.Models.VoiceJoinReason[]));
    }
}
