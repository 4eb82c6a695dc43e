// Replacement of Evlatia.Hermes's failure of a call: the server's error reply as an exception.
using Evlatia.Hermes.Core.Protocol;

namespace Evlatia.Hermes.Client;

public sealed class HermesException(HermesError error) : Exception($"Hermes error {error.Code}: {error.Message}")
{
    public int Code { get; } = error.Code;
}
