// Stand-in for the chat server: VoiceController. The media server is not rebuilt: a join returns a
// token that this stand-in issues and the VoiceUrl setting.
using Evlatia.Charon.Client.Models;
using Evlatia.Hermes.Core.Protocol;

namespace Evlatia.Charon.Server;

public sealed partial class ChatServer
{
    private readonly Dictionary<string, List<VoiceChannelMember>> _voice = [];

    private VoiceJoinResult IssueVoiceToken() => new(Guid.NewGuid().ToString("N"), configuration["VoiceUrl"]!);

    private List<VoiceChannelMember> VoiceMembers(string channelId)
    {
        FindChannel(Guid.TryParse(channelId, out var id) ? id : throw NotFound("Channel", channelId));
        return _voice.TryGetValue(channelId, out var members) ? members : _voice[channelId] = [];
    }

    private VoiceChannelMember RemoveVoiceMember(string channelId, string userSub)
    {
        var members = VoiceMembers(channelId);
        var member = members.Find(m => m.UserSub == userSub) ?? throw NotFound($"Voice member of {channelId}", userSub);
        members.Remove(member);
        return member;
    }

    private Task GetVoiceChannelStates(Connection caller, HermesEnvelope request)
    {
        lock (_gate)
        {
            return Reply<IReadOnlyList<VoiceChannelState>>(caller, request,
                [.. _voice.Where(v => v.Value.Count > 0).Select(v => new VoiceChannelState(v.Key, [.. v.Value]))]);
        }
    }

    private async Task JoinVoiceChannel(Connection caller, HermesEnvelope request)
    {
        var join = Read<JoinVoiceChannelRequest>(request);
        var member = new VoiceChannelMember(caller.UserSub, Guid.NewGuid().ToString("N"), DateTime.UtcNow, join.IsMuted, join.IsDeafened);
        lock (_gate)
        {
            var members = VoiceMembers(join.ChannelId);
            members.RemoveAll(m => m.UserSub == caller.UserSub);
            members.Add(member);
        }
        await Push(Everyone(), "IClientVoiceApi.VoiceParticipantJoined", new VoiceParticipantJoinedNotification(
            join.ChannelId, caller.UserSub, member.SessionId, VoiceJoinReason.Joined, member.IsMuted, member.IsDeafened));
        await Reply(caller, request, IssueVoiceToken());
    }

    private async Task LeaveVoiceChannel(Connection caller, HermesEnvelope request)
    {
        var channelId = Read<string>(request);
        VoiceChannelMember member;
        lock (_gate)
        {
            member = RemoveVoiceMember(channelId, caller.UserSub);
        }
        await Push(Everyone(), "IClientVoiceApi.VoiceParticipantLeft",
            new VoiceParticipantLeftNotification(channelId, caller.UserSub, member.SessionId, VoiceLeaveReason.Left));
        await Reply(caller, request);
    }

    private async Task UpdateVoiceState(Connection caller, HermesEnvelope request)
    {
        var update = Read<UpdateVoiceStateRequest>(request);
        VoiceStateChangedNotification changed;
        lock (_gate)
        {
            var (channelId, members) = _voice.FirstOrDefault(v => v.Value.Any(m => m.UserSub == caller.UserSub));
            if (members is null) throw NotFound("Voice member", caller.UserSub);
            var index = members.FindIndex(m => m.UserSub == caller.UserSub);
            var member = members[index] = members[index] with { IsMuted = update.IsMuted, IsDeafened = update.IsDeafened };
            changed = new VoiceStateChangedNotification(channelId, caller.UserSub, member.SessionId, member.IsMuted, member.IsDeafened);
        }
        await Push(Everyone(), "IClientVoiceApi.VoiceStateChanged", changed);
        await Reply(caller, request);
    }

    private Task RefreshVoiceToken(Connection caller, HermesEnvelope request)
    {
        var channelId = Read<string>(request);
        lock (_gate)
        {
            if (!VoiceMembers(channelId).Exists(m => m.UserSub == caller.UserSub))
            {
                throw new ChatError(403, $"User {caller.UserSub} is not in voice channel {channelId}");
            }
        }
        return Reply(caller, request, IssueVoiceToken());
    }

    private async Task KickParticipant(Connection caller, HermesEnvelope request)
    {
        var kick = Read<KickParticipantRequest>(request);
        VoiceChannelMember member;
        lock (_gate)
        {
            member = RemoveVoiceMember(kick.ChannelId, kick.UserSub);
        }
        await Push(Everyone(), "IClientVoiceApi.VoiceParticipantLeft",
            new VoiceParticipantLeftNotification(kick.ChannelId, kick.UserSub, member.SessionId, VoiceLeaveReason.Kicked));
        await Reply(caller, request);
    }

    private async Task MoveParticipant(Connection caller, HermesEnvelope request)
    {
        var move = Read<MoveParticipantRequest>(request);
        lock (_gate)
        {
            var to = VoiceMembers(move.ToChannelId);
            to.Add(RemoveVoiceMember(move.FromChannelId, move.UserSub) with { JoinedAtUtc = DateTime.UtcNow });
        }
        await Push(Everyone(), "IClientVoiceApi.VoiceMoved", new VoiceMovedNotification(move.UserSub, move.FromChannelId, move.ToChannelId));
        await Reply(caller, request);
    }
}
