// Stand-in for the chat server: ChannelController.
using Evlatia.Charon.Client.Models;
using Evlatia.Hermes.Core.Protocol;

namespace Evlatia.Charon.Server;

public sealed partial class ChatServer
{
    private readonly Dictionary<Guid, Channel> _channels = [];

    private Channel[] SortedChannels()
    {
        lock (_gate)
        {
            return [.. _channels.Values.OrderBy(c => c.Sort)];
        }
    }

    private Channel FindChannel(Guid id) =>
        _channels.TryGetValue(id, out var channel) ? channel : throw NotFound("Channel", id);

    private Task PushChannels() =>
        Push<IReadOnlyList<Channel>>(Everyone(), "IClientChannelApi.ChannelsChanged", SortedChannels());

    private Task GetChannels(Connection caller, HermesEnvelope request) =>
        StreamItems(caller, request, SortedChannels());

    private async Task CreateChannel(Connection caller, HermesEnvelope request)
    {
        var channel = Read<Channel>(request);
        lock (_gate)
        {
            _channels[channel.Id.Id] = channel;
        }
        await PushChannels();
        await Reply(caller, request);
    }

    private async Task ModifyChannel(Connection caller, HermesEnvelope request)
    {
        var channel = Read<Channel>(request);
        lock (_gate)
        {
            FindChannel(channel.Id.Id);
            _channels[channel.Id.Id] = channel;
        }
        await PushChannels();
        await Reply(caller, request);
    }

    private async Task DeleteChannel(Connection caller, HermesEnvelope request)
    {
        var channel = Read<Channel>(request);
        lock (_gate)
        {
            if (!_channels.Remove(channel.Id.Id)) throw NotFound("Channel", channel.Id.Id);
        }
        await Push(Everyone(), "IClientChannelApi.ChannelDeleted", new ChannelDeletedNotification(channel.Id));
        await Reply(caller, request);
    }

    private async Task ModifyChannelSorting(Connection caller, HermesEnvelope request)
    {
        var sorts = Read<IReadOnlyList<ChannelSort>>(request);
        lock (_gate)
        {
            var sorted = sorts.Select(s => FindChannel(Guid.TryParse(s.ChannelId, out var id) ? id : throw NotFound("Channel", s.ChannelId)) with { Sort = s.Sort }).ToList();
            foreach (var channel in sorted) _channels[channel.Id.Id] = channel;
        }
        await PushChannels();
        await Reply(caller, request);
    }
}
