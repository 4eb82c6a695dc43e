// Stand-in for the chat server: UserController, with avatar uploads and the client config.
using Evlatia.Charon.Client.Models;
using Evlatia.Hermes.Core.Protocol;

namespace Evlatia.Charon.Server;

public sealed partial class ChatServer
{
    private readonly HashSet<(string UserSub, string BlobId)> _preparedAvatars = [];
    private readonly Dictionary<string, string> _clientConfigs = [];

    private Connection[] ConnectionsOf(string userSub)
    {
        lock (_gate)
        {
            return [.. _connections.Where(c => c.UserSub == userSub)];
        }
    }

    private Task GetCurrentUser(Connection caller, HermesEnvelope request)
    {
        lock (_gate)
        {
            return Reply(caller, request, _users[caller.UserSub]);
        }
    }

    private Task GetUsers(Connection caller, HermesEnvelope request)
    {
        User[] users;
        lock (_gate)
        {
            users = [.. _users.Values];
        }
        return StreamBatch(caller, request, users);
    }

    private Task GetOnlineUsers(Connection caller, HermesEnvelope request) =>
        Reply<IReadOnlyList<string>>(caller, request, OnlineSubs());

    /// <summary>Changes the caller's stored User, pushes CurrentUserChanged and UsersChanged, and returns it.</summary>
    private async Task ChangeUser(Connection caller, HermesEnvelope request, Func<User, User> change)
    {
        User user;
        User[] users;
        lock (_gate)
        {
            user = _users[caller.UserSub] = change(_users[caller.UserSub]);
            users = [.. _users.Values];
        }
        await Push(ConnectionsOf(caller.UserSub), "IClientUserApi.CurrentUserChanged", user);
        await Push<IReadOnlyList<User>>(Everyone(), "IClientUserApi.UsersChanged", users);
        await Reply(caller, request, user);
    }

    private Task ModifyUser(Connection caller, HermesEnvelope request)
    {
        var user = Read<User>(request);
        if (user.Sub.Sub != caller.UserSub) throw new ChatError(403, $"User {caller.UserSub} may not modify user {user.Sub.Sub}");
        return ChangeUser(caller, request, u => u with { Name = user.Name });
    }

    private Task PrepareAvatarUpload(Connection caller, HermesEnvelope request)
    {
        var upload = Read<PrepareUploadRequest>(request);
        var blobId = Guid.NewGuid().ToString("N");
        lock (_gate)
        {
            _preparedAvatars.Add((caller.UserSub, blobId));
        }
        var baseUrl = configuration["PublicBaseUrl"];
        return Reply(caller, request, new PrepareUploadResponse($"{baseUrl}/avatars/{blobId}", $"{baseUrl}/uploads/{blobId}", "PUT",
            new Dictionary<string, string> { ["Content-Type"] = upload.ContentType }));
    }

    private Task ConfirmAvatar(Connection caller, HermesEnvelope request)
    {
        var blobId = Read<string>(request);
        lock (_gate)
        {
            if (!_preparedAvatars.Contains((caller.UserSub, blobId))) throw new ChatError(403, $"Avatar {blobId} was not prepared by {caller.UserSub}");
        }
        return ChangeUser(caller, request, u => u with { AvatarBlobId = blobId });
    }

    private Task RemoveAvatar(Connection caller, HermesEnvelope request) =>
        ChangeUser(caller, request, u => u with { AvatarBlobId = null! });

    private Task GetClientConfig(Connection caller, HermesEnvelope request)
    {
        lock (_gate)
        {
            return Reply(caller, request, _clientConfigs.GetValueOrDefault(caller.UserSub));
        }
    }

    private Task SetClientConfig(Connection caller, HermesEnvelope request)
    {
        var config = Read<SetClientConfigRequest>(request);
        lock (_gate)
        {
            _clientConfigs[caller.UserSub] = config.Json;
        }
        return Reply(caller, request);
    }
}
