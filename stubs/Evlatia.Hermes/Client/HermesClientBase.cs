// Replacement of Evlatia.Hermes's client base class: one WebSocket connection, each message one
// HermesEnvelope serialized with the IHermesSerializer the client was given. Replies find their
// request or stream by Id; Notification envelopes go to OnNotification.
using System.Buffers;
using System.Collections.Concurrent;
using System.Net.WebSockets;
using Evlatia.Hermes.Core.Protocol;
using Evlatia.Hermes.Core.Serialization;

namespace Evlatia.Hermes.Client;

public abstract class HermesClientBase(HermesClientOptions options, IHermesSerializer serializer) : IAsyncDisposable, IDisposable
{
    private readonly ClientWebSocket _socket = new();
    private readonly SemaphoreSlim _sendLock = new(1, 1);
    private readonly ConcurrentDictionary<long, TaskCompletionSource<HermesEnvelope>> _pending = new();
    private readonly ConcurrentDictionary<long, StreamContext> _streams = new();
    private Task? _receiveLoop;
    private long _lastRequestId;

    protected IHermesSerializer Serializer { get; } = serializer;

    public async Task ConnectAsync(CancellationToken cancellationToken = default)
    {
        await _socket.ConnectAsync(options.ServerUri, cancellationToken);
        _receiveLoop = Task.Run(ReceiveLoopAsync);
    }

    protected long AllocateRequestId() => Interlocked.Increment(ref _lastRequestId);

    protected byte[] SerializePayload<T>(T value) => Serializer.Serialize(value);

    protected void RegisterStream(long requestId, StreamContext context) => _streams[requestId] = context;

    protected async Task SendEnvelopeAsync(HermesEnvelope envelope, CancellationToken cancellationToken)
    {
        var bytes = Serializer.Serialize(envelope);
        await _sendLock.WaitAsync(cancellationToken);
        try
        {
            await _socket.SendAsync(bytes, WebSocketMessageType.Text, true, cancellationToken);
        }
        finally
        {
            _sendLock.Release();
        }
    }

    /// <summary>Sends a Request and returns the reply with the same Id; an Error reply throws.</summary>
    protected async Task<HermesEnvelope> InvokeAsync(string method, byte[]? payload, CancellationToken cancellationToken)
    {
        var id = AllocateRequestId();
        var reply = new TaskCompletionSource<HermesEnvelope>(TaskCreationOptions.RunContinuationsAsynchronously);
        _pending[id] = reply;
        using var registration = cancellationToken.Register(() => reply.TrySetCanceled(cancellationToken));
        try
        {
            await SendEnvelopeAsync(new HermesEnvelope { Type = HermesMessageType.Request, Id = id, Method = method, Payload = payload }, cancellationToken);
            return await reply.Task;
        }
        finally
        {
            _pending.TryRemove(id, out _);
        }
    }

    protected abstract void OnNotification(string method, byte[] payload);

    private async Task ReceiveLoopAsync()
    {
        var buffer = new ArrayBufferWriter<byte>();
        Exception failure = new WebSocketException("The connection was closed.");
        try
        {
            while (true)
            {
                buffer.ResetWrittenCount();
                ValueWebSocketReceiveResult result;
                do
                {
                    result = await _socket.ReceiveAsync(buffer.GetMemory(4096), CancellationToken.None);
                    buffer.Advance(result.Count);
                } while (!result.EndOfMessage && result.MessageType != WebSocketMessageType.Close);
                if (result.MessageType == WebSocketMessageType.Close)
                {
                    break;
                }
                Dispatch(Serializer.Deserialize<HermesEnvelope>(new ReadOnlySequence<byte>(buffer.WrittenMemory)));
            }
        }
        catch (Exception ex)
        {
            failure = ex;
        }
        foreach (var id in _pending.Keys)
        {
            if (_pending.TryRemove(id, out var reply)) reply.TrySetException(failure);
        }
        foreach (var id in _streams.Keys)
        {
            if (_streams.TryRemove(id, out var stream)) stream.OnFailed(failure);
        }
    }

    private void Dispatch(HermesEnvelope envelope)
    {
        if (envelope.Type == HermesMessageType.Notification)
        {
            OnNotification(envelope.Method!, envelope.Payload!);
        }
        else if (_pending.TryGetValue(envelope.Id, out var reply))
        {
            if (envelope.Type == HermesMessageType.Error) reply.TrySetException(ToException(envelope));
            else reply.TrySetResult(envelope);
        }
        else if (_streams.TryGetValue(envelope.Id, out var stream))
        {
            switch (envelope.Type)
            {
                case HermesMessageType.StreamItem:
                    stream.OnItem(envelope.Payload);
                    break;
                case HermesMessageType.StreamBatch:
                    stream.OnBatch(envelope.Payload);
                    break;
                case HermesMessageType.StreamComplete:
                    _streams.TryRemove(envelope.Id, out _);
                    stream.OnCompleted();
                    break;
                case HermesMessageType.Error:
                    _streams.TryRemove(envelope.Id, out _);
                    stream.OnFailed(ToException(envelope));
                    break;
            }
        }
    }

    private HermesException ToException(HermesEnvelope envelope) =>
        new(Serializer.Deserialize<HermesError>(new ReadOnlySequence<byte>(envelope.Payload ?? [])));

    /// <summary>Closes the connection; the receive loop ends when the server closes its side.</summary>
    public async ValueTask DisposeAsync()
    {
        if (_socket.State == WebSocketState.Open)
        {
            try
            {
                await _socket.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, null, CancellationToken.None);
            }
            catch (WebSocketException)
            {
            }
        }
        if (_receiveLoop is not null) await _receiveLoop;
        _socket.Dispose();
    }

    public void Dispose() => DisposeAsync().AsTask().GetAwaiter().GetResult();
}
