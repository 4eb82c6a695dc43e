// Stand-in for the chat server: in-memory state, the dispatch of each Request by its Method
// string, replies, streams and pushes. The handlers live in the ChatServer.*.cs files.
using System.Buffers;
using System.Net.WebSockets;
using Evlatia.Charon.Client.Models;
using Evlatia.Charon.Client.Serialization;
using Evlatia.Hermes.Core.Protocol;

namespace Evlatia.Charon.Server;

public sealed partial class ChatServer(IConfiguration configuration)
{
    private const string Controllers = "Evlatia.Charon.Server.Controllers.";
    private readonly HermesJsonSerializer _serializer = new();
    private readonly object _gate = new();
    private readonly List<Connection> _connections = [];
    private readonly Dictionary<string, User> _users = [];

    public async Task RunConnectionAsync(WebSocket socket, string userSub)
    {
        var connection = new Connection(socket, userSub);
        User user;
        lock (_gate)
        {
            if (!_users.TryGetValue(userSub, out user!))
            {
                user = new User(new UserSub(userSub), new UserName(userSub), DateTime.UtcNow, null!, []);
                _users[userSub] = user;
            }
            _connections.Add(connection);
        }
        await Push([connection], "IClientUserApi.Greet", user);
        await PushPresence();
        try
        {
            var buffer = new ArrayBufferWriter<byte>();
            while (true)
            {
                buffer.ResetWrittenCount();
                ValueWebSocketReceiveResult result;
                do
                {
                    result = await socket.ReceiveAsync(buffer.GetMemory(4096), CancellationToken.None);
                    buffer.Advance(result.Count);
                } while (!result.EndOfMessage && result.MessageType != WebSocketMessageType.Close);
                if (result.MessageType == WebSocketMessageType.Close)
                {
                    await socket.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, null, CancellationToken.None);
                    break;
                }
                var request = _serializer.Deserialize<HermesEnvelope>(new ReadOnlySequence<byte>(buffer.WrittenMemory));
                try
                {
                    await HandleAsync(connection, request);
                }
                catch (ChatError error)
                {
                    await Send(connection, HermesMessageType.Error, request.Id, null, new HermesError { Code = error.Code, Message = error.Message });
                }
            }
        }
        catch (WebSocketException)
        {
        }
        finally
        {
            lock (_gate)
            {
                _connections.Remove(connection);
            }
            await PushPresence();
        }
    }

    private Task HandleAsync(Connection caller, HermesEnvelope request) => request.Method switch
    {
        Controllers + "RootController.Ping" => Reply(caller, request),
        Controllers + "ChannelController.GetChannels" => GetChannels(caller, request),
        Controllers + "ChannelController.CreateChannel" => CreateChannel(caller, request),
        Controllers + "ChannelController.ModifyChannel" => ModifyChannel(caller, request),
        Controllers + "ChannelController.DeleteChannel" => DeleteChannel(caller, request),
        Controllers + "ChannelController.ModifyChannelSorting" => ModifyChannelSorting(caller, request),
        Controllers + "MessageController.GetMessages" => GetMessages(caller, request),
        Controllers + "MessageController.SendMessage" => SendMessage(caller, request),
        Controllers + "MessageController.EditMessage" => EditMessage(caller, request),
        Controllers + "MessageController.DeleteMessage" => DeleteMessage(caller, request),
        Controllers + "MessageController.AddReaction" => AddReaction(caller, request),
        Controllers + "MessageController.RemoveReaction" => RemoveReaction(caller, request),
        Controllers + "MessageController.MarkAsRead" => MarkAsRead(caller, request),
        Controllers + "MessageController.StartTyping" => StartTyping(caller, request),
        Controllers + "RoleController.GetRoles" => GetRoles(caller, request),
        Controllers + "RoleController.CreateRole" => CreateRole(caller, request),
        Controllers + "RoleController.UpdateRole" => UpdateRole(caller, request),
        Controllers + "RoleController.DeleteRole" => DeleteRole(caller, request),
        Controllers + "RoleController.ModifyRoleSorting" => ModifyRoleSorting(caller, request),
        Controllers + "UserController.GetCurrentUser" => GetCurrentUser(caller, request),
        Controllers + "UserController.GetUsers" => GetUsers(caller, request),
        Controllers + "UserController.GetOnlineUsers" => GetOnlineUsers(caller, request),
        Controllers + "UserController.ModifyUser" => ModifyUser(caller, request),
        Controllers + "UserController.PrepareAvatarUpload" => PrepareAvatarUpload(caller, request),
        Controllers + "UserController.ConfirmAvatar" => ConfirmAvatar(caller, request),
        Controllers + "UserController.RemoveAvatar" => RemoveAvatar(caller, request),
        Controllers + "UserController.GetClientConfig" => GetClientConfig(caller, request),
        Controllers + "UserController.SetClientConfig" => SetClientConfig(caller, request),
        Controllers + "VoiceController.GetVoiceChannelStates" => GetVoiceChannelStates(caller, request),
        Controllers + "VoiceController.JoinVoiceChannel" => JoinVoiceChannel(caller, request),
        Controllers + "VoiceController.LeaveVoiceChannel" => LeaveVoiceChannel(caller, request),
        Controllers + "VoiceController.UpdateVoiceState" => UpdateVoiceState(caller, request),
        Controllers + "VoiceController.RefreshVoiceToken" => RefreshVoiceToken(caller, request),
        Controllers + "VoiceController.KickParticipant" => KickParticipant(caller, request),
        Controllers + "VoiceController.MoveParticipant" => MoveParticipant(caller, request),
        _ => throw new ChatError(404, $"Unknown method {request.Method}"),
    };

    private T Read<T>(HermesEnvelope request) =>
        _serializer.Deserialize<T>(new ReadOnlySequence<byte>(request.Payload ?? []));

    private Task Send<T>(Connection to, HermesMessageType type, long id, string? method, T value) =>
        to.SendAsync(_serializer.Serialize(new HermesEnvelope { Type = type, Id = id, Method = method, Payload = _serializer.Serialize(value) }));

    /// <summary>An empty Response: the call succeeded and returns nothing.</summary>
    private Task Reply(Connection caller, HermesEnvelope request) =>
        caller.SendAsync(_serializer.Serialize(new HermesEnvelope { Type = HermesMessageType.Response, Id = request.Id }));

    private Task Reply<T>(Connection caller, HermesEnvelope request, T value) =>
        Send(caller, HermesMessageType.Response, request.Id, null, value);

    /// <summary>Streams the items one envelope each, then completes the stream.</summary>
    private async Task StreamItems<T>(Connection caller, HermesEnvelope request, IEnumerable<T> items)
    {
        foreach (var item in items)
        {
            await Send(caller, HermesMessageType.StreamItem, request.Id, null, item);
        }
        await CompleteStream(caller, request);
    }

    /// <summary>Streams the items as one batch envelope, then completes the stream.</summary>
    private async Task StreamBatch<T>(Connection caller, HermesEnvelope request, T[] items)
    {
        await Send(caller, HermesMessageType.StreamBatch, request.Id, null, items);
        await CompleteStream(caller, request);
    }

    private Task CompleteStream(Connection caller, HermesEnvelope request) =>
        caller.SendAsync(_serializer.Serialize(new HermesEnvelope { Type = HermesMessageType.StreamComplete, Id = request.Id }));

    private async Task Push<T>(IEnumerable<Connection> to, string method, T value)
    {
        foreach (var connection in to)
        {
            await Send(connection, HermesMessageType.Notification, 0, method, value);
        }
    }

    private Connection[] Everyone()
    {
        lock (_gate)
        {
            return [.. _connections];
        }
    }

    private Task PushPresence() =>
        Push<IReadOnlyList<string>>(Everyone(), "IClientUserApi.PresenceChanged", OnlineSubs());

    private string[] OnlineSubs()
    {
        lock (_gate)
        {
            return [.. _connections.Select(c => c.UserSub).Distinct()];
        }
    }

    private static ChatError NotFound(string what, object id) => new(404, $"{what} {id} not found");
}
