using Evlatia.Charon.Client.Models;
using Evlatia.Charon.Client.Serialization;
using Evlatia.Charon.Server;
using Evlatia.Hermes.Client;
using Microsoft.AspNetCore.Builder;

namespace Evlatia.Charon.Client.Tests;

/// <summary>The chat server stand-in on a free loopback port, and clients connected to it.</summary>
public sealed class TestServer : IAsyncDisposable
{
    private readonly WebApplication _app;
    private readonly List<ClientWsClient> _clients = [];

    private TestServer(WebApplication app) => _app = app;

    public const string PublicBaseUrl = "http://127.0.0.1/charon-test";
    public const string VoiceUrl = "ws://127.0.0.1/voice-test";

    public static async Task<TestServer> StartAsync()
    {
        var app = ChatServerHost.Build(["--urls", "http://127.0.0.1:0", "--PublicBaseUrl", PublicBaseUrl, "--VoiceUrl", VoiceUrl]);
        await app.StartAsync();
        return new TestServer(app);
    }

    /// <summary>A client for the user, not yet connected, so that events can be subscribed first.</summary>
    public ClientWsClient Client(string user)
    {
        var uri = new Uri(_app.Urls.First().Replace("http://", "ws://") + "/ws?user=" + user);
        var client = new ClientWsClient(new HermesClientOptions { ServerUri = uri }, new HermesJsonSerializer());
        _clients.Add(client);
        return client;
    }

    public async Task<ClientWsClient> ConnectAsync(string user)
    {
        var client = Client(user);
        await client.ConnectAsync();
        return client;
    }

    /// <summary>A new text channel, created by the client.</summary>
    public static async Task<Channel> CreateChannelAsync(ClientWsClient client, string name, params ChannelType[] types)
    {
        var channel = new Channel(new ChannelId(Guid.NewGuid()), new ChannelName(name), [.. types], new ServerChannelAccess(), DateTime.UtcNow, null, null);
        await client.CreateChannelAsync(channel);
        return channel;
    }

    /// <summary>The next value an event raises, subscribed now.</summary>
    public static Task<T> Next<T>(Action<Action<T>> subscribe)
    {
        var next = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
        subscribe(value => next.TrySetResult(value));
        return next.Task.WaitAsync(TimeSpan.FromSeconds(10));
    }

    public async ValueTask DisposeAsync()
    {
        foreach (var client in _clients) await client.DisposeAsync();
        await _app.DisposeAsync();
    }
}
