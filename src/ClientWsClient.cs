/*
 * Typed client for a request/response and push protocol built on HermesClientBase. Each public
 * method maps to one server method name and serializes its argument with SerializePayload. It then
 * either awaits a single reply through InvokeAsync or, for the list endpoints, receives a stream
 * of items. Streaming methods allocate a request id and register a StreamContext whose callbacks
 * feed an unbounded channel; they then send the request envelope and yield items until the stream
 * completes or faults. Server-pushed messages arrive through the OnNotification override, which
 * picks the payload type from the method name, deserializes the payload and raises the matching
 * event.
 */
using Evlatia.Charon.Client.Models;
using Evlatia.Hermes.Client;
using Evlatia.Hermes.Core.Protocol;
using Evlatia.Hermes.Core.Serialization;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
namespace Evlatia.Charon.Client;
public sealed class ClientWsClient : HermesClientBase
{
    /// <summary>
    /// Each event is raised from OnNotification with the deserialized payload, synchronously on
    /// whatever thread calls that override; an event with no subscribers is skipped, but its
    /// payload has still been deserialized first.
    /// </summary>
    public event System.Action<User> Greet;
    public event System.Action<User> CurrentUserChanged;
    public event System.Action<IReadOnlyList<User>> UsersChanged;
    public event System.Action<IReadOnlyList<string>> PresenceChanged;
    public event System.Action<VoiceParticipantJoinedNotification> VoiceParticipantJoined;
    public event System.Action<VoiceParticipantLeftNotification> VoiceParticipantLeft;
    public event System.Action<VoiceMovedNotification> VoiceMoved;
    public event System.Action<VoiceStateChangedNotification> VoiceStateChanged;
    public event System.Action<IReadOnlyList<Channel>> ChannelsChanged;
    public event System.Action<ChannelDeletedNotification> ChannelDeleted;
    public event System.Action<MessageNotification> MessageReceived;
    public event System.Action<Message> MessageChanged;
    public event System.Action<MessageDeletedNotification> MessageDeleted;
    public event System.Action<ReadStatusNotification> ReadStatusChanged;
    public event System.Action<TypingNotification> UserTyping;
    public event System.Action<MentionNotification> MentionReceived;
    public event System.Action<IReadOnlyList<Role>> RolesChanged;
    /// <summary>
    /// Both arguments pass unchanged to the base class; the Serializer used throughout this class
    /// is not set here.
    /// </summary>
    public ClientWsClient(HermesClientOptions options, IHermesSerializer serializer) : base(options, serializer)
    {
    }
    /// <summary>
    /// Being an async iterator, this sends nothing until the caller starts enumerating, and each
    /// new enumeration issues a fresh request with its own id. Items are yielded in the order the
    /// stream callbacks wrote them.
    /// </summary>
    public async IAsyncEnumerable<Channel> GetChannelsAsync([EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        // Unbounded, so TryWrite from the callbacks never fails for lack of space and never blocks
        // the thread delivering frames; items pile up in memory while the consumer is slow. A
        // write after the writer is completed returns false and the item is dropped.
        var channel = System.Threading.Channels.Channel.CreateUnbounded<Channel>();
        // The same id is used to register the stream context and as the envelope Id, which is what
        // ties incoming stream frames back to this call.
        var requestId = AllocateRequestId();
        // Four callbacks, in constructor order: one item, normal completion, failure, and a batch
        // of items. Completion and failure close the writer, which ends or faults the read loop
        // below; TryComplete turns a second close into a no-op instead of an exception.
        var context = new StreamContext(payload => 
        {
            // A null payload becomes an empty sequence rather than a null argument, so the
            // serializer always receives a sequence; what it produces for zero bytes is up to the
            // serializer.
            var item = Serializer.Deserialize<Channel>(new System.Buffers.ReadOnlySequence<byte>(payload ?? System.Array.Empty<byte>()));
            channel.Writer.TryWrite(item);
        }, () => channel.Writer.TryComplete(), ex => channel.Writer.TryComplete(ex), payload => 
        {
            // Batch frames carry an array whose elements are written one by one in array order, so
            // the consumer sees them as if they had arrived as single-item frames; a three-element
            // batch yields three separate items.
            var items = Serializer.Deserialize<Channel[]>(new System.Buffers.ReadOnlySequence<byte>(payload ?? System.Array.Empty<byte>()));
            foreach (var item in items) { channel.Writer.TryWrite(item); }
        });
        // Registration comes before the send, so the context is already in place when the first
        // reply for this id can come back.
        RegisterStream(requestId, context);
        // No Payload is set because GetChannels takes no arguments, unlike GetMessages below.
        await SendEnvelopeAsync(new HermesEnvelope {
                Type = HermesMessageType.Request,
                Id = requestId,
                Method = $"Evlatia.Charon.Server.Controllers.ChannelController.GetChannels"
            }, cancellationToken);
        // ReadAllAsync finishes once the writer is completed and everything buffered has been
        // read; if the writer was completed with an exception, that exception is thrown here to
        // the enumerating caller. The token cancels only this client-side wait.
        await foreach (var item in channel.Reader.ReadAllAsync(cancellationToken))
        {
            yield return item;
        }
    }

    /// <summary>
    /// The response is discarded; awaiting still lets any exception from InvokeAsync reach the
    /// caller. Every method here that returns a bare Task has this shape.
    /// </summary>
    public async Task CreateChannelAsync(Channel channel, CancellationToken cancellationToken = default)
    {
        await InvokeAsync(
            $"Evlatia.Charon.Server.Controllers.ChannelController.CreateChannel",
            SerializePayload(channel), cancellationToken);
    }

    public async Task DeleteChannelAsync(Channel channel, CancellationToken cancellationToken = default)
    {
        await InvokeAsync(
            $"Evlatia.Charon.Server.Controllers.ChannelController.DeleteChannel",
            SerializePayload(channel), cancellationToken);
    }

    public async Task ModifyChannelAsync(Channel channel, CancellationToken cancellationToken = default)
    {
        await InvokeAsync(
            $"Evlatia.Charon.Server.Controllers.ChannelController.ModifyChannel",
            SerializePayload(channel), cancellationToken);
    }

    /// <summary>
    /// The whole list is serialized as one payload, so a reorder of many entries goes out as a
    /// single request rather than one call per entry.
    /// </summary>
    public async Task ModifyChannelSortingAsync(IReadOnlyList<ChannelSort> sorts, CancellationToken cancellationToken = default)
    {
        await InvokeAsync(
            $"Evlatia.Charon.Server.Controllers.ChannelController.ModifyChannelSorting",
            SerializePayload(sorts), cancellationToken);
    }

    /// <summary>
    /// Same streaming pattern as GetChannelsAsync, except that the request object is serialized
    /// into the envelope Payload.
    /// </summary>
    public async IAsyncEnumerable<Message> GetMessagesAsync(GetMessagesRequest request, [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var channel = System.Threading.Channels.Channel.CreateUnbounded<Message>();
        var requestId = AllocateRequestId();
        var context = new StreamContext(payload => 
        {
            // Single and batch decoding match GetChannelsAsync, typed to Message.
            var item = Serializer.Deserialize<Message>(new System.Buffers.ReadOnlySequence<byte>(payload ?? System.Array.Empty<byte>()));
            channel.Writer.TryWrite(item);
        }, () => channel.Writer.TryComplete(), ex => channel.Writer.TryComplete(ex), payload => 
        {
            var items = Serializer.Deserialize<Message[]>(new System.Buffers.ReadOnlySequence<byte>(payload ?? System.Array.Empty<byte>()));
            foreach (var item in items) { channel.Writer.TryWrite(item); }
        });
        RegisterStream(requestId, context);
        await SendEnvelopeAsync(new HermesEnvelope {
                Type = HermesMessageType.Request,
                Id = requestId,
                Method = $"Evlatia.Charon.Server.Controllers.MessageController.GetMessages",
                Payload = SerializePayload(request)
            }, cancellationToken);
        await foreach (var item in channel.Reader.ReadAllAsync(cancellationToken))
        {
            yield return item;
        }
    }

    /// <summary>
    /// Returns the Message decoded from the reply payload, not an object built from the request.
    /// </summary>
    public async Task<Message> SendMessageAsync(SendMessageRequest request, CancellationToken cancellationToken = default)
    {
        var response = await InvokeAsync(
            $"Evlatia.Charon.Server.Controllers.MessageController.SendMessage",
            SerializePayload(request), cancellationToken);
        // A missing reply payload is replaced by an empty array, so deserialization runs on a
        // zero-length sequence instead of a null; every typed reply below follows this step.
        var payload = new System.Buffers.ReadOnlySequence<byte>(response.Payload ?? System.Array.Empty<byte>());
        return Serializer.Deserialize<Message>(payload);
    }

    public async Task<Message> EditMessageAsync(EditMessageRequest request, CancellationToken cancellationToken = default)
    {
        var response = await InvokeAsync(
            $"Evlatia.Charon.Server.Controllers.MessageController.EditMessage",
            SerializePayload(request), cancellationToken);
        var payload = new System.Buffers.ReadOnlySequence<byte>(response.Payload ?? System.Array.Empty<byte>());
        return Serializer.Deserialize<Message>(payload);
    }

    public async Task DeleteMessageAsync(MessageId messageId, CancellationToken cancellationToken = default)
    {
        await InvokeAsync(
            $"Evlatia.Charon.Server.Controllers.MessageController.DeleteMessage",
            SerializePayload(messageId), cancellationToken);
    }

    /// <summary>
    /// Adding and removing a reaction both send the same ReactionRequest shape and return the
    /// Message decoded from the reply; only the method name differs.
    /// </summary>
    public async Task<Message> AddReactionAsync(ReactionRequest request, CancellationToken cancellationToken = default)
    {
        var response = await InvokeAsync(
            $"Evlatia.Charon.Server.Controllers.MessageController.AddReaction",
            SerializePayload(request), cancellationToken);
        var payload = new System.Buffers.ReadOnlySequence<byte>(response.Payload ?? System.Array.Empty<byte>());
        return Serializer.Deserialize<Message>(payload);
    }

    public async Task<Message> RemoveReactionAsync(ReactionRequest request, CancellationToken cancellationToken = default)
    {
        var response = await InvokeAsync(
            $"Evlatia.Charon.Server.Controllers.MessageController.RemoveReaction",
            SerializePayload(request), cancellationToken);
        var payload = new System.Buffers.ReadOnlySequence<byte>(response.Payload ?? System.Array.Empty<byte>());
        return Serializer.Deserialize<Message>(payload);
    }

    public async Task MarkAsReadAsync(MessageId messageId, CancellationToken cancellationToken = default)
    {
        await InvokeAsync(
            $"Evlatia.Charon.Server.Controllers.MessageController.MarkAsRead",
            SerializePayload(messageId), cancellationToken);
    }

    /// <summary>
    /// Takes a typed ChannelId, whereas the voice methods below take channel ids as plain strings.
    /// </summary>
    public async Task StartTypingAsync(ChannelId channelId, CancellationToken cancellationToken = default)
    {
        await InvokeAsync(
            $"Evlatia.Charon.Server.Controllers.MessageController.StartTyping",
            SerializePayload(channelId), cancellationToken);
    }

    /// <summary>
    /// Identical in shape to GetChannelsAsync, with Role in place of Channel and no request
    /// payload.
    /// </summary>
    public async IAsyncEnumerable<Role> GetRolesAsync([EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var channel = System.Threading.Channels.Channel.CreateUnbounded<Role>();
        var requestId = AllocateRequestId();
        var context = new StreamContext(payload => 
        {
            var item = Serializer.Deserialize<Role>(new System.Buffers.ReadOnlySequence<byte>(payload ?? System.Array.Empty<byte>()));
            channel.Writer.TryWrite(item);
        }, () => channel.Writer.TryComplete(), ex => channel.Writer.TryComplete(ex), payload => 
        {
            var items = Serializer.Deserialize<Role[]>(new System.Buffers.ReadOnlySequence<byte>(payload ?? System.Array.Empty<byte>()));
            foreach (var item in items) { channel.Writer.TryWrite(item); }
        });
        RegisterStream(requestId, context);
        await SendEnvelopeAsync(new HermesEnvelope {
                Type = HermesMessageType.Request,
                Id = requestId,
                Method = $"Evlatia.Charon.Server.Controllers.RoleController.GetRoles"
            }, cancellationToken);
        await foreach (var item in channel.Reader.ReadAllAsync(cancellationToken))
        {
            yield return item;
        }
    }

    /// <summary>
    /// Takes a CustomRole but decodes the reply as a Role, so the returned object is what the
    /// server sent back, not the argument.
    /// </summary>
    public async Task<Role> CreateRoleAsync(CustomRole role, CancellationToken cancellationToken = default)
    {
        var response = await InvokeAsync(
            $"Evlatia.Charon.Server.Controllers.RoleController.CreateRole",
            SerializePayload(role), cancellationToken);
        var payload = new System.Buffers.ReadOnlySequence<byte>(response.Payload ?? System.Array.Empty<byte>());
        return Serializer.Deserialize<Role>(payload);
    }

    public async Task<Role> UpdateRoleAsync(Role role, CancellationToken cancellationToken = default)
    {
        var response = await InvokeAsync(
            $"Evlatia.Charon.Server.Controllers.RoleController.UpdateRole",
            SerializePayload(role), cancellationToken);
        var payload = new System.Buffers.ReadOnlySequence<byte>(response.Payload ?? System.Array.Empty<byte>());
        return Serializer.Deserialize<Role>(payload);
    }

    public async Task DeleteRoleAsync(RoleId roleId, CancellationToken cancellationToken = default)
    {
        await InvokeAsync(
            $"Evlatia.Charon.Server.Controllers.RoleController.DeleteRole",
            SerializePayload(roleId), cancellationToken);
    }

    public async Task ModifyRoleSortingAsync(IReadOnlyList<RoleSort> sorts, CancellationToken cancellationToken = default)
    {
        await InvokeAsync(
            $"Evlatia.Charon.Server.Controllers.RoleController.ModifyRoleSorting",
            SerializePayload(sorts), cancellationToken);
    }

    /// <summary>
    /// Passes null as the payload, as the other parameterless calls do; the reply is ignored, so a
    /// successful await only says that the round trip completed without an exception.
    /// </summary>
    public async Task PingAsync(CancellationToken cancellationToken = default)
    {
        await InvokeAsync(
            $"Evlatia.Charon.Server.Controllers.RootController.Ping",
            null, cancellationToken);
    }

    public async Task<User> GetCurrentUserAsync(CancellationToken cancellationToken = default)
    {
        var response = await InvokeAsync(
            $"Evlatia.Charon.Server.Controllers.UserController.GetCurrentUser",
            null, cancellationToken);
        var payload = new System.Buffers.ReadOnlySequence<byte>(response.Payload ?? System.Array.Empty<byte>());
        return Serializer.Deserialize<User>(payload);
    }

    /// <summary>
    /// Streams users one at a time or in batches; GetOnlineUsersAsync, by contrast, returns a list
    /// of strings in one reply.
    /// </summary>
    public async IAsyncEnumerable<User> GetUsersAsync([EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var channel = System.Threading.Channels.Channel.CreateUnbounded<User>();
        var requestId = AllocateRequestId();
        var context = new StreamContext(payload => 
        {
            var item = Serializer.Deserialize<User>(new System.Buffers.ReadOnlySequence<byte>(payload ?? System.Array.Empty<byte>()));
            channel.Writer.TryWrite(item);
        }, () => channel.Writer.TryComplete(), ex => channel.Writer.TryComplete(ex), payload => 
        {
            var items = Serializer.Deserialize<User[]>(new System.Buffers.ReadOnlySequence<byte>(payload ?? System.Array.Empty<byte>()));
            foreach (var item in items) { channel.Writer.TryWrite(item); }
        });
        RegisterStream(requestId, context);
        await SendEnvelopeAsync(new HermesEnvelope {
                Type = HermesMessageType.Request,
                Id = requestId,
                Method = $"Evlatia.Charon.Server.Controllers.UserController.GetUsers"
            }, cancellationToken);
        await foreach (var item in channel.Reader.ReadAllAsync(cancellationToken))
        {
            yield return item;
        }
    }

    /// <summary>
    /// Deserializes straight into IReadOnlyList&lt;string&gt;, so the serializer must be able to
    /// produce that interface type rather than a concrete list.
    /// </summary>
    public async Task<IReadOnlyList<string>> GetOnlineUsersAsync(CancellationToken cancellationToken = default)
    {
        var response = await InvokeAsync(
            $"Evlatia.Charon.Server.Controllers.UserController.GetOnlineUsers",
            null, cancellationToken);
        var payload = new System.Buffers.ReadOnlySequence<byte>(response.Payload ?? System.Array.Empty<byte>());
        return Serializer.Deserialize<IReadOnlyList<string>>(payload);
    }

    public async Task<User> ModifyUserAsync(User user, CancellationToken cancellationToken = default)
    {
        var response = await InvokeAsync(
            $"Evlatia.Charon.Server.Controllers.UserController.ModifyUser",
            SerializePayload(user), cancellationToken);
        var payload = new System.Buffers.ReadOnlySequence<byte>(response.Payload ?? System.Array.Empty<byte>());
        return Serializer.Deserialize<User>(payload);
    }

    /// <summary>
    /// Returns the decoded PrepareUploadResponse, while ConfirmAvatarAsync and RemoveAvatarAsync
    /// both answer with a User.
    /// </summary>
    public async Task<PrepareUploadResponse> PrepareAvatarUploadAsync(PrepareUploadRequest request, CancellationToken cancellationToken = default)
    {
        var response = await InvokeAsync(
            $"Evlatia.Charon.Server.Controllers.UserController.PrepareAvatarUpload",
            SerializePayload(request), cancellationToken);
        var payload = new System.Buffers.ReadOnlySequence<byte>(response.Payload ?? System.Array.Empty<byte>());
        return Serializer.Deserialize<PrepareUploadResponse>(payload);
    }

    /// <summary>
    /// The blob id is serialized as a bare string payload, not wrapped in a request object.
    /// </summary>
    public async Task<User> ConfirmAvatarAsync(string blobId, CancellationToken cancellationToken = default)
    {
        var response = await InvokeAsync(
            $"Evlatia.Charon.Server.Controllers.UserController.ConfirmAvatar",
            SerializePayload(blobId), cancellationToken);
        var payload = new System.Buffers.ReadOnlySequence<byte>(response.Payload ?? System.Array.Empty<byte>());
        return Serializer.Deserialize<User>(payload);
    }

    public async Task<User> RemoveAvatarAsync(CancellationToken cancellationToken = default)
    {
        var response = await InvokeAsync(
            $"Evlatia.Charon.Server.Controllers.UserController.RemoveAvatar",
            null, cancellationToken);
        var payload = new System.Buffers.ReadOnlySequence<byte>(response.Payload ?? System.Array.Empty<byte>());
        return Serializer.Deserialize<User>(payload);
    }

    /// <summary>
    /// The config comes back as a single string, whereas SetClientConfigAsync sends it inside a
    /// request object and returns nothing.
    /// </summary>
    public async Task<string> GetClientConfigAsync(CancellationToken cancellationToken = default)
    {
        var response = await InvokeAsync(
            $"Evlatia.Charon.Server.Controllers.UserController.GetClientConfig",
            null, cancellationToken);
        var payload = new System.Buffers.ReadOnlySequence<byte>(response.Payload ?? System.Array.Empty<byte>());
        return Serializer.Deserialize<string>(payload);
    }

    public async Task SetClientConfigAsync(SetClientConfigRequest request, CancellationToken cancellationToken = default)
    {
        await InvokeAsync(
            $"Evlatia.Charon.Server.Controllers.UserController.SetClientConfig",
            SerializePayload(request), cancellationToken);
    }

    /// <summary>
    /// Returns the full list of voice channel states in one reply rather than streaming it.
    /// </summary>
    public async Task<IReadOnlyList<VoiceChannelState>> GetVoiceChannelStatesAsync(CancellationToken cancellationToken = default)
    {
        var response = await InvokeAsync(
            $"Evlatia.Charon.Server.Controllers.VoiceController.GetVoiceChannelStates",
            null, cancellationToken);
        var payload = new System.Buffers.ReadOnlySequence<byte>(response.Payload ?? System.Array.Empty<byte>());
        return Serializer.Deserialize<IReadOnlyList<VoiceChannelState>>(payload);
    }

    /// <summary>
    /// Both this call and RefreshVoiceTokenAsync decode a VoiceJoinResult, so a refresh hands back
    /// the same result type as the original join.
    /// </summary>
    public async Task<VoiceJoinResult> JoinVoiceChannelAsync(JoinVoiceChannelRequest request, CancellationToken cancellationToken = default)
    {
        var response = await InvokeAsync(
            $"Evlatia.Charon.Server.Controllers.VoiceController.JoinVoiceChannel",
            SerializePayload(request), cancellationToken);
        var payload = new System.Buffers.ReadOnlySequence<byte>(response.Payload ?? System.Array.Empty<byte>());
        return Serializer.Deserialize<VoiceJoinResult>(payload);
    }

    /// <summary>
    /// The channel id goes out as a plain string, as it does in RefreshVoiceTokenAsync.
    /// </summary>
    public async Task LeaveVoiceChannelAsync(string channelId, CancellationToken cancellationToken = default)
    {
        await InvokeAsync(
            $"Evlatia.Charon.Server.Controllers.VoiceController.LeaveVoiceChannel",
            SerializePayload(channelId), cancellationToken);
    }

    public async Task UpdateVoiceStateAsync(UpdateVoiceStateRequest request, CancellationToken cancellationToken = default)
    {
        await InvokeAsync(
            $"Evlatia.Charon.Server.Controllers.VoiceController.UpdateVoiceState",
            SerializePayload(request), cancellationToken);
    }

    public async Task<VoiceJoinResult> RefreshVoiceTokenAsync(string channelId, CancellationToken cancellationToken = default)
    {
        var response = await InvokeAsync(
            $"Evlatia.Charon.Server.Controllers.VoiceController.RefreshVoiceToken",
            SerializePayload(channelId), cancellationToken);
        var payload = new System.Buffers.ReadOnlySequence<byte>(response.Payload ?? System.Array.Empty<byte>());
        return Serializer.Deserialize<VoiceJoinResult>(payload);
    }

    public async Task KickParticipantAsync(KickParticipantRequest request, CancellationToken cancellationToken = default)
    {
        await InvokeAsync(
            $"Evlatia.Charon.Server.Controllers.VoiceController.KickParticipant",
            SerializePayload(request), cancellationToken);
    }

    public async Task MoveParticipantAsync(MoveParticipantRequest request, CancellationToken cancellationToken = default)
    {
        await InvokeAsync(
            $"Evlatia.Charon.Server.Controllers.VoiceController.MoveParticipant",
            SerializePayload(request), cancellationToken);
    }

    /// <summary>
    /// Called by the base class with a notification's method name and raw payload. Each case
    /// deserializes the payload to that notification's type and raises one event. A name with no
    /// case falls out of the switch and is ignored without error. Exceptions thrown by the
    /// serializer or by handlers are not caught here, so they propagate back to the caller.
    /// </summary>
    protected override void OnNotification(string method, byte[] payload)
    {
        // Case labels must be constants; interpolated strings without placeholders, as these are,
        // count as constant strings, so matching is an exact, case-sensitive string comparison.
        switch (method)
        {
            // Notification names use a short interface prefix, not the fully qualified controller
            // names used for requests.
            case $"IClientUserApi.Greet":
                {
                    var arg = Serializer.Deserialize<User>(new System.Buffers.ReadOnlySequence<byte>(payload ?? System.Array.Empty<byte>()));
                    Greet?.Invoke(arg);
                    break;
                }
            case $"IClientUserApi.CurrentUserChanged":
                {
                    var arg = Serializer.Deserialize<User>(new System.Buffers.ReadOnlySequence<byte>(payload ?? System.Array.Empty<byte>()));
                    CurrentUserChanged?.Invoke(arg);
                    break;
                }
            case $"IClientUserApi.UsersChanged":
                {
                    // List notifications decode the whole list from one payload, so a handler
                    // receives it at once rather than item by item as the streaming methods
                    // deliver.
                    var arg = Serializer.Deserialize<IReadOnlyList<User>>(new System.Buffers.ReadOnlySequence<byte>(payload ?? System.Array.Empty<byte>()));
                    UsersChanged?.Invoke(arg);
                    break;
                }
            case $"IClientUserApi.PresenceChanged":
                {
                    var arg = Serializer.Deserialize<IReadOnlyList<string>>(new System.Buffers.ReadOnlySequence<byte>(payload ?? System.Array.Empty<byte>()));
                    PresenceChanged?.Invoke(arg);
                    break;
                }
            case $"IClientVoiceApi.VoiceParticipantJoined":
                {
                    var arg = Serializer.Deserialize<VoiceParticipantJoinedNotification>(new System.Buffers.ReadOnlySequence<byte>(payload ?? System.Array.Empty<byte>()));
                    VoiceParticipantJoined?.Invoke(arg);
                    break;
                }
            case $"IClientVoiceApi.VoiceParticipantLeft":
                {
                    var arg = Serializer.Deserialize<VoiceParticipantLeftNotification>(new System.Buffers.ReadOnlySequence<byte>(payload ?? System.Array.Empty<byte>()));
                    VoiceParticipantLeft?.Invoke(arg);
                    break;
                }
            case $"IClientVoiceApi.VoiceMoved":
                {
                    var arg = Serializer.Deserialize<VoiceMovedNotification>(new System.Buffers.ReadOnlySequence<byte>(payload ?? System.Array.Empty<byte>()));
                    VoiceMoved?.Invoke(arg);
                    break;
                }
            case $"IClientVoiceApi.VoiceStateChanged":
                {
                    var arg = Serializer.Deserialize<VoiceStateChangedNotification>(new System.Buffers.ReadOnlySequence<byte>(payload ?? System.Array.Empty<byte>()));
                    VoiceStateChanged?.Invoke(arg);
                    break;
                }
            // The channel list is decoded as IReadOnlyList<Channel>, unlike GetChannelsAsync,
            // which yields channels one at a time.
            case $"IClientChannelApi.ChannelsChanged":
                {
                    var arg = Serializer.Deserialize<IReadOnlyList<Channel>>(new System.Buffers.ReadOnlySequence<byte>(payload ?? System.Array.Empty<byte>()));
                    ChannelsChanged?.Invoke(arg);
                    break;
                }
            case $"IClientChannelApi.ChannelDeleted":
                {
                    var arg = Serializer.Deserialize<ChannelDeletedNotification>(new System.Buffers.ReadOnlySequence<byte>(payload ?? System.Array.Empty<byte>()));
                    ChannelDeleted?.Invoke(arg);
                    break;
                }
            case $"IClientMessageApi.MessageReceived":
                {
                    var arg = Serializer.Deserialize<MessageNotification>(new System.Buffers.ReadOnlySequence<byte>(payload ?? System.Array.Empty<byte>()));
                    MessageReceived?.Invoke(arg);
                    break;
                }
            // MessageChanged carries a bare Message, while MessageReceived uses a
            // MessageNotification wrapper, so handlers for the two take different types.
            case $"IClientMessageApi.MessageChanged":
                {
                    var arg = Serializer.Deserialize<Message>(new System.Buffers.ReadOnlySequence<byte>(payload ?? System.Array.Empty<byte>()));
                    MessageChanged?.Invoke(arg);
                    break;
                }
            case $"IClientMessageApi.MessageDeleted":
                {
                    var arg = Serializer.Deserialize<MessageDeletedNotification>(new System.Buffers.ReadOnlySequence<byte>(payload ?? System.Array.Empty<byte>()));
                    MessageDeleted?.Invoke(arg);
                    break;
                }
            case $"IClientMessageApi.ReadStatusChanged":
                {
                    var arg = Serializer.Deserialize<ReadStatusNotification>(new System.Buffers.ReadOnlySequence<byte>(payload ?? System.Array.Empty<byte>()));
                    ReadStatusChanged?.Invoke(arg);
                    break;
                }
            case $"IClientMessageApi.UserTyping":
                {
                    var arg = Serializer.Deserialize<TypingNotification>(new System.Buffers.ReadOnlySequence<byte>(payload ?? System.Array.Empty<byte>()));
                    UserTyping?.Invoke(arg);
                    break;
                }
            case $"IClientMessageApi.MentionReceived":
                {
                    var arg = Serializer.Deserialize<MentionNotification>(new System.Buffers.ReadOnlySequence<byte>(payload ?? System.Array.Empty<byte>()));
                    MentionReceived?.Invoke(arg);
                    break;
                }
            // Last case: any new notification needs a case here and a matching event above, or its
            // payload is silently dropped by the switch.
            case $"IClientRoleApi.RolesChanged":
                {
                    var arg = Serializer.Deserialize<IReadOnlyList<Role>>(new System.Buffers.ReadOnlySequence<byte>(payload ?? System.Array.Empty<byte>()));
                    RolesChanged?.Invoke(arg);
                    break;
                }
        }
    }
}
