// Connects to a chat server as a user, pings, creates two channels, then lists and prints them.
// Usage: dotnet run --project example [ws://127.0.0.1:5080/ws?user=alice]
using Evlatia.Charon.Client;
using Evlatia.Charon.Client.Models;
using Evlatia.Charon.Client.Serialization;
using Evlatia.Hermes.Client;

var uri = new Uri(args.Length > 0 ? args[0] : "ws://127.0.0.1:5080/ws?user=alice");
await using var client = new ClientWsClient(new HermesClientOptions { ServerUri = uri }, new HermesJsonSerializer());
client.Greet += user => Console.WriteLine($"Greeted as {user.Name.Name}");
await client.ConnectAsync();
await client.PingAsync();
Console.WriteLine("Ping answered");
foreach (var (name, sort) in new[] { ("general", 1), ("random", 2) })
{
    await client.CreateChannelAsync(new Channel(new ChannelId(Guid.NewGuid()), new ChannelName(name), [ChannelType.Text],
        new ServerChannelAccess(), DateTime.UtcNow, sort, null));
}
await foreach (var channel in client.GetChannelsAsync())
{
    Console.WriteLine($"#{channel.Name.Name} (sort {channel.Sort}, id {channel.Id.Id})");
}
