// Replacement of Evlatia.Hermes's client options: where the client connects.
namespace Evlatia.Hermes.Client;

public sealed class HermesClientOptions
{
    /// <summary>The server's WebSocket URI, for example ws://127.0.0.1:5080/ws?user=alice.</summary>
    public required Uri ServerUri { get; init; }
}
