using System.Buffers;
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;
using Evlatia.Hermes.Core.Serialization;

namespace Evlatia.Charon.Client.Serialization;

/// <summary>
/// The serializer that a caller hands to ClientWsClient: JSON through HermesJsonContext, with
/// reflection metadata for the roots the context does not list (IReadOnlyList of string, User,
/// Channel, Role, VoiceChannelState, ChannelSort and RoleSort).
/// </summary>
public sealed class HermesJsonSerializer : IHermesSerializer
{
    private static readonly JsonSerializerOptions Options = new()
    {
        TypeInfoResolver = JsonTypeInfoResolver.Combine(HermesJsonContext.Default, new DefaultJsonTypeInfoResolver()),
    };

    public byte[] Serialize<T>(T value) => JsonSerializer.SerializeToUtf8Bytes(value, Options);

    public T Deserialize<T>(ReadOnlySequence<byte> data)
    {
        var reader = new Utf8JsonReader(data);
        return JsonSerializer.Deserialize<T>(ref reader, Options)!;
    }
}
