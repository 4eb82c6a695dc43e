// Replacement of Evlatia.Hermes's serializer contract: turns values into bytes and back.
using System.Buffers;

namespace Evlatia.Hermes.Core.Serialization;

public interface IHermesSerializer
{
    byte[] Serialize<T>(T value);
    T Deserialize<T>(ReadOnlySequence<byte> data);
}
