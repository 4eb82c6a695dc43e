// Replacement of Evlatia.Hermes's protocol types: one envelope a WebSocket message.
namespace Evlatia.Hermes.Core.Protocol;

public enum HermesMessageType
{
    Request,
    Response,
    Error,
    StreamItem,
    StreamBatch,
    StreamComplete,
    Notification,
}

public sealed class HermesEnvelope
{
    public HermesMessageType Type { get; set; }
    public long Id { get; set; }
    public string? Method { get; set; }
    public byte[]? Payload { get; set; }
}

public sealed class HermesError
{
    public int Code { get; set; }
    public string Message { get; set; } = "";
}
