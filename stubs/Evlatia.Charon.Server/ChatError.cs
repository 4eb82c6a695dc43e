// Stand-in for the chat server: a request that fails, sent back as an Error reply with a HermesError.
namespace Evlatia.Charon.Server;

public sealed class ChatError(int code, string message) : Exception(message)
{
    public int Code { get; } = code;
}
