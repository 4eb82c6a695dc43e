// Stand-in for the chat server: MessageController.
using System.Text.RegularExpressions;
using Evlatia.Charon.Client.Models;
using Evlatia.Hermes.Core.Protocol;

namespace Evlatia.Charon.Server;

public sealed partial class ChatServer
{
    private readonly List<Message> _messages = [];

    private int IndexOfMessage(Guid id)
    {
        var index = _messages.FindIndex(m => m.Id.Id == id);
        return index >= 0 ? index : throw NotFound("Message", id);
    }

    private Task GetMessages(Connection caller, HermesEnvelope request)
    {
        var page = Read<GetMessagesRequest>(request);
        Message[] messages;
        lock (_gate)
        {
            FindChannel(page.ChannelId.Id);
            var end = page.Before.Id == Guid.Empty ? _messages.Count : IndexOfMessage(page.Before.Id);
            messages = [.. _messages.Take(end).Where(m => m.ChannelId == page.ChannelId).Reverse().Take(page.PageSize)];
        }
        return StreamItems(caller, request, messages);
    }

    private async Task SendMessage(Connection caller, HermesEnvelope request)
    {
        var send = Read<SendMessageRequest>(request);
        Message message;
        lock (_gate)
        {
            FindChannel(send.ChannelId.Id);
            var mentions = Regex.Matches(send.Content.Text, @"@(\S+)").Select(m => m.Groups[1].Value)
                .Where(_users.ContainsKey).Distinct().Select(sub => new UserSub(sub)).ToList();
            message = new Message(new MessageId(Guid.NewGuid()), send.ChannelId, new UserSub(caller.UserSub), send.Content,
                DateTime.UtcNow, null, send.ReplyToId, mentions, [], []);
            _messages.Add(message);
        }
        await Push(Everyone(), "IClientMessageApi.MessageReceived",
            new MessageNotification(message.Id, message.ChannelId, message.Author, message.Content.Text, message.SendAtUtc));
        foreach (var mentioned in message.Mentions)
        {
            await Push(ConnectionsOf(mentioned.Sub), "IClientMessageApi.MentionReceived",
                new MentionNotification(message.Id, message.ChannelId, mentioned, message.Author, message.Content.Text, message.SendAtUtc));
        }
        await Reply(caller, request, message);
    }

    /// <summary>Replaces a stored message, pushes MessageChanged and returns the new message.</summary>
    private async Task ChangeMessage(Connection caller, HermesEnvelope request, Guid id, Func<Message, Message> change)
    {
        Message message;
        lock (_gate)
        {
            var index = IndexOfMessage(id);
            message = _messages[index] = change(_messages[index]);
        }
        await Push(Everyone(), "IClientMessageApi.MessageChanged", message);
        await Reply(caller, request, message);
    }

    private Task EditMessage(Connection caller, HermesEnvelope request)
    {
        var edit = Read<EditMessageRequest>(request);
        return ChangeMessage(caller, request, edit.MessageId.Id, m => m with { Content = edit.Content, EditedAtUtc = DateTime.UtcNow });
    }

    private async Task DeleteMessage(Connection caller, HermesEnvelope request)
    {
        var id = Read<MessageId>(request);
        Message message;
        lock (_gate)
        {
            var index = IndexOfMessage(id.Id);
            message = _messages[index];
            _messages.RemoveAt(index);
        }
        await Push(Everyone(), "IClientMessageApi.MessageDeleted", new MessageDeletedNotification(message.Id, message.ChannelId));
        await Reply(caller, request);
    }

    private Task AddReaction(Connection caller, HermesEnvelope request)
    {
        var reaction = Read<ReactionRequest>(request);
        var added = new MessageReaction(reaction.MessageId, new UserSub(caller.UserSub), reaction.Emoji);
        return ChangeMessage(caller, request, reaction.MessageId.Id,
            m => m with { Reactions = [.. m.Reactions.Where(r => r != added), added] });
    }

    private Task RemoveReaction(Connection caller, HermesEnvelope request)
    {
        var reaction = Read<ReactionRequest>(request);
        var removed = new MessageReaction(reaction.MessageId, new UserSub(caller.UserSub), reaction.Emoji);
        return ChangeMessage(caller, request, reaction.MessageId.Id, m => m with { Reactions = [.. m.Reactions.Where(r => r != removed)] });
    }

    private async Task MarkAsRead(Connection caller, HermesEnvelope request)
    {
        var id = Read<MessageId>(request);
        var status = new MessageReadStatus(id, new UserSub(caller.UserSub), DateTime.UtcNow);
        Message message;
        lock (_gate)
        {
            var index = IndexOfMessage(id.Id);
            message = _messages[index] = _messages[index] with { ReadStatuses = [.. _messages[index].ReadStatuses, status] };
        }
        await Push(Everyone(), "IClientMessageApi.ReadStatusChanged", new ReadStatusNotification(id, message.ChannelId, status.UserSub, status.ReadAt));
        await Reply(caller, request);
    }

    private async Task StartTyping(Connection caller, HermesEnvelope request)
    {
        var channelId = Read<ChannelId>(request);
        lock (_gate)
        {
            FindChannel(channelId.Id);
        }
        await Push(Everyone().Where(c => c != caller), "IClientMessageApi.UserTyping", new TypingNotification(channelId, new UserSub(caller.UserSub)));
        await Reply(caller, request);
    }
}
