/*
 * Exercises the connection and channel calls of ClientWsClient end to end. Each test starts its
 * own TestServer, connects named users, and has one client act while another observes the
 * resulting notification. Event waits are set up with TestServer.Next before the triggering call,
 * so a notification that arrives while the call is still in flight is not missed. Server failures
 * are expected to reach the caller as HermesException, whose Code and Message come from the
 * server's error reply.
 */
using Evlatia.Charon.Client.Models;
using Evlatia.Hermes.Client;
using Xunit;

namespace Evlatia.Charon.Client.Tests;

public class ConnectionTests
{
    [Fact]
    public async Task ConnectPingAndGreet()
    {
        await using var server = await TestServer.StartAsync();
        // Client is used rather than ConnectAsync so the handlers can be attached before the
        // connection opens, because greeting and presence are expected as soon as it does.
        var alice = server.Client("alice");
        var greeted = TestServer.Next<User>(h => alice.Greet += h);
        var presence = TestServer.Next<IReadOnlyList<string>>(h => alice.PresenceChanged += h);
        await alice.ConnectAsync();
        // The greeting's User carries the name passed to Client as its sub.
        Assert.Equal(new UserSub("alice"), (await greeted).Sub);
        // Alice is the only connected user, so the presence list holds just her.
        Assert.Equal(["alice"], await presence);
        await alice.PingAsync();
    }

    [Fact]
    public async Task ChannelsEndToEnd()
    {
        await using var server = await TestServer.StartAsync();
        var alice = await server.ConnectAsync("alice");
        var bob = await server.ConnectAsync("bob");
        var now = new DateTime(2026, 12, 13, 0, 0, 0, DateTimeKind.Utc);
        // general has sort 1 and secret has sort 2, and secret's access lists only alice.
        var general = new Channel(new ChannelId(Guid.NewGuid()), new ChannelName("general"), [ChannelType.Text], new ServerChannelAccess(), now, 1, null);
        var secret = new Channel(new ChannelId(Guid.NewGuid()), new ChannelName("secret"), [ChannelType.Voice],
            new PrivateChannelAccess([new UserSub("alice")]), now, 2, null);

        var changed = TestServer.Next<IReadOnlyList<Channel>>(h => bob.ChannelsChanged += h);
        await alice.CreateChannelAsync(general);
        Assert.Equal("general", Assert.Single(await changed).Name.Name);
        await alice.CreateChannelAsync(secret);
        Assert.Equal(["general", "secret"], await Names(alice));

        // A new wait is needed because the earlier task already completed with the first list.
        changed = TestServer.Next<IReadOnlyList<Channel>>(h => bob.ChannelsChanged += h);
        await alice.ModifyChannelAsync(secret with { Name = new ChannelName("hidden") });
        // Bob is not in secret's member list, yet the test expects the renamed private channel in
        // his list.
        Assert.Contains(await changed, c => c.Name.Name == "hidden" && c.Access is PrivateChannelAccess);

        // Sort values order the list ascending, so secret at 3 now comes before general at 5 and
        // the order flips.
        await alice.ModifyChannelSortingAsync([new ChannelSort(general.Id.Id.ToString(), 5), new ChannelSort(secret.Id.Id.ToString(), 3)]);
        Assert.Equal(["hidden", "general"], await Names(alice));

        var deleted = TestServer.Next<ChannelDeletedNotification>(h => bob.ChannelDeleted += h);
        await alice.DeleteChannelAsync(general);
        Assert.Equal(general.Id, (await deleted).ChannelId);
        // Bob's own fetch confirms the deletion as well as the notification.
        Assert.Equal(["hidden"], await Names(bob));
    }

    [Fact]
    public async Task ServerErrorFailsTheCallAndTheStreamWithCodeAndMessage()
    {
        await using var server = await TestServer.StartAsync();
        var alice = await server.ConnectAsync("alice");
        // This channel is never created, so each call on it is expected to fail with 404.
        var missing = new Channel(new ChannelId(Guid.NewGuid()), new ChannelName("x"), [], new ServerChannelAccess(), DateTime.UtcNow, null, null);
        var error = await Assert.ThrowsAsync<HermesException>(() => alice.DeleteChannelAsync(missing));
        Assert.Equal(404, error.Code);
        // Contains rather than Equal, because HermesException prefixes the server text with
        // "Hermes error 404: ".
        Assert.Contains($"Channel {missing.Id.Id} not found", error.Message);

        var streamError = await Assert.ThrowsAsync<HermesException>(async () =>
        {
            // Guid.Empty as the message id asks for the newest messages; the error reply ends the
            // stream, and the enumeration rethrows it as HermesException.
            await foreach (var _ in alice.GetMessagesAsync(new GetMessagesRequest(missing.Id, new MessageId(Guid.Empty), 10))) { }
        });
        Assert.Equal((404, $"Hermes error 404: Channel {missing.Id.Id} not found"), (streamError.Code, streamError.Message));
        // A ping after both failures shows that an error reply fails only its own call and leaves
        // the connection usable.
        await alice.PingAsync();
    }

    /// <summary>
    /// Gathers channel names in the order GetChannelsAsync streams them, which the ordered asserts
    /// above depend on.
    /// </summary>
    private static async Task<List<string>> Names(ClientWsClient client)
    {
        var names = new List<string>();
        await foreach (var channel in client.GetChannelsAsync()) names.Add(channel.Name.Name);
        return names;
    }
}
