// Stand-in for the chat server: one client's WebSocket, sending one envelope at a time.
using System.Net.WebSockets;

namespace Evlatia.Charon.Server;

public sealed class Connection(WebSocket socket, string userSub)
{
    private readonly SemaphoreSlim _sendLock = new(1, 1);

    public WebSocket Socket { get; } = socket;
    public string UserSub { get; } = userSub;

    public async Task SendAsync(byte[] message)
    {
        await _sendLock.WaitAsync();
        try
        {
            if (Socket.State == WebSocketState.Open)
            {
                await Socket.SendAsync(message, WebSocketMessageType.Text, true, CancellationToken.None);
            }
        }
        finally
        {
            _sendLock.Release();
        }
    }
}
